/*
 * Declares the factory behind the Bitmap copy constructor and the constructor from width, height,
 * format, buffer and pitch; the parameterless Bitmap constructor uses default activation.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(2656545589u, 41366, 18935, 140, 75, 218, 106, 234, 250, 55, 67)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Bitmap))]
    internal interface IBitmapFactory
    {
        [Overload("CreateBitmap1")]
        Bitmap CreateBitmap([In] Bitmap other);

        [Overload("CreateBitmap2")]
        Bitmap CreateBitmap([In] Int32 width, [In] Int32 height, [In] DIBFormat format, [In] IBuffer buffer, [In] Int32 pitch);
    }
}
