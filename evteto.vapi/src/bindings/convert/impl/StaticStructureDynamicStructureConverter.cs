/*
 * Converts structures whose declared type is dynamic, mirroring the any-error converter. Reading
 * looks up the structure name in the resolver; a known name becomes its static binding through the
 * type converter, while an unknown one is wrapped in DynamicStructureImpl together with the type
 * converter.
 */
using System;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   public class StaticStructureDynamicStructureConverter : IUniTypeConverter<StructValue, DynamicStructType> {

      private readonly INameToITypeResolver resolver;

      /**
      * Initializes this converter.
      *
      * @param resolver The resolver utility which will be used to resolve
      * structures during de-serialization.
      */
      public StaticStructureDynamicStructureConverter(INameToITypeResolver resolver) {
         if(resolver == null) {
            throw new ArgumentNullException();
         }
         this.resolver = resolver;
      }

      // Resolves the instance and creates the corresponding static binding.
      public B FromValue<B>(StructValue value, DynamicStructType declaredType, ITypeConverter typeConverter) {
         // errType holds the resolved structure type here; a null result means the resolver does
         // not know the name.
         IType errType = resolver.Resolve(value.Name);
         if(errType!=null) {
            return typeConverter.ConvertToCSharp<B>(value, errType);
         }
         return (B) (object) new DynamicStructureImpl(value, typeConverter);
      }

      public IDataValue ToValue(object binding, DynamicStructType declaredType, ITypeConverter typeConverter) {
         if(binding is IStaticStructure) {
            IStaticStructure sStruct = (IStaticStructure) binding;
            StructType structType = sStruct._GetType();
            return typeConverter.ConvertToVapi(binding, structType);
         } else {
            // Any other binding only has to be an IStructure, such as a dynamic structure, and its
            // own data value is returned.
            IStructure dyna = ConvertUtil.NarrowType<IStructure>(binding);
            return dyna._GetDataValue();
         }
      }
   }
}
