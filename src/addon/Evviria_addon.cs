/*
 * Declares ClientInfo and ConnectedPDF as agile WinRT classes whose extern members have no C#
 * body, so the Windows Runtime component does their work. A ClientInfo goes to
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
        public extern ClientInfo();

        public extern void Close();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(typeof(IConnectedPDFFactory), 16777216u)]
    [Static(typeof(IConnectedPDFStatic), 16777216u)]
    public sealed class ConnectedPDF : IClosable, IConnectedPDFClass
    {
        public extern ConnectedPDF([In] ConnectedPDF connected_pdf);

        /// <summary>
        /// The trailing Int32 gives this overload five parameters, against one, six and four for
        /// the other constructors, so every constructor has its own parameter count and none needs
        /// a DefaultOverload.
        /// </summary>
        public extern ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] IFileReaderCallback file_read, [In] Int32 unused);

        public extern ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] PDFDoc document, [In] Int32 unused1, [In] Int32 unused2);

        public extern ConnectedPDF([In] String clientid, [In] String user_token, [In] String content_key, [In] String file_path);
        public static extern String GetClientIDFromServer([In] String endpoint, [In] ClientInfo client_info);

        /// <summary>
        /// ReadOnlyArray marks password as input only: under WinRT array rules the callee reads it,
        /// and any change it makes is not copied back into the caller's array.
        /// </summary>
        public static extern String GetUserTokenFromServer([In] String endpoint, [In] String user_email, [In, ReadOnlyArray()] Byte[] password);

        public static extern String Static_GetDocURI([In] String file_path);
        public extern void Close();

        public extern String GetACL();

        public extern String GetContentKey();

        public extern String GetDocURI();

        public extern String GetEndpoint();

        public extern String GetOwnerEmail();

        public extern String GetOwnerName();

        public extern String GetUserToken();
        public extern Boolean IsCDRM();

        public extern Boolean IsCPDF();

        public extern Boolean IsEmpty();

        public extern Boolean IsOwner();
        [Overload("SaveAs1")]
        public extern Boolean SaveAs([In] IFileWriterCallback file_write);

        [Overload("SaveAs2")]
        [DefaultOverload()]
        public extern Boolean SaveAs([In] String file_path);

        public extern void SetUserToken([In] String user_token);
    }
}
