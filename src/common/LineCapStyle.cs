/*
 * Declares butt, round and square line caps; the zero default is butt.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum LineCapStyle
    {
        e_LineCapButt = 0,
        e_LineCapRound = 1,
        e_LineCapSquare = 2,
    }
}
