/*
 * Declares the factory behind the Barcode(Barcode other) copy constructor; the parameterless
 * Barcode constructor uses the class's default activation instead.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(1828251409u, 58761, 20976, 69, 83, 3, 28, 194, 106, 15, 132)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Barcode))]
    internal interface IBarcodeFactory
    {
        Barcode CreateBarcode([In] Barcode other);
    }
}
