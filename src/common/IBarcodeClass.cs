/*
 * Declares the instance contract of Barcode, which only reports IsEmpty; ExclusiveTo ties it to
 * Barcode alone.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(1770295117u, 20648, 22457, 103, 152, 97, 190, 116, 116, 185, 77)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Barcode))]
    internal interface IBarcodeClass
    {
        Boolean IsEmpty();
    }
}
