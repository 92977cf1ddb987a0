/*
 * Declares the factory behind the DateTime copy constructor and the nine-value constructor; the
 * parameterless DateTime constructor uses default activation.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(79621122u, 32274, 16908, 157, 72, 34, 220, 252, 201, 81, 234)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(DateTime))]
    internal interface IDateTimeFactory
    {
        [Overload("CreateDateTime1")]
        DateTime CreateDateTime([In] DateTime dt);

        [Overload("CreateDateTime2")]
        DateTime CreateDateTime([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset);
    }
}
