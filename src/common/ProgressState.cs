/*
 * Declares three progress outcomes; the zero default is e_Error, not e_Finished.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum ProgressState
    {
        e_Error = 0,
        e_ToBeContinued = 1,
        e_Finished = 2,
    }
}
