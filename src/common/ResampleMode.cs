/*
 * Declares resampling modes as 1, 2 and 4; no member has the value zero.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum ResampleMode
    {
        e_Downsample = 1,
        e_Quadratic = 2,
        e_Bicubic = 4,
    }
}
