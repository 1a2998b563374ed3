/*
 * Converts errors of unknown declared type by name. On reading, the resolver maps the error name
 * to a known type and the shared type converter builds that static binding, falling back to an
 * UnresolvedError wrapper. Writing reverses this, so an UnresolvedError goes back to the data
 * value it wrapped.
 */
using System;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   public class StaticErrorAnyErrorConverter : IUniTypeConverter<ErrorValue, AnyErrorType> {

      private readonly INameToITypeResolver resolver;

      /**
      * Initializes this converter.
      *
      * @param resolver The resolver utility which will be used to resolve
      * errors at de-serialization.
      */
      public StaticErrorAnyErrorConverter(INameToITypeResolver resolver) {
         if(resolver == null) {
            throw new ArgumentNullException();
         }
         this.resolver = resolver;
      }

      // Resolves the instance and creates the corresponding static binding.
      public B FromValue<B>(ErrorValue value, AnyErrorType declaredType, ITypeConverter typeConverter) {
         IType errType = resolver.Resolve(value.Name);
         if(errType!=null) {
            return typeConverter.ConvertToCSharp<B>(value, errType);
         }
         // Cast through object because UnresolvedError has no static conversion to the type
         // parameter.
         return (B) (object) new UnresolvedError(value);
      }

      public IDataValue ToValue(object binding, AnyErrorType declaredType, ITypeConverter typeConverter) {
         // A static structure is converted under its own type, not the declared any-error type, so
         // the result follows the concrete error's definition.
         if(binding is IStaticStructure) {
            IStaticStructure sStruct = (IStaticStructure) binding;
            StructType structType = sStruct._GetType();
            return typeConverter.ConvertToVapi(binding, structType);
         } else {
            UnresolvedError ue = ConvertUtil.NarrowType<UnresolvedError>(binding);
            return ue._GetDataValue();
         }
      }
   }
}
