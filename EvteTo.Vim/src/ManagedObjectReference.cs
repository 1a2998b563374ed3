using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// A reference to a server-side managed object: its type and its id (on the wire
   /// <c>&lt;x type="Folder"&gt;group-d1&lt;/x&gt;</c>).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ManagedObjectReference
   {
      private string _type;
      private string _value;

      public ManagedObjectReference()
      {
      }

      /// <summary>
      /// Parses an id of the form "type-value" (split at the first dash, "VirtualMachine-vm-12" gives
      /// type "VirtualMachine" and value "vm-12"); an id without a dash is taken as the value alone.
      /// </summary>
      public ManagedObjectReference(string id)
      {
         if (!string.IsNullOrEmpty(id))
         {
            int dash = id.IndexOf('-');
            if (dash != -1)
            {
               _type = id.Substring(0, dash);
               _value = id.Substring(dash + 1);
            }
            else
            {
               _value = id;
            }
         }
      }

      [XmlAttribute("type")]
      public string Type
      {
         get { return _type; }
         set { _type = value; }
      }

      [XmlText]
      public string Value
      {
         get { return _value; }
         set { _value = value; }
      }

      public override string ToString()
      {
         return string.Format("{0}-{1}", _type, _value);
      }

      public override bool Equals(object obj)
      {
         var other = obj as ManagedObjectReference;
         return other != null && other._type == _type && other._value == _value;
      }

      public override int GetHashCode()
      {
         return ToString().GetHashCode();
      }
   }
}
