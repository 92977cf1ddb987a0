/*
 * Declares the statics of DateTime, which read the clock as local and as UTC time.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(4050546171u, 29768, 18081, 158, 231, 166, 193, 84, 37, 5, 92)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(DateTime))]
    internal interface IDateTimeStatic
    {
        DateTime GetLocalTime();

        DateTime GetUTCTime();
    }
}
