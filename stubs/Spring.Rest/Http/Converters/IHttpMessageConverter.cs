// Stands in for Spring.NET's REST client (Spring.Http.Converters): converting bodies to and from objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Spring.Http.Converters
{
    /// <summary>A received message: headers and a readable body.</summary>
    public interface IHttpInputMessage
    {
        HttpHeaders Headers { get; }

        Stream Body { get; }
    }

    /// <summary>A message to send: headers and a body writer.</summary>
    public interface IHttpOutputMessage
    {
        HttpHeaders Headers { get; }

        Action<Stream> Body { get; set; }
    }

    /// <summary>Converts one family of types from and to HTTP bodies.</summary>
    public interface IHttpMessageConverter
    {
        bool CanRead(Type type, MediaType mediaType);

        bool CanWrite(Type type, MediaType mediaType);

        IList<MediaType> SupportedMediaTypes { get; }

        T Read<T>(IHttpInputMessage message) where T : class;

        void Write(object content, MediaType contentType, IHttpOutputMessage message);
    }

    /// <summary>Thrown when a body cannot be read or written.</summary>
    public class HttpMessageConversionException : Exception
    {
        public HttpMessageConversionException(string message) : base(message) { }

        public HttpMessageConversionException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Base of the converters: media type matching, content type choice on write; subclasses read and
    /// write the body.
    /// </summary>
    public abstract class AbstractHttpMessageConverter : IHttpMessageConverter
    {
        private IList<MediaType> _supportedMediaTypes;

        protected AbstractHttpMessageConverter()
        {
            _supportedMediaTypes = new List<MediaType>();
        }

        protected AbstractHttpMessageConverter(params MediaType[] supportedMediaTypes)
        {
            _supportedMediaTypes = new List<MediaType>(supportedMediaTypes ?? new MediaType[0]);
        }

        public IList<MediaType> SupportedMediaTypes
        {
            get { return _supportedMediaTypes; }
            set { _supportedMediaTypes = value ?? new List<MediaType>(); }
        }

        public virtual bool CanRead(Type type, MediaType mediaType)
        {
            return Supports(type) && CanRead(mediaType);
        }

        public virtual bool CanWrite(Type type, MediaType mediaType)
        {
            return Supports(type) && CanWrite(mediaType);
        }

        /// <summary>True when no media type is given or a supported one includes it.</summary>
        protected bool CanRead(MediaType mediaType)
        {
            return mediaType == null || _supportedMediaTypes.Any(m => m.Includes(mediaType));
        }

        /// <summary>True when no media type is given or is a wildcard, or compatible with a supported one.</summary>
        protected bool CanWrite(MediaType mediaType)
        {
            return mediaType == null || mediaType.Equals(MediaType.ALL) || _supportedMediaTypes.Any(m => m.IsCompatibleWith(mediaType));
        }

        public T Read<T>(IHttpInputMessage message) where T : class
        {
            return ReadInternal<T>(message);
        }

        public void Write(object content, MediaType contentType, IHttpOutputMessage message)
        {
            HttpHeaders headers = message.Headers;
            if (headers.ContentType == null)
            {
                if (contentType == null || contentType.IsWildcardType || contentType.IsWildcardSubtype)
                {
                    contentType = GetDefaultContentType(content);
                }
                if (contentType != null)
                {
                    headers.ContentType = contentType;
                }
            }
            WriteInternal(content, message);
        }

        /// <summary>The content type written when the caller names none: the first supported one.</summary>
        protected virtual MediaType GetDefaultContentType(object content)
        {
            return _supportedMediaTypes.Count > 0 ? _supportedMediaTypes[0] : null;
        }

        protected abstract bool Supports(Type type);

        protected abstract T ReadInternal<T>(IHttpInputMessage message) where T : class;

        protected abstract void WriteInternal(object content, IHttpOutputMessage message);
    }
}
