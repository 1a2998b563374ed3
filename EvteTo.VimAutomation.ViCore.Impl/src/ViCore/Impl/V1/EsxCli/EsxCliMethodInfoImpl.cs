namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
   using System.Collections.Generic;
   using System.Linq;
   using System;
   using UMPS = EvteTo.VimAutomation.Sdk.Util10Ps;

   /// <summary>
   /// Provides access to a method of an ESXCLI element.
   /// </summary>
   /// <remarks>
   /// Instances of this class are returned by EsxCliElement.Methods, and can be used to execute ESXCLI methods.
   /// </remarks>
   public class EsxCliMethodInfoImpl : 
      NamedArgumentMethodInfo, MethodInfo
   {
      /// <summary>
      /// Input may be null; the invoke paths treat a null Input as a method with no parameters.
      /// </summary>
      public EsxCliMethodInfoImpl(string name, ElementInfo output, ElementInfo[] input)
      {
         Name = name;
         Output = output;
         Input = input;
      }

      /// <summary>
      /// Gets the name of the method.
      /// </summary>
      public string Name { get; private set; }

      /// <summary>
      /// Gets the output type information and description of the method.
      /// </summary>
      public ElementInfo Output { get; private set; }

      /// <summary>
      /// Gets the input parameters type information and descriptions of the method.
      /// </summary>
      public ElementInfo[] Input { get; private set; }


      /// <summary>
      /// Invokes the underlying method of the target element with named arguments.
      /// </summary>
      /// <param name="targetObject">Target object to invoke the underlying method(s) on it.</param>
      /// <param name="arguments">Dictionary of named method parameters.</param>
      /// <returns>Return value of the invoked method.</returns>
      public object InvokeWithNamedArguments(object targetObject, Dictionary<string, object> arguments)
      {
         // The target must be the element implementation, because only it has the internal
         // InvokeMethod.
         if (!(targetObject is EsxCliElementImpl))
         {
            throw new ArgumentException(string.Format("The type '{0}' of specified value for the 'targetObject' parameter is not valid. The expected type is: '{1}'.",
                                                      targetObject.GetType().FullName,
                                                      typeof(EsxCliElementImpl).FullName),
                                        "targetObject");
         }

         // Verify required arguments have been supplied.
         if (Input.HasValue())
         {
            // Only presence of the key is checked, so a mandatory parameter given an explicit null
            // value passes.
            foreach (var paramInfo in Input)
            {
               if (!paramInfo.Optional &&
                   (arguments == null || !arguments.ContainsKey(paramInfo.Name)))
               {
                  throw ExceptionHelper.NewInvalidArgument("Client20_EsxCliMethodInfoImpl_Invoke_ArgumentMissingForMandatoryParameter",
                                                           paramInfo.Name,
                                                           paramInfo.Name);
               }
            }
         }


         // Ensure no invalid arguments have been supplied (arguments which do not belong to the method).
         if (arguments != null)
         {
            foreach (var argumentName in arguments.Keys)
            {
               // With no declared inputs, any supplied argument is rejected as unknown.
               if (Input == null ||
                   Input.All(parameter => parameter.Name != argumentName))
               {
                  throw ExceptionHelper.NewInvalidArgument("Client20_EsxCliMethodInfoImpl_Invoke_UnknownParameterSpecified",
                                                           argumentName,
                                                           Name);
               }
            }
         }

         // A null arguments dictionary reaches the service as null.
         return ((EsxCliElementImpl)targetObject).InvokeMethod(Name, arguments);
      }

      /// <summary>
      /// Invokes the method on the actual elements, object, setup by the collection.
      /// </summary>
      /// <remarks>
      /// Do not use this method! It is deprecated and will be removed in a future version.
      /// </remarks>
      /// <param name="obj">The object for which to get value.</param>
      /// <param name="arguments">The parameters associated with the method.</param>
      /// <returns>Return value of the invoked method.</returns>
      [Obsolete("This method overload is deprecated and will be removed in a future version.")]
      public object Invoke(object obj, params object[] arguments)
      {
         // Maps positional arguments onto Input in order: the first value fills Input[0], and so
         // on.
         Dictionary<string, object> argumentsDictionary;

         if (arguments != null &&
             arguments.Length > 0)
         {
            // Example: three values against two declared inputs throws, reporting the counts 3 and
            // 2.
            if (arguments.Length > (Input == null ? 0 : Input.Length))
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_EsxCliMethodInfoImpl_Invoke_InvalidArgumentCount",
                                                        "arguments",
                                                        Name,
                                                        arguments.Length.ToString(),
                                                        (Input == null ? "0" : Input.Length.ToString()));
            }

            argumentsDictionary = new Dictionary<string, object>();
            for (int i = 0; i < arguments.Length; i++)
            {
               // A null value for an optional parameter is left out, so it counts as not given. A
               // null value for a mandatory parameter is still sent.
               if (!Input[i].Optional || arguments[i] != null)
                  argumentsDictionary.Add(Input[i].Name, arguments[i]);
            }
         }
         else
         {
            // No arguments were given, so any mandatory input is an error, reported as 0 of
            // Input.Length.
            argumentsDictionary = null;

            if (Input != null)
            {
               foreach (var el in Input)
               {
                  if (!el.Optional)
                  {
                     throw ExceptionHelper.NewInvalidArgument("Client20_EsxCliMethodInfoImpl_Invoke_InvalidArgumentCount",
                                                              "arguments",
                                                              Name,
                                                              "0",
                                                              Input.Length.ToString());
                  }
               }
            }
         }

         // Fewer values than inputs are allowed here without checking the trailing mandatory ones.
         return ((EsxCliElementImpl)obj).InvokeMethod(Name, argumentsDictionary);
      }
   }
}
