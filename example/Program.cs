/*
 * The library's example: a caller that uses the public classes on the input given on its command
 * line and prints what comes back, or the error the library reports.
 * Usage: dotnet run --project example -- <text> <date and time> <font file>
 * The text goes in as the bytes of an IBuffer; the date's numbers are read in order as year,
 * month, day, hour, minute and second.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using System.Text.RegularExpressions;
using Windows.Storage.Streams;
using evviria.common;
using evviria.common.fxcrt;

if (args.Length < 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <text> <date and time> <font file>");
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
Show("Codec base64 of the text itself", () => Codec.Base64Decode(text, text.Length));

Bitmap row = new Bitmap(new Bitmap(bytes.Length, 1, DIBFormat.e_DIB8bpp, text, bytes.Length));
Show("Bitmap copy of the text as an 8 bpp row", () => $"{row.GetWidth()}x{row.GetHeight()}, {row.GetBpp()} bpp, pitch {row.GetPitch()}, empty {row.IsEmpty()}");
Show("Bitmap of the text as a 24 bpp row", () => new Bitmap(bytes.Length, 1, DIBFormat.e_DIBRgb, text, bytes.Length * 3));

UInt16[] d = Regex.Matches(args[1], @"\d+").Select(match => UInt16.Parse(match.Value)).Concat(new UInt16[6]).ToArray();
Show($"DateTime {String.Join(" ", d[..6])} is valid", () => new evviria.common.DateTime(d[0], d[1], d[2], d[3], d[4], d[5], 0, 0, 0).IsValid());
Show("DateTime now is valid", () => evviria.common.DateTime.GetLocalTime().IsValid() && evviria.common.DateTime.GetUTCTime().IsValid());

foreach (Func<Font> make in new Func<Font>[] { () => new Font(StandardID.e_StdIDHelvetica), () => new Font("Arial", 64, Charset.e_CharsetANSI, 700), () => new Font(args[2], 0, Charset.e_CharsetANSI), () => new Font(args[2], 1, Charset.e_CharsetANSI) })
    Show("Font", () => { Font f = make(); return $"{f.GetName()}: ascent {f.GetAscent()}, descent {f.GetDescent()}, bold {f.IsBold()}, italic {f.IsItalic()}, text width {args[0].Sum(c => f.GetCharWidth(c))}"; });

Show("GraphState width 2, dashes 3 1", () => { new GraphState(new GraphState(2, LineJoinStyle.e_LineJoinRound, 10, LineCapStyle.e_LineCapButt, 0, new FloatArray { 3, 1 })).Close(); return "made, copied, closed"; });
Show("GraphState with miter limit 0.5", () => new GraphState(1, LineJoinStyle.e_LineJoinMiter, 0.5f, LineCapStyle.e_LineCapButt, 0, null));
Show("Barcode copy is empty", () => new Barcode(new Barcode()).IsEmpty());
return 0;
