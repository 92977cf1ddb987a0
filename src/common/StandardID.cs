/*
 * Declares fourteen standard font IDs. Courier, Helvetica and Times take four values each, in the
 * suffix order none, B, BI, I, so HelveticaBI is 4 + 2 = 6; Symbol is 12 and ZapfDingbats is 13.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    public enum StandardID
    {
        e_StdIDCourier = 0,
        e_StdIDCourierB = 1,
        e_StdIDCourierBI = 2,
        e_StdIDCourierI = 3,
        e_StdIDHelvetica = 4,
        e_StdIDHelveticaB = 5,
        e_StdIDHelveticaBI = 6,
        e_StdIDHelveticaI = 7,
        e_StdIDTimes = 8,
        e_StdIDTimesB = 9,
        e_StdIDTimesBI = 10,
        e_StdIDTimesI = 11,
        e_StdIDSymbol = 12,
        e_StdIDZapfDingbats = 13,
    }
}
