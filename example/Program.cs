/*
 * The library's example: a caller that uses the public classes on the input given on its command
 * line and prints what comes back. Usage: dotnet run --project example -- <text>
 * The text goes in as the bytes of an IBuffer, the way the library takes data.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using Windows.Storage.Streams;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <text>");
    return 2;
}

IBuffer text = Encoding.UTF8.GetBytes(args[0]).AsBuffer();
Console.WriteLine($"text: {text.Length} bytes");
return 0;
