/*
 * The library's example: a caller that uses the public classes on the input given on its command
 * line and prints what comes back, or the error the library reports.
 * Usage: dotnet run --project example -- <text> <date and time> <font file> <PDF file>
 *        <PDF file with Redact annotations> <email> <password>
 * The text goes in as the bytes of an IBuffer; the date's numbers are read in order as year,
 * month, day, hour, minute and second. The PDF work starts the server stand-in with one account.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using System.Text.RegularExpressions;
using Windows.Storage.Streams;
using evviria.common;
using evviria.common.fxcrt;
using evviria.addon;
using evviria.pdf;
using stubs;

if (args.Length < 7)
{
    Console.Error.WriteLine("usage: see the top of example/Program.cs");
    return 2;
}

static void Show(String label, Func<Object> call)
{
    try { Console.WriteLine($"{label}: {call()}"); }
    catch (Exception error) { Console.WriteLine($"{label}: {error.GetType().Name}: {error.Message}"); }
}

Byte[] bytes = Encoding.UTF8.GetBytes(args[0]);
IBuffer text = bytes.AsBuffer();
String base64 = Codec.Base64Encode(text, text.Length), flate = Codec.FlateCompress(text, text.Length);
Show("Codec base64", () => base64 + " decodes to " + Codec.Base64Decode(Encoding.ASCII.GetBytes(base64).AsBuffer(), (UInt32)base64.Length).Length + " bytes");
Show("Codec flate", () => $"{text.Length} bytes to {flate.Length}, back to {Codec.FlateDecompress(Encoding.Latin1.GetBytes(flate).AsBuffer(), (UInt32)flate.Length).Length}");

Bitmap row = new Bitmap(new Bitmap(bytes.Length, 1, DIBFormat.e_DIB8bpp, text, bytes.Length));
Show("Bitmap copy of the text as an 8 bpp row", () => $"{row.GetWidth()}x{row.GetHeight()}, {row.GetBpp()} bpp, pitch {row.GetPitch()}, empty {row.IsEmpty()}");

UInt16[] d = Regex.Matches(args[1], @"\d+").Select(match => UInt16.Parse(match.Value)).Concat(new UInt16[6]).ToArray();
Show($"DateTime {String.Join(" ", d[..6])} is valid", () => new evviria.common.DateTime(d[0], d[1], d[2], d[3], d[4], d[5], 0, 0, 0).IsValid());

foreach (Func<Font> make in new Func<Font>[] { () => new Font(StandardID.e_StdIDHelvetica), () => new Font("Arial", 64, Charset.e_CharsetANSI, 700), () => new Font(args[2], 0, Charset.e_CharsetANSI) })
    Show("Font", () => { Font f = make(); return $"{f.GetName()}: ascent {f.GetAscent()}, descent {f.GetDescent()}, bold {f.IsBold()}, italic {f.IsItalic()}, text width {args[0].Sum(c => f.GetCharWidth(c))}"; });

Show("GraphState width 2, dashes 3 1", () => { new GraphState(new GraphState(2, LineJoinStyle.e_LineJoinRound, 10, LineCapStyle.e_LineCapButt, 0, new FloatArray { 3, 1 })).Close(); return "made, copied, closed"; });
Show("Barcode copy is empty", () => new Barcode(new Barcode()).IsEmpty());

String endpoint = Environment.GetEnvironmentVariable("EVVIRIA_ENDPOINT") ?? "http://localhost:5187/", saved = Path.ChangeExtension(args[3], ".connected.pdf");
using ConnectedPDFServer server = new ConnectedPDFServer(endpoint, (args[5], args[6], args[5].Split('@')[0]));
String clientid = ConnectedPDF.GetClientIDFromServer(endpoint, new ClientInfo()), token = ConnectedPDF.GetUserTokenFromServer(endpoint, args[5], Encoding.UTF8.GetBytes(args[6]));
Show($"ConnectedPDF of {args[3]} saved as {saved}", () => new ConnectedPDF(clientid, token, "", new PDFDoc(args[3]), 0, 0).SaveAs(saved));
Show("ConnectedPDF reopened", () => { ConnectedPDF c = new ConnectedPDF(clientid, token, "", saved); return $"connected {c.IsCPDF()}, URI {c.GetDocURI()} (by path alone {ConnectedPDF.Static_GetDocURI(saved)}), endpoint {c.GetEndpoint()}, owner {c.GetOwnerName()} <{c.GetOwnerEmail()}>, is owner {c.IsOwner()}, ACL {c.GetACL()}"; });
Show($"Redaction of {args[4]} applied, saved as .redacted.pdf", () => { PDFDoc doc = new PDFDoc(args[4]); Boolean applied = new Redaction(doc).Apply(); new ConnectedPDF(clientid, token, "", doc, 0, 0).SaveAs(Path.ChangeExtension(args[4], ".redacted.pdf")); return applied; });
return 0;
