/*
 * Declares image types: e_Unknown is −1 and distinct from e_None at 0, and no member has the value
 * 7.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum ImageType
    {
        e_Unknown = -1,
        e_None = 0,
        e_BMP = 1,
        e_JPG = 2,
        e_PNG = 3,
        e_GIF = 4,
        e_TIF = 5,
        e_JPX = 6,
        e_JBIG2 = 8,
    }
}
