/*
 * Gathers raw C# field values by name during marshalling and turns them into a StructValue on
 * demand. Each field is converted with the schema type that the structure type declares for that
 * name.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;


namespace evteto.vapi.bindings
{
   /**
    * This class is the utility builder class which is used during the marshalling of structures.
    */
   public class StructValueBuilder
   {
      private readonly StructType structType;

      private readonly ITypeConverter converter;

      /// <summary>
      /// Raw values are kept unconverted until the StructValue property is read.
      /// </summary>
      private readonly Dictionary<string, object> fields =
          new Dictionary<string, object>();

      public StructValueBuilder(StructType structType, ITypeConverter converter)
      {
         if (structType == null)
         {
            throw new NullReferenceException();
         }

         if (converter == null)
         {
            throw new NullReferenceException();
         }

         this.structType = structType;
         this.converter = converter;
      }

      /// <summary>
      /// Dictionary.Add throws ArgumentException when the same field name is added twice.
      /// </summary>
      public void AddStructField(string name, object value)
      {
         fields.Add(name, value);
      }

      /// <summary>
      /// Every read builds a new StructValue and converts all fields again, so later additions show
      /// up on the next read.
      /// </summary>
      public StructValue StructValue
      {
         get
         {
            StructValue retVal =
                   new StructValue(structType.Name);
            foreach (string fieldName in fields.Keys)
            {
               IType fieldType =
                   structType.GetField(fieldName);
               IDataValue valueField =
                      converter.ConvertToVapi(
                          fields[fieldName], fieldType);
               retVal.SetField(fieldName, valueField);
            }
            return retVal;
         }
      }
   }
}
