/*
 * Declares miter, round and bevel line joins; the zero default is miter.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum LineJoinStyle
    {
        e_LineJoinMiter = 0,
        e_LineJoinRound = 1,
        e_LineJoinBevel = 2,
    }
}
