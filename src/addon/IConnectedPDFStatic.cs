/*
 * Declares the statics of ConnectedPDF. Two fetch a client ID and a user token from a server
 * endpoint, and one returns a document URI for a file path without needing a ConnectedPDF
 * instance.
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
    [Windows.Foundation.Metadata.Guid(530968395u, 17578, 22940, 114, 129, 215, 53, 123, 11, 249, 217)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(ConnectedPDF))]
    internal interface IConnectedPDFStatic
    {
        String GetClientIDFromServer([In] String endpoint, [In] ClientInfo client_info);

        String GetUserTokenFromServer([In] String endpoint, [In] String user_email, [In, ReadOnlyArray()] Byte[] password);

        String Static_GetDocURI([In] String file_path);
    }
}
