/*
 * Declares two color modes, 0 and 2; no member has the value 1.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum ColorMode
    {
        e_ColorModeNormal = 0,
        e_ColorModeMapping = 2,
    }
}
