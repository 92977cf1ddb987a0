/*
 * Declares three fill modes; the zero default is e_FillModeNone rather than a fill rule.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum FillMode
    {
        e_FillModeNone = 0,
        e_FillModeAlternate = 1,
        e_FillModeWinding = 2,
    }
}
