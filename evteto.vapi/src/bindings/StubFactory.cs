/*
 * Creates client stubs from a service interface by naming convention. The stub class is the
 * interface's full name plus a suffix, looked up in the interface's own assembly. It must
 * implement the interface and derive from Stub, and it is then built through reflection with the
 * factory's provider, an optional converter and a configuration.
 */
using System;
using System.Configuration;
using System.Reflection;
using evteto.vapi.bindings;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.core;
using evteto.vapi.util;

namespace evteto.vapi.bindings
{
   /**
    * Factory class which is used to create client stub implementation given the class name.
    */
   public sealed class StubFactory
   {
      private static readonly String STUB_SUFFIX;

      /// <summary>
      /// The suffix defaults to "Stub" and can be replaced through the "stub-class-suffix"
      /// application setting; an empty or whitespace value keeps the default. It is read once for
      /// the process.
      /// </summary>
      static StubFactory()
      {
         STUB_SUFFIX = "Stub";
         String configuredSuffix = ConfigurationManager.AppSettings["stub-class-suffix"];
         if (!String.IsNullOrWhiteSpace(configuredSuffix))
         {
            STUB_SUFFIX = configuredSuffix;
         }
      }


      private IApiProvider apiProvider;

      private TypeConverter typeConverter;

      public StubFactory(IApiProvider apiProvider)
      {
         if (apiProvider == null)
         {
            throw new System.ArgumentNullException("apiProvider");
         }

         this.apiProvider = apiProvider;
      }

      /// <summary>
      /// The converter may be null; then stubs are created as with the one-argument constructor.
      /// </summary>
      public StubFactory(IApiProvider apiProvider, TypeConverter typeConverter)
      {
         Utils.ValidateNotNull(apiProvider, "apiProvider cannot be null");
         this.apiProvider = apiProvider;
         this.typeConverter = typeConverter;
      }

      public T CreateStub<T>() where T : IService
      {
         return CreateStub<T>(null);
      }

      /// <summary>
      /// A null configuration is replaced by an empty StubConfiguration, with no security context
      /// and no extra error types.
      /// </summary>
      public T CreateStub<T>(IStubConfiguration config) where T : IService
      {
         if (config == null)
         {
            config = new StubConfiguration();
         }

         Type interfaceType = typeof(T);
         if (!interfaceType.GetTypeInfo().IsInterface)
         {
            throw new System.ArgumentException(string.Format(
                "Type parameter '{0}' must represent an interface.",
                interfaceType.FullName));
         }

         string stubClassName = ResolveStubClassName(interfaceType);
         // The stub is looked up only in the assembly that declares the interface.
         string stubClassQualifiedName = Assembly.CreateQualifiedName(
             interfaceType.GetTypeInfo().Assembly.FullName,
             stubClassName);
         Type stubClassType = Type.GetType(stubClassQualifiedName);
         if (stubClassType == null)
         {
            throw new Exception(string.Format(
                "Could not find implementation class '{0}' for interface '{1}'",
                stubClassName,
                interfaceType.FullName));
         }
         if (!interfaceType.GetTypeInfo().IsAssignableFrom(stubClassType))
         {
            throw new Exception(string.Format(
                "Class '{0}' does not implement interface '{1}'",
                stubClassType.FullName,
                interfaceType.FullName));
         }
         // The three checks run in order (found, implements T, derives from Stub), and each
         // failure throws with the names involved.
         if (!typeof(Stub).GetTypeInfo().IsAssignableFrom(stubClassType))
         {
            throw new Exception(string.Format(
                "Class '{0}' does not extend class '{1}'",
                stubClassType.FullName,
                typeof(Stub).FullName));
         }

         return InstantiateStubClass<T>(stubClassType, config);
      }

      /// <summary>
      /// Picks the public constructor by signature. Without a factory converter the stub class
      /// needs (IApiProvider, IStubConfiguration); with one it needs (IApiProvider, TypeConverter,
      /// IStubConfiguration).
      /// </summary>
      private T InstantiateStubClass<T>(Type classType, IStubConfiguration config)
         where T : IService
      {
         ConstructorInfo ctor;
         Object[] parms;
         if (typeConverter == null)
         {
            ctor = classType.GetTypeInfo().GetConstructor(new Type[]{
                                 typeof(IApiProvider),
                                 typeof(IStubConfiguration)
                         });
            parms = new Object[] { apiProvider, config };
         }
         else
         {
            ctor = classType.GetTypeInfo().GetConstructor(new Type[]{
                                 typeof(IApiProvider),
                                 typeof(TypeConverter),
                                 typeof(IStubConfiguration)
                         });
            parms = new Object[] { apiProvider, typeConverter, config };
         }
         return (T)ctor.Invoke(parms);
      }

      /// <summary>
      /// For example, interface "a.b.IFoo" with the default suffix gives "a.b.IFooStub".
      /// </summary>
      private static string ResolveStubClassName(Type interfaceType)
      {
         return interfaceType.FullName + STUB_SUFFIX;
      }
   }
}
