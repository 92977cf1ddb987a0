/*
 * Declares the factory behind the three Font constructors, which take 1, 3 and 4 parameters, so
 * none is marked DefaultOverload.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(1165163355u, 37756, 17731, 186, 161, 162, 21, 228, 78, 246, 240)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Font))]
    internal interface IFontFactory
    {
        [Overload("CreateFont1")]
        Font CreateFont([In] StandardID font_id);

        [Overload("CreateFont2")]
        Font CreateFont([In] String font_file_path, [In] Int32 face_index, [In] Charset charset);

        [Overload("CreateFont3")]
        Font CreateFont([In] String name, [In] Int32 styles, [In] Charset charset, [In] Int32 weight);
    }
}
