/*
 * Declares PDFDoc, the PDF document that ConnectedPDF and Redaction take, as a WinRT class whose
 * members forward to the Windows Runtime component. It is opened from a file path through
 * IPDFDocFactory, its only activation path.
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
        internal readonly Object _inner;

        internal PDFDoc(Object inner) => _inner = inner;

        public PDFDoc([In] String path) => _inner = ActivationFactory.Get<IPDFDocFactory>(typeof(PDFDoc)).CreatePDFDoc(path)._inner;
        public void Close() => ((IClosable)_inner).Close();
    }

    [Windows.Foundation.Metadata.Guid(2929952229u, 24795, 19889, 142, 177, 192, 36, 207, 209, 138, 58)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(PDFDoc))]
    internal interface IPDFDocFactory
    {
        PDFDoc CreatePDFDoc([In] String path);
    }
}
