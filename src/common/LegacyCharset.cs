/*
 * Internal enum repeating every Charset name and value, so a cast between the two by value keeps
 * the charset; its zero default is e_CharsetANSI too.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum LegacyCharset
    {
        e_CharsetANSI = 0,
        e_CharsetDefault = 1,
        e_CharsetSymbol = 2,
        e_CharsetShift_JIS = 128,
        e_CharsetHangeul = 129,
        e_CharsetGB2312 = 134,
        e_CharsetChineseBig5 = 136,
        e_CharsetThai = 222,
        e_CharsetEastEurope = 238,
        e_CharsetRussian = 204,
        e_CharsetGreek = 161,
        e_CharsetTurkish = 162,
        e_CharsetHebrew = 177,
        e_CharsetArabic = 178,
        e_CharsetBaltic = 186,
    }
}
