/*
 * Declares left, center and right alignment as 0 to 2, so the default is left.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum Alignment
    {
        e_AlignmentLeft = 0,
        e_AlignmentCenter = 1,
        e_AlignmentRight = 2,
    }
}
