/*
 * Tests the ConnectedPDF and Redaction classes against a ConnectedPDFServer that each test
 * instance starts, with two accounts whose sign-in gives the tokens the tests use. xUnit makes a
 * new instance for each test, so each test gets its own server and temporary folder, and Dispose
 * removes both afterwards. MakePdf writes one-page PDFs with PdfSharp into that folder. Documents
 * are opened from paths, from PDFDoc objects, or from memory through Reader and Writer, and saved
 * files are read back through ConnectedPDF's statics or PdfSharp.
 */
using System;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Windows.Storage.Streams;
using evviria.addon;
using evviria.common;
using evviria.pdf;
using stubs;
using Xunit;

namespace evviria.Tests
{
    public sealed class AddonTests : IDisposable
    {
        /// <summary>
        /// The fallback ends in a slash because HttpListener accepts only prefixes that end in one.
        /// </summary>
        private static readonly String endpoint = Environment.GetEnvironmentVariable("EVVIRIA_ENDPOINT") ?? "http://localhost:5187/";

        private readonly ConnectedPDFServer server = new ConnectedPDFServer(endpoint, ("ann@example.com", "secret", "Ann"), ("bob@example.com", "other", "Bob"));

        /// <summary>
        /// Field initializers run in declaration order, so the server above is already listening
        /// when the client ID is requested.
        /// </summary>
        private readonly String folder = Directory.CreateTempSubdirectory().FullName, clientid = ConnectedPDF.GetClientIDFromServer(endpoint, new ClientInfo());

        /// <summary>
        /// Closing the listener makes its pending GetContextAsync fail once it is no longer
        /// listening, which ends the server loop.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The password is sent as UTF-8 bytes, and a pair the server does not know is expected to
        /// raise UnauthorizedAccessException.
        /// </summary>
        private static String Token(String email = "ann@example.com", String password = "secret") => ConnectedPDF.GetUserTokenFromServer(endpoint, email, Encoding.UTF8.GetBytes(password));

        /// <summary>
        /// XRect takes x, y, width and height, and the redaction test expects these back as the
        /// operands of re. AddObject makes the annotation an indirect object, which gives it the
        /// Reference that the page stores.
        /// </summary>
        private String MakePdf(String name, Boolean redact = false)
        {
            PdfDocument document = new PdfDocument();
            PdfPage page = document.AddPage();
            if (redact)
            {
                PdfDictionary annotation = new PdfDictionary(document);
                annotation.Elements["/Subtype"] = new PdfName("/Redact");
                annotation.Elements["/Rect"] = new PdfRectangle(new XRect(100, 600, 200, 50));
                document.Internals.AddObject(annotation);
                page.Annotations.Elements.Add(annotation.Reference);
            }
            document.Save(Path.Combine(folder, name));
            return Path.Combine(folder, name);
        }

        private sealed class Reader(Byte[] data) : IFileReaderCallback
        {
            public UInt64 GetSize() => (UInt64)data.Length;

            /// <summary>
            /// Each block is a copy of the bytes from offset to offset + size − 1, so offset 10 and
            /// size 4 give bytes 10 to 13.
            /// </summary>
            public IBuffer ReadBlock(UInt64 offset, UInt32 size) => data[(Int32)offset..(Int32)(offset + size)].AsBuffer();
        }

        /// <summary>
        /// Data is assigned before the checks, so it keeps only the last block. Success needs a
        /// non-empty block at offset 0, so SaveAs into a Writer is expected to deliver the whole
        /// file in one block.
        /// </summary>
        private sealed class Writer : IFileWriterCallback
        {
            public Byte[] Data;

            public Boolean WriteBlock(IBuffer buffer, UInt64 offset) => (Data = buffer.ToArray()).Length > 0 && offset == 0;
        }

        [Fact]
        public void ConnectedPDF_SavedDocumentReopensWithItsUriEndpointOwnerAndProtection()
        {
            String token = Token(), saved = Path.Combine(folder, "connected.pdf");
            ConnectedPDF made = new ConnectedPDF(clientid, token, "key", new PDFDoc(MakePdf("plain.pdf")), 0, 0);
            Assert.True(made.SaveAs(saved));
            Assert.Equal(made.GetDocURI(), ConnectedPDF.Static_GetDocURI(saved));

            ConnectedPDF opened = new ConnectedPDF(clientid, token, "key", saved);
            Assert.True(opened.IsCPDF() && opened.IsCDRM() && opened.IsOwner());
            Assert.Equal((made.GetDocURI(), endpoint, "ann@example.com", "Ann", "ann@example.com: all", "key"), (opened.GetDocURI(), opened.GetEndpoint(), opened.GetOwnerEmail(), opened.GetOwnerName(), opened.GetACL(), opened.GetContentKey()));
            Writer writer = new Writer();
            Assert.True(new ConnectedPDF(opened).SaveAs(writer));
            ConnectedPDF read = new ConnectedPDF(clientid, token, "key", new Reader(writer.Data), 0);
            Assert.Equal((made.GetDocURI(), token), (read.GetDocURI(), read.GetUserToken()));
            read.Close();
            Assert.True(read.IsEmpty());
        }

        /// <summary>
        /// A plain file has an empty URI. A file saved with Ann's token names Ann as owner, but not
        /// the reader who opens it with Bob's token. The file is then overwritten with one under
        /// content key "key", which must fail to open with the key "wrong".
        /// </summary>
        [Fact]
        public void ConnectedPDF_OnlyTheOwnerIsOwnerAndWrongTokensPasswordsAndKeysAreRefused()
        {
            String plain = MakePdf("plain.pdf"), saved = Path.Combine(folder, "connected.pdf");
            ConnectedPDF ordinary = new ConnectedPDF(clientid, Token(), "", plain);
            Assert.Equal(("", false, false), (ConnectedPDF.Static_GetDocURI(plain), ordinary.IsCPDF(), ordinary.IsCDRM()));
            ordinary.SaveAs(saved);
            ConnectedPDF opened = new ConnectedPDF(clientid, Token("bob@example.com", "other"), "", saved);
            Assert.Equal(("ann@example.com", false), (opened.GetOwnerEmail(), opened.IsOwner()));
            opened.SetUserToken("wrong");
            Assert.False(opened.IsOwner());
            Assert.Throws<UnauthorizedAccessException>(() => new ConnectedPDF(clientid, "wrong", "", plain));
            Assert.Throws<UnauthorizedAccessException>(() => Token(password: "other"));
            Assert.Throws<ArgumentException>(() => new ConnectedPDF("unknown", Token(), "", plain));
            new ConnectedPDF(clientid, Token(), "key", plain).SaveAs(saved);
            Assert.ThrowsAny<Exception>(() => new ConnectedPDF(clientid, "", "wrong", saved));
        }

        [Fact]
        public void Redaction_CoversAndRemovesRedactAnnotations()
        {
            PDFDoc document = new PDFDoc(MakePdf("marked.pdf", true));
            Redaction redaction = new Redaction(document);
            Assert.True(redaction.Apply());
            String saved = Path.Combine(folder, "redacted.pdf");
            new ConnectedPDF(clientid, Token(), "", document, 0, 0).SaveAs(saved);
            PdfPage page = PdfReader.Open(saved, PdfDocumentOpenMode.Import).Pages[0];
            Assert.Equal(0, page.Annotations.Count);
            // This expects a black fill of the annotation's rectangle: 0 0 0 rg, at most one other
            // line, then the re and f operators. Latin-1 keeps each stream byte as one char for
            // the regex.
            Assert.Matches(@"0 0 0 rg\n(.*\n)?100 600 200 50 re\nf", Encoding.Latin1.GetString(page.Contents.Elements.GetDictionary(0).Stream.UnfilteredValue));
            Assert.False(new Redaction(new PDFDoc(MakePdf("plain.pdf"))).Apply());
            redaction.Close();
            Assert.True(redaction.IsEmpty());
        }
    }
}
