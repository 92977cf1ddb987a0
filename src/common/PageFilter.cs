/*
 * Internal enum with the values of Filter: all 0, even 1, odd 2.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum PageFilter
    {
        e_All = 0,
        e_Even = 1,
        e_Odd = 2,
    }
}
