/*
 * Declares PDFDoc, the PDF document that ConnectedPDF and Redaction take, as a WinRT class whose
 * extern members have no C# body. It is opened from a file path through IPDFDocFactory, its only
 * activation path.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Foundation.Metadata;

namespace evviria.pdf
{
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(typeof(IPDFDocFactory), 16777216u)]
    public sealed class PDFDoc : IClosable
    {
        public extern PDFDoc([In] String path);
        public extern void Close();
    }

    [Windows.Foundation.Metadata.Guid(2929952229u, 24795, 19889, 142, 177, 192, 36, 207, 209, 138, 58)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(PDFDoc))]
    internal interface IPDFDocFactory
    {
        PDFDoc CreatePDFDoc([In] String path);
    }
}
