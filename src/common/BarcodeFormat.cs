/*
 * Declares eight barcode formats numbered 0 to 7 in order; the zero default is e_FormatCode39.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum BarcodeFormat
    {
        e_FormatCode39 = 0,
        e_FormatCode128 = 1,
        e_FormatEAN8 = 2,
        e_FormatUPCA = 3,
        e_FormatEAN13 = 4,
        e_FormatITF = 5,
        e_FormatPDF417 = 6,
        e_FormatQRCode = 7,
    }
}
