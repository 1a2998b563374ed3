// Part of the server stand-ins: reading and writing HTTP/1.1 messages on a stream, shared by the https fronts
// of stubs/CiServer and stubs/HvServer (HttpListener has no TLS on Linux, so they read HTTP themselves).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StandInHttp
{
   internal static class HttpWire
   {
      internal static byte[] ReadBody(Stream stream, Dictionary<string, string> headers)
      {
         var body = new MemoryStream();
         if (headers.TryGetValue("Transfer-Encoding", out string encoding) && encoding.Equals("chunked", StringComparison.OrdinalIgnoreCase))
         {
            int size;
            while ((size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0)
            {
               Copy(stream, body, size);
               ReadLine(stream);
            }
            while (!string.IsNullOrEmpty(ReadLine(stream)))
            {
            }
         }
         else if (headers.TryGetValue("Content-Length", out string length))
         {
            Copy(stream, body, int.Parse(length));
         }
         return body.ToArray();
      }

      internal static void Copy(Stream from, Stream to, int count)
      {
         var buffer = new byte[8192];
         while (count > 0)
         {
            int read = from.Read(buffer, 0, Math.Min(buffer.Length, count));
            if (read <= 0)
            {
               throw new EndOfStreamException();
            }
            to.Write(buffer, 0, read);
            count -= read;
         }
      }

      internal static string ReadLine(Stream stream)
      {
         var line = new StringBuilder();
         int b;
         while ((b = stream.ReadByte()) >= 0)
         {
            if (b == '\n')
            {
               return line.ToString().TrimEnd('\r');
            }
            line.Append((char)b);
         }
         return line.Length > 0 ? line.ToString() : null;
      }

      internal static void Write(Stream stream, byte[] bytes)
      {
         stream.Write(bytes, 0, bytes.Length);
         stream.Flush();
      }

      internal static string Reason(int status)
      {
         switch (status)
         {
            case 200: return "OK";
            case 202: return "Accepted";
            case 204: return "No Content";
            case 400: return "Bad Request";
            case 401: return "Unauthorized";
            case 403: return "Forbidden";
            case 404: return "Not Found";
            case 405: return "Method Not Allowed";
            case 500: return "Internal Server Error";
            default: return "Status";
         }
      }
   }
}
