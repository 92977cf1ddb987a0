/*
 * Internal copy of DIBFormat with identical names and values, including e_DIBInvalid as zero.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum LegacyDIBFormat
    {
        e_DIBInvalid = 0,
        e_DIBRgb = 24,
        e_DIBRgb32 = 32,
        e_DIBArgb = 544,
        e_DIB8bppMask = 264,
        e_DIB8bpp = 8,
        e_DIBRgb565 = 1381,
    }
}
