using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Names the schema type a view class converts to and from.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class, Inherited = false)]
   public sealed class SchemaConvertableAttribute : Attribute
   {
      public SchemaConvertableAttribute(Type schemaType)
      {
         SchemaType = schemaType;
      }

      public Type SchemaType { get; private set; }
   }

   /// <summary>
   /// Names the schema type a view class wraps.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class, Inherited = false)]
   public sealed class WrapperTypeAttribute : Attribute
   {
      public WrapperTypeAttribute(Type wrappedType)
      {
         WrappedType = wrappedType;
      }

      public Type WrappedType { get; private set; }
   }

   /// <summary>
   /// Names the property of the wrapped schema type a view property stands for.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
   public sealed class WrapperPropertyAttribute : Attribute
   {
      public WrapperPropertyAttribute(string propertyName)
      {
         PropertyName = propertyName;
      }

      public string PropertyName { get; private set; }

      /// <summary>
      /// An empty value of the property is left out of the wrapped object.
      /// </summary>
      public bool IgnoreWhenEmpty { get; set; }
   }
}
