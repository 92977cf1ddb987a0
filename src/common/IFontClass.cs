/*
 * Declares the instance contract of Font: its name, metrics and style.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    /// <summary>
    /// Only Font may implement this, per ExclusiveTo; the example uses each member except IsEmpty,
    /// summing GetCharWidth over its text's characters.
    /// </summary>
    [Windows.Foundation.Metadata.Guid(1435700606u, 55077, 16469, 158, 200, 246, 78, 181, 235, 68, 250)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Font))]
    internal interface IFontClass
    {
        Int32 GetAscent();

        /// <summary>
        /// A C# char widens implicitly to this Int32 code point.
        /// </summary>
        Single GetCharWidth([In] Int32 unicode);

        Int32 GetDescent();

        String GetName();

        Boolean IsBold();

        Boolean IsEmpty();

        Boolean IsItalic();
    }
}
