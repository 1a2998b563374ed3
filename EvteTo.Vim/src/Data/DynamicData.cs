/*
 * Declares the vim25 XML shapes that every data object shares: a base whose dynamicType and
 * dynamicProperty elements each derived class inherits, path-and-value entries, and the message
 * and fault wrappers built on that base. XmlSerializer maps each property to the element named in
 * its attribute, so renaming the C# property keeps the wire name, but editing the attribute string
 * changes it.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Base of every vim25 data object.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DynamicData
   {
      [XmlElement("dynamicType")]
      public string DynamicType { get; set; }

      [XmlElement("dynamicProperty")]
      public DynamicProperty[] DynamicProperty { get; set; }
   }

   /// <summary>
   /// A property value by path: a collector result entry, or an extra property of a data object.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DynamicProperty
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Val is typed as object, so XmlSerializer records the runtime type of the value in an
      /// xsi:type attribute instead of using a type fixed here.
      /// </summary>
      [XmlElement("val")]
      public object Val { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class KeyAnyValue : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("value")]
      public object Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LocalizableMessage : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("arg")]
      public KeyAnyValue[] Arg { get; set; }

      [XmlElement("message")]
      public string Message { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LocalizedMethodFault : DynamicData
   {
      [XmlElement("fault")]
      public MethodFault Fault { get; set; }

      [XmlElement("localizedMessage")]
      public string LocalizedMessage { get; set; }
   }
}
