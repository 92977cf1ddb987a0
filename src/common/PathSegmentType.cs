/*
 * Declares path segment types numbered 1 to 5; no member is 0, so default(PathSegmentType) names
 * none and a value must be set explicitly.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum PathSegmentType
    {
        e_TypeMoveTo = 1,
        e_TypeLineTo = 2,
        e_TypeLineToCloseFigure = 3,
        e_TypeBezierTo = 4,
        e_TypeBezierToCloseFigure = 5,
    }
}
