/*
 * Declares Redaction, a WinRT class created only from a PDFDoc through IRedactionFactory; Apply
 * and IsEmpty route through IRedactionClass and return Booleans from the native component.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using evviria.pdf;

namespace evviria.addon
{
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(typeof(IRedactionFactory), 16777216u)]
    public sealed class Redaction : IClosable, IRedactionClass
    {
        internal readonly Object _inner;

        internal Redaction(Object inner) => _inner = inner;

        public Redaction([In] PDFDoc document) => _inner = ActivationFactory.Get<IRedactionFactory>(typeof(Redaction)).CreateRedaction(document)._inner;
        public void Close() => ((IClosable)_inner).Close();

        public Boolean Apply() => ((IRedactionClass)_inner).Apply();

        public Boolean IsEmpty() => ((IRedactionClass)_inner).IsEmpty();
    }

    [Windows.Foundation.Metadata.Guid(2125972289u, 47725, 24189, 67, 137, 95, 95, 50, 54, 142, 183)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Redaction))]
    internal interface IRedactionClass
    {
        Boolean Apply();

        Boolean IsEmpty();
    }

    /// <summary>
    /// CreateRedaction backs the Redaction(PDFDoc) constructor, the class's only activation path,
    /// since the class has no default Activatable attribute.
    /// </summary>
    [Windows.Foundation.Metadata.Guid(1391968906u, 59179, 23930, 117, 230, 35, 255, 214, 150, 98, 252)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Redaction))]
    internal interface IRedactionFactory
    {
        Redaction CreateRedaction([In] PDFDoc document);
    }
}
