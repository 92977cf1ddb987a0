/*
 * Declares the instance contract of DateTime: the calendar check IsValid and Set of all nine
 * values.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(2884263221u, 22680, 18038, 141, 71, 232, 22, 139, 108, 124, 217)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(DateTime))]
    internal interface IDateTimeClass
    {
        Boolean IsValid();

        void Set([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset);
    }
}
