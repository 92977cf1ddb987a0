/*
 * Declares the activation factory behind the four ConnectedPDF constructors. The
 * CreateConnectedPDF overloads take 1, 5, 6 and 4 parameters. The Overload names give each one a
 * unique ABI name, and because no two overloads share a count, none is marked DefaultOverload.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using evviria.common;
using evviria.common.fxcrt;
using evviria.pdf;

namespace evviria.addon
{
    [Windows.Foundation.Metadata.Guid(1523247815u, 4799, 20755, 113, 95, 51, 72, 91, 163, 81, 154)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(ConnectedPDF))]
    internal interface IConnectedPDFFactory
    {
        [Overload("CreateConnectedPDF1")]
        ConnectedPDF CreateConnectedPDF([In] ConnectedPDF connected_pdf);

        /// <summary>
        /// Here the document arrives through an IFileReaderCallback rather than a path or a PDFDoc,
        /// so reading is done by the callback the caller passes in.
        /// </summary>
        [Overload("CreateConnectedPDF2")]
        ConnectedPDF CreateConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] IFileReaderCallback file_read, [In] Int32 unused);

        [Overload("CreateConnectedPDF3")]
        ConnectedPDF CreateConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] PDFDoc document, [In] Int32 unused1, [In] Int32 unused2);

        [Overload("CreateConnectedPDF4")]
        ConnectedPDF CreateConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] String file_path);
    }
}
