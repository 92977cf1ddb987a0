/*
 * Replacement of the native component for ConnectedPDF, ClientInfo, Redaction and PDFDoc, through
 * PDFsharp 6.2.4.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using Windows.Foundation;
using evviria.addon;
using evviria.common;
using evviria.pdf;

namespace evviria.component
{
    /// <summary>
    /// Backs ConnectedPDF, ClientInfo, Redaction and PDFDoc with PDFsharp documents. A ConnectedPDF
    /// keeps five strings in Keys order. They are read from the catalog's /CPDF dictionary when it
    /// exists. Otherwise they are built from a new URN, the endpoint remembered for the client ID
    /// (which GetClientIDFromServer must have given out in this process) and the owner returned by
    /// the server's user request. Server calls are blocking form POSTs, and a failed status yields
    /// null. Saving writes /CPDF, sets an owner password when the content key is not empty, then
    /// reopens the saved bytes. Apply paints each Redact annotation's area black and removes the
    /// annotation.
    /// </summary>
    internal sealed class ClientInfoObject : IActivationFactory, IClientInfoClass, IClosable
    {
        public Object ActivateInstance() => new ClientInfoObject();

        public void Close() { }
    }

    internal sealed class PDFDocFactory : IPDFDocFactory
    {
        public PDFDoc CreatePDFDoc(String path) => new PDFDoc(new PDFDocObject { Document = PdfReader.Open(path, PdfDocumentOpenMode.Modify) });
    }

    internal sealed class PDFDocObject : IClosable
    {
        public PdfDocument Document;

        public void Close() => Document = null;
    }

    internal sealed class ConnectedPDFFactory : IConnectedPDFFactory, IConnectedPDFStatic
    {
        private static readonly HttpClient http = new HttpClient();

        private static readonly ConcurrentDictionary<String, String> endpoints = new ConcurrentDictionary<String, String>();

        public ConnectedPDF CreateConnectedPDF(ConnectedPDF connected_pdf) => new ConnectedPDF(((ConnectedPDFObject)connected_pdf._inner).MemberwiseClone());

        public ConnectedPDF CreateConnectedPDF(String clientid, String user_token, String content_key, IFileReaderCallback file_read, Int32 unused) => Create(clientid, user_token, content_key, file_read.ReadBlock(0, (UInt32)file_read.GetSize()).ToArray());

        public ConnectedPDF CreateConnectedPDF(String clientid, String user_token, String content_key, PDFDoc document, Int32 unused1, Int32 unused2) => Create(clientid, user_token, content_key, (PDFDocObject)document._inner);

        public ConnectedPDF CreateConnectedPDF(String clientid, String user_token, String content_key, String file_path) => Create(clientid, user_token, content_key, File.ReadAllBytes(file_path));

        private static ConnectedPDF Create(String clientid, String user_token, String content_key, Byte[] data) => Create(clientid, user_token, content_key, new PDFDocObject { Document = Open(data, content_key) });

        public String GetClientIDFromServer(String endpoint, ClientInfo client_info)
        {
            String clientid = Ask(endpoint, "clientid") ?? throw new HttpRequestException($"{endpoint} gave no client ID");
            endpoints[clientid] = endpoint;
            return clientid;
        }

        public String GetUserTokenFromServer(String endpoint, String user_email, Byte[] password) => Ask(endpoint, "token", ("email", user_email), ("password", Encoding.UTF8.GetString(password))) ?? throw new UnauthorizedAccessException($"{endpoint} refused the password of {user_email}");

        public String Static_GetDocURI(String file_path) => (PdfReader.Open(file_path, PdfDocumentOpenMode.Import).Internals.Catalog.Elements["/CPDF"] as PdfDictionary)?.Elements.GetString("/DocURI") ?? "";

        private static ConnectedPDF Create(String clientid, String user_token, String content_key, PDFDocObject document)
        {
            ConnectedPDFObject connected = new ConnectedPDFObject { Document = document, UserToken = user_token, ContentKey = content_key };
            if (document.Document.Internals.Catalog.Elements["/CPDF"] is PdfDictionary cpdf)
                connected.Values = Array.ConvertAll(ConnectedPDFObject.Keys, cpdf.Elements.GetString);
            else
            {
                if (!endpoints.TryGetValue(clientid, out String endpoint))
                    throw new ArgumentException("no server gave out this client ID", nameof(clientid));
                String[] owner = User(endpoint, user_token) ?? throw new UnauthorizedAccessException($"{endpoint} knows no user with this token");
                connected.Values = new[] { "urn:uuid:" + Guid.NewGuid(), endpoint, owner[0], owner[1], owner[0] + ": all" };
            }
            return new ConnectedPDF(connected);
        }

        internal static PdfDocument Open(Byte[] data, String content_key) => PdfReader.Open(new MemoryStream(data), content_key, PdfDocumentOpenMode.Modify);

        internal static String[] User(String endpoint, String user_token) => Ask(endpoint, "user", ("token", user_token))?.Split('\n');

        private static String Ask(String endpoint, String request, params (String, String)[] form)
        {
            HttpResponseMessage response = http.PostAsync(new Uri(new Uri(endpoint), request), new FormUrlEncodedContent(form.Select(field => KeyValuePair.Create(field.Item1, field.Item2)))).GetAwaiter().GetResult();
            return response.IsSuccessStatusCode ? response.Content.ReadAsStringAsync().GetAwaiter().GetResult() : null;
        }
    }

    internal sealed class ConnectedPDFObject : IConnectedPDFClass, IClosable
    {
        public PDFDocObject Document;

        public String UserToken, ContentKey;

        public static readonly String[] Keys = { "/DocURI", "/Endpoint", "/OwnerEmail", "/OwnerName", "/ACL" };

        public String[] Values;

        public new Object MemberwiseClone() => base.MemberwiseClone();

        public String GetACL() => Values[4];

        public String GetContentKey() => ContentKey;

        public String GetDocURI() => Values[0];

        public String GetEndpoint() => Values[1];

        public String GetOwnerEmail() => Values[2];

        public String GetOwnerName() => Values[3];

        public String GetUserToken() => UserToken;

        public Boolean IsCDRM() => Document.Document.SecurityHandler.Elements.ContainsKey("/Filter");

        public Boolean IsCPDF() => Document.Document.Internals.Catalog.Elements.ContainsKey("/CPDF");

        public Boolean IsEmpty() => Document?.Document == null;

        public Boolean IsOwner() => String.Equals(ConnectedPDFFactory.User(Values[1], UserToken)?[0], Values[2], StringComparison.OrdinalIgnoreCase);

        public Boolean SaveAs(IFileWriterCallback file_write) => file_write.WriteBlock(Save().AsBuffer(), 0);

        public Boolean SaveAs(String file_path)
        {
            File.WriteAllBytes(file_path, Save());
            return true;
        }

        public void SetUserToken(String user_token) => UserToken = user_token;

        public void Close() => Document = null;

        private Byte[] Save()
        {
            PdfDocument document = Document.Document;
            PdfDictionary cpdf = new PdfDictionary(document);
            for (Int32 i = 0; i < Keys.Length; i++)
                cpdf.Elements.SetString(Keys[i], Values[i]);
            document.Internals.Catalog.Elements["/CPDF"] = cpdf;
            if (ContentKey != "")
            {
                document.SecuritySettings.OwnerPassword = ContentKey;
                document.SecuritySettings.PermitModifyDocument = document.SecuritySettings.PermitPrint = document.SecuritySettings.PermitExtractContent = false;
            }
            MemoryStream output = new MemoryStream();
            document.Save(output);
            Byte[] saved = output.ToArray();
            Document.Document = ConnectedPDFFactory.Open(saved, ContentKey);
            return saved;
        }
    }

    internal sealed class RedactionFactory : IRedactionFactory
    {
        public Redaction CreateRedaction(PDFDoc document) => new Redaction(new RedactionObject { Document = (PDFDocObject)document._inner });
    }

    internal sealed class RedactionObject : IRedactionClass, IClosable
    {
        public PDFDocObject Document;

        public Boolean Apply()
        {
            Boolean applied = false;
            foreach (PdfPage page in Document.Document.Pages)
                for (Int32 i = page.Annotations.Count - 1; i >= 0; i--)
                {
                    PdfAnnotation annotation = page.Annotations[i];
                    if (annotation.Elements.GetName("/Subtype") != "/Redact")
                        continue;
                    PdfRectangle area = annotation.Rectangle;
                    using (XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                        graphics.DrawRectangle(XBrushes.Black, area.X1, page.Height.Point - area.Y2, area.Width, area.Height);
                    page.Annotations.Remove(annotation);
                    applied = true;
                }
            return applied;
        }

        public Boolean IsEmpty() => Document?.Document == null;

        public void Close() => Document = null;
    }
}
