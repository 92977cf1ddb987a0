/*
 * Declares three page filters, all, even and odd, with e_All as the zero default.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum Filter
    {
        e_All = 0,
        e_Even = 1,
        e_Odd = 2,
    }
}
