/*
 * Declares ClientInfo and ConnectedPDF as agile WinRT classes whose members forward to the
 * Windows Runtime component, which does their work. A ClientInfo goes to
 * ConnectedPDF.GetClientIDFromServer. The returned client ID, a user token from
 * GetUserTokenFromServer and a content key are what the ConnectedPDF constructors take. Those
 * constructors, the statics and the instance methods reach the component through
 * IConnectedPDFFactory, IConnectedPDFStatic and IConnectedPDFClass in turn.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;
using evviria.common;
using evviria.common.fxcrt;
using evviria.pdf;

namespace evviria.addon
{
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    public sealed class ClientInfo : IClosable, IClientInfoClass
    {
        internal readonly Object _inner;

        public ClientInfo() => _inner = ActivationFactory.ActivateInstance(typeof(ClientInfo));

        public void Close() => ((IClosable)_inner).Close();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(typeof(IConnectedPDFFactory), 16777216u)]
    [Static(typeof(IConnectedPDFStatic), 16777216u)]
    public sealed class ConnectedPDF : IClosable, IConnectedPDFClass
    {
        internal readonly Object _inner;

        internal ConnectedPDF(Object inner) => _inner = inner;

        public ConnectedPDF([In] ConnectedPDF connected_pdf) => _inner = ActivationFactory.Get<IConnectedPDFFactory>(typeof(ConnectedPDF)).CreateConnectedPDF(connected_pdf)._inner;

        /// <summary>
        /// The trailing Int32 gives this overload five parameters, against one, six and four for
        /// the other constructors, so every constructor has its own parameter count and none needs
        /// a DefaultOverload.
        /// </summary>
        public ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] IFileReaderCallback file_read, [In] Int32 unused) => _inner = ActivationFactory.Get<IConnectedPDFFactory>(typeof(ConnectedPDF)).CreateConnectedPDF(clientid, user_token, content_key, file_read, unused)._inner;

        public ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] PDFDoc document, [In] Int32 unused1, [In] Int32 unused2) => _inner = ActivationFactory.Get<IConnectedPDFFactory>(typeof(ConnectedPDF)).CreateConnectedPDF(clientid, user_token, content_key, document, unused1, unused2)._inner;

        public ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] String file_path) => _inner = ActivationFactory.Get<IConnectedPDFFactory>(typeof(ConnectedPDF)).CreateConnectedPDF(clientid, user_token, content_key, file_path)._inner;
        public static String GetClientIDFromServer([In] String endpoint, [In] ClientInfo client_info) => ActivationFactory.Get<IConnectedPDFStatic>(typeof(ConnectedPDF)).GetClientIDFromServer(endpoint, client_info);

        /// <summary>
        /// ReadOnlyArray marks password as input only: under WinRT array rules the callee reads it,
        /// and any change it makes is not copied back into the caller's array.
        /// </summary>
        public static String GetUserTokenFromServer([In] String endpoint, [In] String user_email, [In, ReadOnlyArray()] Byte[] password) => ActivationFactory.Get<IConnectedPDFStatic>(typeof(ConnectedPDF)).GetUserTokenFromServer(endpoint, user_email, password);

        public static String Static_GetDocURI([In] String file_path) => ActivationFactory.Get<IConnectedPDFStatic>(typeof(ConnectedPDF)).Static_GetDocURI(file_path);
        public void Close() => ((IClosable)_inner).Close();

        public String GetACL() => ((IConnectedPDFClass)_inner).GetACL();

        public String GetContentKey() => ((IConnectedPDFClass)_inner).GetContentKey();

        public String GetDocURI() => ((IConnectedPDFClass)_inner).GetDocURI();

        public String GetEndpoint() => ((IConnectedPDFClass)_inner).GetEndpoint();

        public String GetOwnerEmail() => ((IConnectedPDFClass)_inner).GetOwnerEmail();

        public String GetOwnerName() => ((IConnectedPDFClass)_inner).GetOwnerName();

        public String GetUserToken() => ((IConnectedPDFClass)_inner).GetUserToken();
        public Boolean IsCDRM() => ((IConnectedPDFClass)_inner).IsCDRM();

        public Boolean IsCPDF() => ((IConnectedPDFClass)_inner).IsCPDF();

        public Boolean IsEmpty() => ((IConnectedPDFClass)_inner).IsEmpty();

        public Boolean IsOwner() => ((IConnectedPDFClass)_inner).IsOwner();
        [Overload("SaveAs1")]
        public Boolean SaveAs([In] IFileWriterCallback file_write) => ((IConnectedPDFClass)_inner).SaveAs(file_write);

        [Overload("SaveAs2")]
        [DefaultOverload()]
        public Boolean SaveAs([In] String file_path) => ((IConnectedPDFClass)_inner).SaveAs(file_path);

        public void SetUserToken([In] String user_token) => ((IConnectedPDFClass)_inner).SetUserToken(user_token);
    }
}
