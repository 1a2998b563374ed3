/*
 * Turns exceptions and server method faults into ViError exceptions that carry this client's
 * connection id. ConvertRawServerException returns a ViError unchanged. It sends a VimException's
 * MethodFault to ConvertMethodFault and wraps any other exception as a plain critical ViError. A
 * NoPermission result is then rebuilt with a formatted message. ConvertMethodFault uses reflection
 * to find an error type with the same simple name and fills its constructor. The first eight
 * arguments are common values, and the rest are read from matching fault properties, which
 * GetValueFromFaultProperty converts, recursing for arrays and nested faults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Collections;

using EvteTo.Binding.Wcf;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Binding;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Cis; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

using ViErrorException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using LocalizableMessageFaultInternal = EvteTo.Vim.LocalizableMessage;
using NoPermission = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.NoPermission;
using HostConfigFault = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.HostConfigFault;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Serves one VimClient, whose ConnectionId is passed into the exceptions built directly by this
   /// class.
   /// </summary>
   public class ErrorServiceImpl : ErrorService
   {
      private readonly VimClient _client;
      public ErrorServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Does no work for this client: the error goes to the error service of the shared core
      /// service.
      /// </summary>
      public void ProcessError(Sdk.Types.V1.ErrorHandling.VimException.VimException error)
      {
         Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
      }

      /// <summary>
      /// Same as the three-argument overload, with the category fixed to Other.
      /// </summary>
      public ViErrorException ConvertRawServerException(string errorId, Exception ex)
      {
         return ConvertRawServerException(
            errorId,
            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.Other,
            ex);
      }

      /// <summary>
      /// ex must not be null, because its Message is read on both the VimException path and the
      /// fallback path.
      /// </summary>
      public ViErrorException ConvertRawServerException(
         string errorId,
         Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory,
         Exception ex)
      {
         ViErrorException result = null;
         if (ex is EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError)
         {
            result = ex as EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError;
         }
	      else if (ex is VimException)
	      {
		      // At this point we must convert the Engine-level exception to an API exception, because it is not
            // applicable anymore that the exception comes from VimAutomation.Engine, but it is part of it.
            result = ConvertMethodFault(((VimException) ex).MethodFault, errorId, errorCategory, ex.Message, null, null, ex);
	      }

         // Null here only when ex is neither a ViError nor a VimException, since
         // ConvertMethodFault always returns an exception.
         if (result == null)
         {
            result = new ViErrorException
                (
                   errorId,
                   errorCategory,
                   ex.Message,
                   VimExceptionSeverity.Critical,
                   null,
                   ex,
                   null, 
                   _client.ConnectionId                     
                );
         }
         else if (result is NoPermission)
         {
            // This also applies to a ViError that was passed through unchanged, so the caller gets
            // a new NoPermission instance with the rebuilt message, not the one it passed in.
            result = FormatPermissionError(result as NoPermission);
         }

         return result;
      }

      internal ViErrorException HandleInternalVim50FaultException(FaultException faultException, string errorId)
      {
         // The fault is read from the WCF FaultException using the internal API's port type, then
         // converted by the client's ErrorService, not necessarily by this instance.
         var methodFault = FaultUtility.GetMethodFault<InternalVimApi_50.MethodFault>(typeof(InternalVimApi_50.InternalvimPortType), faultException);
         return _client.ErrorService.ConvertMethodFault(
            methodFault,
            errorId,
            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.Other,
            faultException.Message,
            null, null, faultException);
      }

      public ViErrorException CreateException(
         string errorId,
         Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory,
         LocalizedMethodFault methodFault)
      {
         // The exception message is the fault's own localized message; the overload below takes a
         // caller-supplied message instead.
         return ConvertMethodFault(methodFault.Fault, errorId, errorCategory, methodFault.LocalizedMessage, null, null, null);
      }

      public ViErrorException CreateException(
         string errorId,
         Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory,
         LocalizedMethodFault methodFault,
         string message)
      {
         return ConvertMethodFault(methodFault.Fault, errorId, errorCategory, message, null, null, null);
      }

      /// <summary>
      /// A null fault, or a fault whose type name has no matching error type, produces a plain
      /// ViError built from the same eight common values.
      /// </summary>
      public ViErrorException ConvertMethodFault(
         Object methodFault,
         string errorId,
         Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory,
         string message,
         Object targetObject = null,
         string recommendedAction = null,
         Exception innerException = null)
      {
         ViErrorException result = null;
         if (methodFault != null)
         {
            var faultType = GetResultType(methodFault.GetType());
            if (faultType != null)
            {
               // Suppose each inheritor has one constructor
               var constructorInfo = faultType.GetConstructors()[0];
               var constructorParams = constructorInfo.GetParameters();
               // These eight values follow ViError's own constructor order, so every mapped type's
               // constructor must begin with exactly these parameters in this order, with its own
               // parameters after them.
               var constructorArgs = new List<Object>(new Object[] {errorId,
                                                                    errorCategory,
                                                                    message,
                                                                    VimExceptionSeverity.Critical,
                                                                    targetObject,
                                                                    innerException,
                                                                    recommendedAction,
                                                                    _client.ConnectionId});
               // Index 8 skips the common arguments. For example, a constructor with 11 parameters
               // gets three more values, each read from the fault by parameter name.
               for (int i = 8; i < constructorParams.Length; i++)
               {
                  var constructorParameterValue = GetValueFromMethodFault(methodFault, constructorParams[i]);
                  constructorArgs.Add(constructorParameterValue);
               }

               // The cast requires the mapped type to derive from ViError; the arguments must
               // match the parameter types after the conversions below.
               result = (ViErrorException)constructorInfo.Invoke(constructorArgs.ToArray());
            }
         }

         if (result == null)
         {
            result = new ViErrorException
                   (
                      errorId,
                      errorCategory,
                      message,
                      VimExceptionSeverity.Critical,
                      targetObject,
                      innerException, 
                      recommendedAction,
                      _client.ConnectionId
                   );
         }
         
         return result;
      }

      private object GetValueFromMethodFault(Object methodFault, ParameterInfo parameter)
      {
         // Starts from a default so that a parameter with no matching property still gets a value:
         // zero, false or the zero enum value for primitives and enums, null for everything else.
         object value = GetDefaultValue(parameter);

         // The match ignores case, so a parameter named privilegeId finds a property named
         // PrivilegeId.
         PropertyInfo prop = methodFault.GetType().GetProperty(
            parameter.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);

         // Example: a parameter named objectInternal finds no property, so it is cut at the last
         // "Internal" to "object", which then matches a property named Object.
         if (prop == null && parameter.Name.EndsWith("Internal"))
         {
            // Our error classes may use keyword for parameter names or some reserved word (like 'value'). 
            // In such cases we cannot add attribute to the property and therefore postfix it with 'Internal'.
            // This will schrink the parameter name to get the real property.
            var sufixTrimmedPropertyName = parameter.Name.Substring(0, parameter.Name.LastIndexOf("Internal"));
            prop = methodFault.GetType().GetProperty(sufixTrimmedPropertyName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
         }

         if (prop != null) // It may be null since some parameters may be added by us
         {
            value = prop.GetValue(methodFault, null);
            // If the property holds null, that null replaces the default. A value is converted
            // only when it is non-null and the declared types differ.
            if (value != null && parameter.ParameterType != prop.PropertyType)
            {
               // Suppose values in fault properties are correctly set to what attributes are defined in methodFault's constructors
               // Therefore the type for IsInvalidLogin is boolean. If we require the value in string we do a conversion using TypeDescriptor 
               // (so the qurrent culture is taken in consideration).
               if (CommonUtil.IsNullable(parameter.ParameterType))
               {
                  // The value goes through its string form. For example, a bool property holding
                  // true becomes "True", which the converter parses into a bool? argument.
                  var nc = new NullableConverter(parameter.ParameterType);
                  value = nc.ConvertFromString(value.ToString());
               }
               else
               {
                  // Non-nullable targets get a structural conversion chosen by the property's
                  // declared type.
                  value = GetValueFromFaultProperty(value, prop.PropertyType, parameter.ParameterType);
               }
            }
         }

         return value;
      }

      /// <summary>
      /// The conversion is chosen by the fault property's declared type; a null value, or any type
      /// not listed below, is returned unchanged.
      /// </summary>
      private object GetValueFromFaultProperty(object faultPropertyValue, Type faultPropertyType, Type targetType)
      {
         object result = faultPropertyValue;
         if (faultPropertyValue != null)
         {
            if (faultPropertyType.IsArray)
            {
               // Expected target type is a list
               if (targetType.GetGenericTypeDefinition() != typeof(List<>))
               {
                  throw new UnexpectedErrorException(
                     String.Format("Target type '{0}' in method fault is expected to be list.", targetType.Name));
               }

               var faultValueArray = (Array)faultPropertyValue;
               
               var targetCollection = new ArrayList();
               var faultPropertyEmementType = faultPropertyType.GetElementType();
               var targetPropertyElementType = targetType.GetGenericArguments()[0];

               // This will create a List<int>, fo example
               for (int i = 0; i < faultValueArray.Length; i++)
               {
                  // Each element is converted recursively using the two element types. For
                  // example, an array of ManagedObjectReference becomes a list of strings.
                  targetCollection.Add(GetValueFromFaultProperty(faultValueArray.GetValue(i), faultPropertyEmementType, targetPropertyElementType));
               }

               var listType = typeof(List<>).MakeGenericType(targetPropertyElementType);
               var enumerableListType = typeof(IEnumerable<>).MakeGenericType(targetPropertyElementType);
               // ArrayList.ToArray(Type) builds an array of the target element type, which the
               // List<T>(IEnumerable<T>) constructor accepts; an element that does not fit that
               // type throws InvalidCastException here.
               result = listType.GetConstructor(new Type[] { enumerableListType }).Invoke(new object[] { targetCollection.ToArray(targetPropertyElementType) });
            }
            else if (faultPropertyType == typeof(ManagedObjectReference))
            {
               // Convert MoRef to string identifier
               result = faultPropertyValue.ToString();
            }
            else if (faultPropertyType == typeof(KeyAnyValue))
            {
               // The generic KeyAnyValue pair keeps its value as object; the string-valued
               // KeyValue below maps to a string pair.
               result = new KeyValuePair<string, object>(((KeyAnyValue) faultPropertyValue).Key,
                                                              ((KeyAnyValue) faultPropertyValue).Value);
            }
            else if (faultPropertyType == typeof(KeyValue))
            {
               result = new KeyValuePair<string, string>(((KeyValue)faultPropertyValue).Key,
                                                         ((KeyValue)faultPropertyValue).Value);
            }
            else if (faultPropertyType == typeof(LocalizedMethodFault))
            {
               var m = (LocalizedMethodFault) faultPropertyValue;
               // A nested fault gets a generated error id, for example
               // "Converted_Fault_NoPermission". It goes back through ConvertMethodFault, so any
               // faults inside it are converted as well; m.Fault must not be null.
               result = ConvertMethodFault(m.Fault, "Converted_Fault_" + m.Fault.GetType().Name, Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.Other, m.LocalizedMessage, null, null, null);
            }
            else if (faultPropertyType == typeof(VirtualMachinePowerState))
            {
               // Power state values are mapped to PowerState by enum member name.
               result = CommonUtil.ConvertEnumNameBased<PowerState>(faultPropertyValue);
            }
            else if (faultPropertyType == typeof(LocalizableMessageFaultInternal))
            {
               var arguments = new Dictionary<string, object>();
               // A null Arg array leaves the arguments empty. A repeated key keeps its last value,
               // because the indexer overwrites it.
               if (((LocalizableMessageFaultInternal) faultPropertyValue).Arg != null)
               {
                  foreach (KeyAnyValue kav in ((LocalizableMessageFaultInternal) faultPropertyValue).Arg)
                  {
                     arguments[kav.Key] = kav.Value;
                  }
               }
               // Rebuilds the wire message as the SDK LocalizableMessage from its message text,
               // key and argument dictionary.
               result = new Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage(
                  ((LocalizableMessageFaultInternal)faultPropertyValue).Message,
                  ((LocalizableMessageFaultInternal)faultPropertyValue).Key,
                  arguments);
            }
         }

         return result;
      }

      private static object GetDefaultValue(ParameterInfo parameter)
      {
         object result = null;
         // Decimal, DateTime and other non-primitive structs are not covered here and get null.
         if (parameter.ParameterType.IsPrimitive || parameter.ParameterType.IsEnum)
         {
            result = Activator.CreateInstance(parameter.ParameterType);
         }
         return result;
      }

      /// <summary>
      /// Maps a fault type to an error type with the same simple name. Assembly.GetType returns
      /// null when no such type exists, which makes ConvertMethodFault fall back to a plain
      /// ViError.
      /// </summary>
      private static Type GetResultType(Type faultType)
      {
         Type resultType;
         // MethodFault is 1 level higher than all the other fault types.
         if (faultType.Name == "MethodFault")
         {
            // A fault named MethodFault is looked up in the SDK error-handling namespace; every
            // other name is looked up in the ViCore error-handling namespace.
            resultType = typeof(Sdk.Types.V1.ErrorHandling.VimException.MethodFault).Assembly.GetType("EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException." + faultType.Name);
         }
         else
         {
            resultType = typeof(HostConfigFault).Assembly.GetType("EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling." + faultType.Name);
         }
         return resultType;
      }

      private static NoPermission FormatPermissionError(NoPermission permissionException)
      {
         // The resource format string is given PrivilegeId and ObjectInternal, in that order.
         string error = string.Format(Strings.ViCore_ErrorServiceImpl_NoPermissionOnEntity, permissionException.PrivilegeId, permissionException.ObjectInternal);
         // Every field except the message is copied from the original, so error id, category,
         // cause and target stay the same.
         return new NoPermission(permissionException.ErrorId,
                                  permissionException.ErrorCategory,
                                  error,
                                  permissionException.Severity,
                                  permissionException.TargetObject,
                                  permissionException.InnerException,
                                  permissionException.RecommendedAction,
                                  permissionException.ConnectionId,
                                  permissionException.FaultCause,
                                  permissionException.FaultMessage,
                                  permissionException.ObjectInternal,
                                  permissionException.PrivilegeId
                                 );

      }
   }
}
