/*
 * Internal enum with the same names and values as Alignment.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum TextAlignment
    {
        e_AlignmentLeft = 0,
        e_AlignmentCenter = 1,
        e_AlignmentRight = 2,
    }
}
