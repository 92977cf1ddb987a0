/*
 * Declares four QR correction levels numbered 0 to 3 in order from e_QRCorrectionLevelLow to
 * e_QRCorrectionLevelHigh.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum QRCorrectionLevel
    {
        e_QRCorrectionLevelLow = 0,
        e_QRCorrectionLevelMedium = 1,
        e_QRCorrectionLevelQuater = 2,
        e_QRCorrectionLevelHigh = 3,
    }
}
