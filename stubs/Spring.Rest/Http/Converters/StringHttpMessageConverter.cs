// Stands in for Spring.NET's REST client (Spring.Http.Converters.StringHttpMessageConverter): plain text bodies.
using System;
using System.IO;
using System.Text;

namespace Spring.Http.Converters
{
    /// <summary>
    /// Reads and writes <see cref="string"/> bodies as text, in the charset of the content type (UTF-8
    /// when none is given). RestTemplate registers it first, so a string body (such as an empty POST)
    /// is sent as text rather than through an object converter.
    /// </summary>
    public class StringHttpMessageConverter : AbstractHttpMessageConverter
    {
        public StringHttpMessageConverter()
            : base(new MediaType("text", "plain"), MediaType.ALL)
        {
        }

        protected override bool Supports(Type type)
        {
            return type == typeof(string);
        }

        protected override T ReadInternal<T>(IHttpInputMessage message)
        {
            using (StreamReader reader = new StreamReader(message.Body, GetEncoding(message.Headers.ContentType)))
            {
                return reader.ReadToEnd() as T;
            }
        }

        protected override void WriteInternal(object content, IHttpOutputMessage message)
        {
            byte[] bytes = GetEncoding(message.Headers.ContentType).GetBytes((string)content);
            message.Body = stream => stream.Write(bytes, 0, bytes.Length);
        }

        private static Encoding GetEncoding(MediaType contentType)
        {
            return contentType != null && contentType.CharSet != null ? Encoding.GetEncoding(contentType.CharSet) : new UTF8Encoding(false);
        }
    }
}
