/*
 * Base for generated client stubs, which invoke remote methods on an IApiProvider. A call first
 * builds the input structure from a StructValueBuilder and validates it. It then sends the input
 * together with an execution context made from per-call settings, or from the stub's configured
 * security context. The result comes back as a C# value or a thrown exception, converted by a
 * TypeConverter. The converter is fixed at construction and, unless one is supplied, knows the
 * configured error types plus the standard ones. Any exception on the way is passed through
 * BindingsExceptionTranslator.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.exception;
using evteto.vapi.std;

using ExecutionContext = evteto.vapi.core.ExecutionContext;


namespace evteto.vapi.bindings
{
   /**
    * This class provides the base for all Stub classes in the bindings. The Stub classes contain
    * methods which are specific to each remote interface and are responsible for performing the
    * method invocation.
    */

   public class Stub
   {
      private static Logger logger =
         Logger.GetLogger(typeof(Stub));


      protected readonly InterfaceIdentifier interfaceId;

      protected readonly IApiProvider apiProvider;

      protected readonly ITypeConverter converter;

      /// <summary>
      /// Default security context from the configuration; a per-call context in InvocationConfig
      /// takes its place.
      /// </summary>
      protected readonly ExecutionContext.SecurityContext securityContext;

      public Stub(IApiProvider apiProvider,
          InterfaceIdentifier interfaceId,
          IStubConfiguration config) : this (apiProvider, null, interfaceId, config)
      {

      }

      public Stub(IApiProvider apiProvider,
         TypeConverter typeConverter,
         InterfaceIdentifier interfaceId,
         IStubConfiguration config)
      {
         if (apiProvider == null)
         {
            throw new System.ArgumentNullException("apiProvider");
         }
         if (interfaceId == null)
         {
            throw new System.ArgumentNullException("interfaceId");
         }
         if (config == null)
         {
            throw new System.ArgumentNullException("config");
         }

         this.apiProvider = apiProvider;
         this.interfaceId = interfaceId;
         // A supplied converter is used as is; otherwise one is built from the error types
         // registered in the configuration at this moment.
         this.converter = (typeConverter == null) ? CreateTypeConverter(
             config.GetErrorTypes()) : typeConverter;
         this.securityContext = config.GetSecurityContext();
      }

      /// <summary>
      /// Blocking form of InvokeMethodAsync. Reading Result waits for the task, and a failure
      /// surfaces wrapped in an AggregateException.
      /// </summary>
      protected R InvokeMethod<R>(MethodIdentifier methodId,
         StructValueBuilder structValueBuilder,
         StructType inputType,
         IType outputType,
         IEnumerable<IType> errorTypes,
         client.InvocationConfig invocationConfig,
         System.Action<Progress> progressHandle)
      {
         Task<R> result = InvokeMethodAsync<R>(methodId, structValueBuilder, inputType, outputType, errorTypes, invocationConfig, progressHandle);
         try
         {
            return result.Result;
         }
         catch (System.Threading.ThreadInterruptedException)
         {
            // Sets the interrupt request on the current thread again before rethrowing, so code
            // further up can still see it.
            System.Threading.Thread.CurrentThread.Interrupt();
            throw;
         }
      }

      protected async Task<R> InvokeMethodAsync<R>(MethodIdentifier methodId,
         StructValueBuilder structValueBuilder,
         StructType inputType,
         IType outputType,
         IEnumerable<IType> errorTypes,
         client.InvocationConfig invocationConfig,
         System.Action<Progress> progressHandle)
      {
         StructValue inputValue;

         try
         {
            // Reading this property converts every collected field, so conversion errors and
            // validation errors both end up translated here.
            inputValue = structValueBuilder.StructValue;
            ValidateInput(inputType, inputValue);
         }
         catch (System.Exception e)
         {
            throw inner.bindings.BindingsExceptionTranslator.Translate(e);
         }

         try
         {
            // The progress callback converts each progress value and then calls the handler, if
            // one was given. The conversion and the debug log happen even without a handler.
            MethodResult result = await apiProvider.InvokeAsync(methodId.InterfaceId.Name,
               methodId.MethodName,
               inputValue,
               GetExecutionContext(invocationConfig),
                  (IDataValue progressDataValue) =>
                  {
                     try
                     {
                        logger.Debug("Progress value: " + progressDataValue);
                        Progress progressValue =
                inner.bindings.ProgressConverter.FromValue(progressDataValue);
                        if (progressHandle != null)
                        {
                           progressHandle(progressValue);
                        }
                     }
                     catch (System.Exception e)
                     {
                        throw inner.bindings.BindingsExceptionTranslator.Translate(e);
                     }
                  }
           );

            if (!result.Success)
            {
               // A failed result is matched by error name against the method's declared error
               // types. When nothing matches, or no types are declared, AnyErrorType is used, so a
               // failure always becomes a thrown exception.
               IType errorType = ResolveErrorType(result.Error, errorTypes);
               if (errorType == null)
               {
                  errorType = new AnyErrorType();
               }
               // The converted error is thrown inside the try block, so it too passes through the
               // translator below.
               System.Exception e = converter.ConvertToCSharp<System.Exception>(result.Error,
                  errorType);
               throw e;
            }

            // Void methods return default(R) without touching the output value.
            if (outputType is VoidType)
            {
               return default(R);
            }
            R csharpResult = converter.ConvertToCSharp<R>(result.Output,
               outputType);

            return csharpResult;
         }
         catch (System.Exception e)
         {
            throw inner.bindings.BindingsExceptionTranslator.Translate(e);
         }
      }

      private void ValidateInput(StructType type, StructValue value)
      {
         type.Validate(value);
      }

      /// <summary>
      /// Each declared type is resolved through TypeReference, and the first error type whose name
      /// equals the error's name is returned.
      /// </summary>
      private ErrorType ResolveErrorType(
         ErrorValue error, IEnumerable<IType> types)
      {
         if (error != null && types != null)
         {
            string errorName = error.Name;
            foreach (IType each in types)
            {
               ErrorType errorType = (each as TypeReference).Resolve() as ErrorType;

               if (errorName.Equals(errorType.Name))
               {
                  return errorType;
               }
            }
         }
         return null;
      }

      private ExecutionContext GetExecutionContext(client.InvocationConfig invocationConfig)
      {
         return new ExecutionContext(
                     GetApplicationData(invocationConfig),
                     GetSecurityContext(invocationConfig));
      }

      /// <summary>
      /// The per-call context is used only when the config, its execution context and its security
      /// context are all non-null; otherwise the stub's default is used.
      /// </summary>
      private ExecutionContext.SecurityContext GetSecurityContext(client.InvocationConfig invocationConfig)
      {
         if (invocationConfig != null && invocationConfig.ExecutionContext != null
            && invocationConfig.ExecutionContext.ExecSecurityContext != null)
         {
            return invocationConfig.ExecutionContext.ExecSecurityContext;
         }
         else
         {
            return securityContext;
         }
      }

      private static ExecutionContext.ApplicationData GetApplicationData(client.InvocationConfig invocationConfig)
      {
         Dictionary<string, string> data = new Dictionary<string, string>();
         // A fresh operation id is added for every call. If caller data also holds the key "opId",
         // the caller's value is used.
         data.Add("opId", System.Guid.NewGuid().ToString());
         if (invocationConfig != null && invocationConfig.ExecutionContext != null
             && invocationConfig.ExecutionContext.ExecApplicationData != null)
         {
            IReadOnlyDictionary<string, string> propData =
                    invocationConfig.ExecutionContext.ExecApplicationData.WireData;
            foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in propData)
            {
               data[kvp.Key] = kvp.Value;
            }
         }
         return new ExecutionContext.ApplicationData(data);
      }

      /// <summary>
      /// Builds a converter whose name resolver knows the given error types augmented with the
      /// standard errors, so error values with those names can be turned into typed exceptions.
      /// </summary>
      private static TypeConverter CreateTypeConverter(System.Collections.Generic.ISet<ErrorType> typeSet)
      {
         IDictionary<string, StructType> errorTypes = convert.impl.DictionaryBasedNameToITypeResolver.AugmentWithStandardErrors(typeSet);
         convert.INameToITypeResolver resolver =
             new convert.impl.DictionaryBasedNameToITypeResolver((IReadOnlyDictionary<string, StructType>)errorTypes);
         convert.IConverterFactory factory =
             new convert.impl.DefaultConverterFactory(resolver);
         return new TypeConverter(factory);
      }
   }
}
