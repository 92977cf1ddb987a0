/*
 * Declares page rotations as quarter turns, where the value × 90 gives the degrees, so
 * e_Rotation270 is 3; e_RotationUnknown (4) falls outside that rule.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum PageRotation
    {
        e_Rotation0 = 0,
        e_Rotation90 = 1,
        e_Rotation180 = 2,
        e_Rotation270 = 3,
        e_RotationUnknown = 4
    }
}
