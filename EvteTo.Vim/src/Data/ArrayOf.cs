/*
 * Gives the serializer a concrete class for each wrapped array so it can bind the repeated child
 * elements, then exposes what was bound through IVimArray.Items as a plain System.Array. Each
 * Items getter falls back to a new empty array of the matching element type. A wrapper read with
 * no children therefore yields length 0, never null, and the element type still matches.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // ArrayOf wrappers: how the server writes an array held by an xsd:anyType (a property value, a
   // task result). Each wraps the repeated element named after its item type; VimSerializer replaces
   // them by the plain array after reading. Part 2 adds one per data type in the same shape.

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfString : IVimArray
   {
      /// <summary>
      /// The @ prefix lets the C# keyword serve as the property name; the XmlElement name, not the
      /// property name, is what matches the child elements.
      /// </summary>
      [XmlElement("string")]
      public string[] @string { get; set; }

      /// <summary>
      /// Explicit implementation keeps Items off the class's own surface, so it is reached only
      /// through an IVimArray reference.
      /// </summary>
      Array IVimArray.Items { get { return @string ?? new string[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfInt : IVimArray
   {
      [XmlElement("int")]
      public int[] @int { get; set; }

      Array IVimArray.Items { get { return @int ?? new int[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfLong : IVimArray
   {
      [XmlElement("long")]
      public long[] @long { get; set; }

      Array IVimArray.Items { get { return @long ?? new long[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfShort : IVimArray
   {
      [XmlElement("short")]
      public short[] @short { get; set; }

      Array IVimArray.Items { get { return @short ?? new short[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfByte : IVimArray
   {
      /// <summary>
      /// sbyte because xsd:byte is signed, ranging from -128 to 127; an element text such as 200
      /// does not fit this type and fails to read.
      /// </summary>
      [XmlElement("byte")]
      public sbyte[] @byte { get; set; }

      Array IVimArray.Items { get { return @byte ?? new sbyte[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfBoolean : IVimArray
   {
      [XmlElement("boolean")]
      public bool[] boolean { get; set; }

      Array IVimArray.Items { get { return boolean ?? new bool[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDouble : IVimArray
   {
      [XmlElement("double")]
      public double[] @double { get; set; }

      Array IVimArray.Items { get { return @double ?? new double[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDateTime : IVimArray
   {
      [XmlElement("dateTime")]
      public DateTime[] dateTime { get; set; }

      Array IVimArray.Items { get { return dateTime ?? new DateTime[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAnyType : IVimArray
   {
      [XmlElement("anyType")]
      public object[] anyType { get; set; }

      /// <summary>
      /// Items are typed object, so each entry's runtime type is whatever the serializer produced
      /// for that element.
      /// </summary>
      Array IVimArray.Items { get { return anyType ?? new object[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfManagedObjectReference : IVimArray
   {
      [XmlElement("ManagedObjectReference")]
      public ManagedObjectReference[] ManagedObjectReference { get; set; }

      Array IVimArray.Items { get { return ManagedObjectReference ?? new ManagedObjectReference[0]; } }
   }
}
