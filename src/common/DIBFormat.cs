/*
 * Declares pixel layouts for Bitmap; the values aren't contiguous, and the zero default is
 * e_DIBInvalid, so a format never set reads as invalid.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum DIBFormat
    {
        e_DIBInvalid = 0,
        e_DIBRgb = 24,
        e_DIBRgb32 = 32,
        e_DIBArgb = 544,
        e_DIB8bppMask = 264,
        e_DIB8bpp = 8,
        e_DIBRgb565 = 1381
    }
}
