/*
 * Passes every XmlWriter call through to a wrapped writer, but holds each start tag back until
 * something is written inside or after it. If the first attribute on a held tag is nil, in a W3C
 * namespace or with the xsi prefix, the held tag is swapped for a shared marker. The whole
 * element, with its attributes and text, is then dropped up to its end tag, so it never appears in
 * the output. Any other content call first writes the held tag, keeping the wrapped writer's
 * order.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   /// <summary>
   /// This is a custom XmlWriter that ommit writing any "xsi:nil" attributes in order to work against
   /// servers that does not like this attribute. <see cref="http://www.w3.org/TR/xmlschema-0/#xsi_nil"/>
   /// Essentially this class is a delegator for the underlying XML given XmlWriter and does its magic 
   /// of ommiting writing the respective xml attribute when specufic case comes.
   /// </summary>
   public class NilFilteringXmlWriter : XmlWriter
   {
      /// <summary>
      /// Receives all output and never sees an element dropped as nil.
      /// </summary>
      private readonly XmlWriter _underlyingWriter;

      /// <summary>
      /// The start tag not yet passed on: null when none is held, or NIL_ELEMENT while a nil
      /// element is being skipped.
      /// </summary>
      private DelayedWriteItem _startedElement;
      /// <summary>
      /// A marker compared only by reference; its fields stay null, and one instance serves every
      /// writer because it is never changed.
      /// </summary>
      private static readonly DelayedWriteItem NIL_ELEMENT = new DelayedWriteItem();

      public NilFilteringXmlWriter(XmlWriter underlyingWriter)
      {
         this._underlyingWriter = underlyingWriter;
      }

      public void Dispose()
      {
         _underlyingWriter.Dispose();
      }

      /// <summary>
      /// While a tag is held, the wrapped writer has not yet seen its namespace, so a lookup for
      /// that namespace is answered from the held tag; e.g. with "urn:a" held under prefix "p", the
      /// answer is "p".
      /// </summary>
      public override string LookupPrefix(string ns)
      {
         if (_startedElement != null && _startedElement.Namespace == ns)
         {
            return _startedElement.Prefix;
         }
         return _underlyingWriter.LookupPrefix(ns);
      }

      /// <summary>
      /// Writes out any held parent tag before holding the new one, so nested elements reach the
      /// wrapped writer in order.
      /// </summary>
      public override void WriteStartElement(string prefix, string localName, string ns)
      {
         FlushCurrentElementStart();
         _startedElement = new DelayedWriteItem() {Prefix = prefix, LocalName = localName, Namespace = ns};
      }

      /// <summary>
      /// For a skipped nil element, the end is swallowed and the marker cleared, so the parent's
      /// next call starts fresh; otherwise a held tag with no content is flushed and closed at
      /// once, giving an empty element.
      /// </summary>
      public override void WriteEndElement()
      {
         if (ReferenceEquals(_startedElement, NIL_ELEMENT))
         {
            _startedElement = null;
         }
         else
         {
            FlushCurrentElementStart();
            _underlyingWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Same as WriteEndElement, except that a non-nil element is closed with a full end tag.
      /// </summary>
      public override void WriteFullEndElement()
      {
         if (ReferenceEquals(_startedElement, NIL_ELEMENT))
         {
            _startedElement = null;
         }
         else
         {
            FlushCurrentElementStart();
            _underlyingWriter.WriteFullEndElement();
         }
      }

      /// <summary>
      /// With no held tag, the attribute goes straight through; this is the case for every
      /// attribute after the first, because the first one flushes the tag.
      /// </summary>
      public override void WriteStartAttribute(string prefix, string localName, string ns)
      {
         if (null == _startedElement)
         {
            _underlyingWriter.WriteStartAttribute(prefix, localName, ns);
         }
         else
         {
            // Further attributes of a skipped element are ignored; their values are dropped by
            // WriteString and their ends by WriteEndAttribute.
            if (!ReferenceEquals(_startedElement, NIL_ELEMENT))
            {
               // Only a nil attribute met while the tag is still held is caught, so an xsi:nil
               // written after another attribute passes through. Example: for <Name
               // xsi:nil="true"/>, Name is held, then turned into the marker here; "true" is
               // dropped in WriteString, both ends are swallowed, and nothing is written.
               if ("nil" == localName)
               {
                  if(ns.StartsWith("http://www.w3.org") || "xsi" == prefix)
                  {
                     _startedElement = NIL_ELEMENT;
                     return;                         
                  }
               }
               // Any other first attribute makes the held tag final, so the tag is written before
               // the attribute starts.
               FlushCurrentElementStart();
               _underlyingWriter.WriteStartAttribute(prefix, localName, ns);
            }
         }
      }

      public override void WriteEndAttribute()
      {
         if(ReferenceEquals(_startedElement, NIL_ELEMENT))
         {
            return;
         }
         _underlyingWriter.WriteEndAttribute();
      }

      /// <summary>
      /// Reports Element while a tag is held, because the wrapped writer's own state does not
      /// include that tag yet and callers must still be able to add attributes.
      /// </summary>
      public override WriteState WriteState
      {
         get
         {
            if (_startedElement != null && _underlyingWriter.WriteState != WriteState.Attribute)
            {
               return WriteState.Element;
            }
            return _underlyingWriter.WriteState;
         }
      }

      /// <summary>
      /// Text inside a skipped element, including the nil attribute's own value, is discarded.
      /// </summary>
      public override void WriteString(string text)
      {
         if (ReferenceEquals(_startedElement, NIL_ELEMENT))
         {
            return;
         }
         FlushCurrentElementStart();
         _underlyingWriter.WriteString(text);
      }

      public override void WriteStartDocument()
      {
         _underlyingWriter.WriteStartDocument();
      }

      public override void WriteStartDocument(bool standalone)
      {
         _underlyingWriter.WriteStartDocument(standalone);
      }

      public override void WriteEndDocument()
      {
         _underlyingWriter.WriteEndDocument();
      }

      public override void WriteDocType(string name, string pubid, string sysid, string subset)
      {
         _underlyingWriter.WriteDocType(name, pubid, sysid, subset);
      }

      /// <summary>
      /// Each Write method below flushes the held tag first, so its output lands inside the element
      /// and not before the start tag.
      /// </summary>
      public override void WriteCData(string text)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteCData(text);
      }

      public override void WriteComment(string text)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteComment(text);
      }

      public override void WriteProcessingInstruction(string name, string text)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteProcessingInstruction(name, text);
      }

      public override void WriteEntityRef(string name)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteEntityRef(name);
      }

      public override void WriteCharEntity(char ch)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteCharEntity(ch);
      }

      public override void WriteWhitespace(string ws)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteWhitespace(ws);
      }

      public override void WriteSurrogateCharEntity(char lowChar, char highChar)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteSurrogateCharEntity(lowChar, highChar);
      }

      public override void WriteChars(char[] buffer, int index, int count)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteChars(buffer, index, count);
      }

      public override void WriteRaw(char[] buffer, int index, int count)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteRaw(buffer, index, count);
      }

      public override void WriteRaw(string data)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteRaw(data);
      }

      public override void WriteBase64(byte[] buffer, int index, int count)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteBase64(buffer, index, count);
      }

      public override void WriteBinHex(byte[] buffer, int index, int count)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteBinHex(buffer, index, count);
      }

      public override void Close()
      {
         _underlyingWriter.Close();
      }

      /// <summary>
      /// Writes out any held start tag first, so it is not left behind in this wrapper.
      /// </summary>
      public override void Flush()
      {
         FlushCurrentElementStart();
         _underlyingWriter.Flush();
      }

      public override void WriteNmToken(string name)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteNmToken(name);
      }

      public override void WriteName(string name)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteName(name);
      }

      public override void WriteQualifiedName(string localName, string ns)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteQualifiedName(localName, ns);
      }

      public override void WriteValue(object value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(string value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(bool value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(DateTime value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(double value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(float value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(decimal value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(int value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteValue(long value)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteValue(value);
      }

      public override void WriteAttributes(XmlReader reader, bool defattr)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteAttributes(reader, defattr);
      }

      public override void WriteNode(XmlReader reader, bool defattr)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteNode(reader, defattr);
      }

      public override void WriteNode(XPathNavigator navigator, bool defattr)
      {
         FlushCurrentElementStart();
         _underlyingWriter.WriteNode(navigator, defattr);
      }

      public override XmlWriterSettings Settings
      {
         get { return _underlyingWriter.Settings; }
      }

      public override XmlSpace XmlSpace
      {
         get { return _underlyingWriter.XmlSpace; }
      }

      public override string XmlLang
      {
         get { return _underlyingWriter.XmlLang; }
      }

      /// <summary>
      /// Writes the held start tag to the wrapped writer and clears it; does nothing when no tag is
      /// held.
      /// </summary>
      private void FlushCurrentElementStart()
      {
         if (_startedElement != null)
         {
            _underlyingWriter.WriteStartElement(_startedElement.Prefix, _startedElement.LocalName,
               _startedElement.Namespace);
            _startedElement = null;
         }
      }

      /// <summary>
      /// The prefix, local name and namespace of a start tag, kept so the tag can be written later.
      /// </summary>
      internal class DelayedWriteItem
      {
         public string Prefix;
         public string LocalName;
         public string Namespace;
      }
   }
}
