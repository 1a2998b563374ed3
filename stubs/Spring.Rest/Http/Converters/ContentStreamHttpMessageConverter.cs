// Stands in for Spring.NET's REST client: a converter for raw streams (Spring.Http.Converters).
using System;
using System.IO;

namespace Spring.Http.Converters
{
    /// <summary>
    /// Sends a <see cref="Stream"/> body as is and reads a body into a <see cref="Stream"/>, for any
    /// media type.
    /// </summary>
    public class ContentStreamHttpMessageConverter : AbstractHttpMessageConverter
    {
        public ContentStreamHttpMessageConverter()
            : base(MediaType.ALL)
        {
        }

        protected override bool Supports(Type type)
        {
            return typeof(Stream).IsAssignableFrom(type);
        }

        protected override MediaType GetDefaultContentType(object content)
        {
            return MediaType.APPLICATION_OCTET_STREAM;
        }

        protected override T ReadInternal<T>(IHttpInputMessage message)
        {
            // The body is copied so it outlives the response it came from.
            MemoryStream copy = new MemoryStream();
            message.Body.CopyTo(copy);
            copy.Position = 0;
            return copy as T;
        }

        protected override void WriteInternal(object content, IHttpOutputMessage message)
        {
            Stream source = (Stream)content;
            message.Body = stream => source.CopyTo(stream);
        }
    }
}
