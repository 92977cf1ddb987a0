/*
 * Declares the instance contract of ConnectedPDF: string getters for its server and owner details,
 * Boolean state checks, two SaveAs forms and a setter for the user token. ExclusiveTo binds it to
 * ConnectedPDF.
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
    [Windows.Foundation.Metadata.Guid(2807099490u, 37776, 20971, 77, 203, 82, 111, 82, 31, 109, 235)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(ConnectedPDF))]
    internal interface IConnectedPDFClass
    {
        String GetACL();

        String GetContentKey();

        String GetDocURI();

        String GetEndpoint();

        String GetOwnerEmail();

        String GetOwnerName();

        String GetUserToken();

        Boolean IsCDRM();

        Boolean IsCPDF();

        Boolean IsEmpty();

        Boolean IsOwner();

        [Overload("SaveAs1")]
        Boolean SaveAs([In] IFileWriterCallback file_write);

        /// <summary>
        /// Both SaveAs forms take one argument, so WinRT requires one to be the DefaultOverload;
        /// here that is the path form.
        /// </summary>
        [Overload("SaveAs2")]
        [DefaultOverload()]
        Boolean SaveAs([In] String file_path);

        void SetUserToken([In] String user_token);
    }
}
