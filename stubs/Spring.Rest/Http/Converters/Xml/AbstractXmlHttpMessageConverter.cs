// Stands in for Spring.NET's REST client (Spring.Http.Converters.Xml.AbstractXmlHttpMessageConverter).
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Spring.Http.Converters.Xml
{
    /// <summary>
    /// Base of the XML converters: opens an XmlReader on the received body and an XmlWriter on the
    /// body to send; subclasses map XML to objects.
    /// </summary>
    public abstract class AbstractXmlHttpMessageConverter : AbstractHttpMessageConverter
    {
        /// <summary>Supports application/xml, text/xml and application/*+xml.</summary>
        protected AbstractXmlHttpMessageConverter()
            : base(MediaType.APPLICATION_XML, MediaType.TEXT_XML, MediaType.APPLICATION_WILDCARD_XML)
        {
        }

        protected AbstractXmlHttpMessageConverter(params MediaType[] supportedMediaTypes)
            : base(supportedMediaTypes)
        {
        }

        protected override T ReadInternal<T>(IHttpInputMessage message)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(message.Body, settings))
            {
                return ReadXml<T>(reader);
            }
        }

        protected override void WriteInternal(object content, IHttpOutputMessage message)
        {
            MediaType contentType = message.Headers.ContentType;
            Encoding encoding = contentType != null && contentType.CharSet != null
                ? Encoding.GetEncoding(contentType.CharSet)
                : new UTF8Encoding(false);
            message.Body = stream =>
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;
                settings.CloseOutput = false;
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    WriteXml(writer, content);
                }
            };
        }

        protected abstract T ReadXml<T>(XmlReader xmlReader) where T : class;

        protected abstract void WriteXml(XmlWriter xmlWriter, object content);
    }
}
