/*
 * Builds an ESXCLI view over a host's dynamic type manager: namespace trees of EsxCli elements,
 * their method signatures and help text, and the invocation of dynamic operations. Instance and
 * type descriptions come from the DtmCacheImpl, keyed by a DTM id that GetDtmId derives from the
 * connection and host. An invocation finds the method's type info, puts the parameters in declared
 * order, then either posts a hand-built SOAP envelope over HTTP or calls ExecuteSoap through the
 * internal API client, depending on whether the cache returns an executer reference. Responses are
 * turned back into nested dictionaries, arrays and trimmed strings, guided by cached type info,
 * and faults become VimException instances.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Util10;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using System.Net.Http;
using EvteTo.VimAutomation.Common.Util10;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using EvteTo.Binding.Wcf;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using VimDynamicTypeManagerApi = InternalVimApi_50;
using ObjectCustomizationService = EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace Impl.V1.VM would be found first.
   using VM = EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
   /// <summary>
   /// Every public and internal member reads from the same cache and client given at construction,
   /// so elements, help and invocations for one DTM id all see the same snapshot of instances and
   /// types.
   /// </summary>
   public class DynamicTypeManagerServiceImpl : DynamicTypeManagerService
   {
      #region Constants

      /// <summary>
      /// Id of the dynamic managed object that Help calls to fetch CLI info for a type name.
      /// </summary>
      private const string DTM_CLI_INFO_ID = "ha-dynamic-type-manager-local-cli-cliinfo";
      private const string DTM_CLI_INFO_GET_HELP_METHOD = "VimCLIInfoFetchCLIInfo";
      /// <summary>
      /// Composite format with the element name as {0} (used twice, for the open and close tags)
      /// and the content as {1}; CreateNodeParametersValue uses it to rebuild nested XML parameter
      /// values.
      /// </summary>
      private const string XML_ELEMENT_FORMAT = "<{0}>{1}</{0}>";
      #endregion Constants

      /// <summary>
      /// The VimClient instance that will be used for communications.
      /// </summary>
      private readonly VimClient _client;
      /// <summary>
      /// Holds instance and type descriptions per DTM id; the constructor guarantees it is not
      /// null.
      /// </summary>
      private readonly DtmCacheImpl _dtmCache = null;

      /// <summary>
      /// Initializes a new instance of the <see cref="DynamicTypeManagerServiceImpl"/> class.
      /// </summary>
      public DynamicTypeManagerServiceImpl(VimClient client) : this(client, null) { }

      /// <summary>
      /// A cache passed in lets callers share one cache across services; when it is null, a new
      /// cache bound to the same client is built.
      /// </summary>
      public DynamicTypeManagerServiceImpl(VimClient client, DtmCacheImpl dtmCache)
      {
         _client = client;
         _dtmCache = dtmCache ?? new DtmCacheImpl(client);
      }

      #region EsxCli

      /// <summary>
      /// Resolves the DTM id first, so unsupported hosts or versions throw before any object is
      /// created; the returned EsxCliImpl and its DynamicTypeManagerImpl share that id and the
      /// connection id.
      /// </summary>
      public EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli GetEsxCli(VMHostInterop host)
      {
          var dtmId = GetDtmId(host);
          var dtm = new VM.DynamicTypeManagerImpl(dtmId, _client.ConnectionId);
          return new VM.EsxCliImpl(dtmId, _client.ConnectionId, host.Uid, dtm);
      }

      /// <summary>
      /// Turns the flat list of cached instances into a tree. For example, the type
      /// "vim.EsxCLI.network.ip" splits into vim, EsxCLI, network, ip. The first two parts become
      /// the prefix "vim.EsxCLI" and the id seed "vim-EsxCLI". The part "network" then gives
      /// "vim.EsxCLI.network", and "ip" gives the full type. Each level reuses a matching sibling
      /// or adds a new element, and only levels whose full name is itself an instance type become
      /// invokable.
      /// </summary>
      public List<EsxCliElement> GetEsxCliElements(string dynamicTypeManagerId)
      {
         var esxCli = new List<EsxCliElement>();

         // sort the namespaces in alphabetical order, then create the tree structure
         var namespaces = _dtmCache.GetEsxCliMoInstances(dynamicTypeManagerId).Values
                                  .Where(moInstance => moInstance.Type.ToLower().StartsWith("vim.esxcli."))
                                  .ToDictionary(moInstance => moInstance.Type);

         foreach (var moInstanceRef in namespaces.Values)
         {
            var nameSpaceParts = moInstanceRef.Type.Split('.');

            // The first two parts are only a prefix, not an element of their own, so the loop
            // starts at the third part.
            var currentNamespace = string.Join(".", nameSpaceParts.Take(2));

            string elementId = string.Join("-", nameSpaceParts.Take(2));
            EsxCliElementImpl parent = null;

            foreach (string currentNameSpacePart in nameSpaceParts.Skip(2))
            {
               currentNamespace = string.Format("{0}.{1}", currentNamespace, currentNameSpacePart);

               // An intermediate level is invokable only when its dotted name is itself the type
               // of a cached instance.
               bool isInvokable = namespaces.ContainsKey(currentNamespace);
               // An invokable level takes the instance's real Id. Any other level extends the
               // previous level's id with a dash, so a level under an invokable one builds on that
               // instance's Id, not on the dashed seed.
               elementId = isInvokable ? namespaces[currentNamespace].Id : string.Format(
                  "{0}-{1}", elementId, currentNameSpacePart);

               // A null parent means the current level is top level, so it goes straight into the
               // result list.
               var children = parent == null ? esxCli : parent.ChildElements;

               // Types that share a prefix meet here: an element with the same id at this level is
               // reused rather than duplicated. The cast assumes the lists hold only
               // EsxCliElementImpl.
               var newElement = (EsxCliElementImpl)children.FirstOrDefault(element => element.Id == elementId);
               if (newElement == null)
               {
                  newElement = new EsxCliElementImpl(
                      elementId, currentNameSpacePart, currentNamespace, _client.ConnectionId,
                      DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", dynamicTypeManagerId),
                      isInvokable);

                  if (isInvokable)
                  {
                     // Method signatures are looked up by the element id, which for an invokable
                     // level is the cached instance Id.
                     newElement.Methods.AddRange(this.GetEsxCliElementMethodInfo(dynamicTypeManagerId, elementId));
                  }

                  children.Add(newElement);
               }

               // The element found or created here becomes the parent of the next part.
               parent = newElement;
            }
         }

         return esxCli;
      }

      public EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli.EsxCliObjectInterop CreateEmptyEsxCliObject()
      {
          return new EsxCliObjectImpl();
      }

      /// <summary>
      /// A null or empty id returns every instance of the DTM. A non-empty id returns a one-element
      /// array, or throws an InvalidArgument client exception naming the id when the cache does not
      /// hold it.
      /// </summary>
      internal MoInstanceDescriptorImpl[] QueryMoInstances(string dtmId, string id)
      {

         var dtmMoInstances = _dtmCache.GetDtmMoInstances(dtmId);
         var list = new List<MoInstanceDescriptorImpl>();
         if (!string.IsNullOrEmpty(id))
         {
            if (!dtmMoInstances.ContainsKey(id))
            {
               throw ExceptionHelper.CreateClientSideException(
                        "Client20_DynamicTypeManagerServiceImpl_QueryMoInstances_IdNotFound",
                        ErrorCategory.InvalidArgument,
                        null,
                        null,
                        typeof(VimException),
                        Impl.ResourceHelper.ResourceService,
                        _client.ConnectionId,
                        id);
            }
            else
            {
               list.Add(dtmMoInstances[id]);
            }
         }
         else
         {
            list.AddRange(dtmMoInstances.Values);
         }

         return list.ToArray();
      }

      /// <summary>
      /// Returns null when the cache has no type info for the substring. Otherwise
      /// ExtractProperties walks the returned object's public properties into nested dictionaries.
      /// </summary>
      internal IDictionary<string, object> QueryTypeInfo(string dtmId, string typeSubstring)
      {
          var allTypeInfo = this._dtmCache.GetDtmAllTypeInfo(dtmId, typeSubstring);

          Dictionary<string, object> properties = null;
          if (allTypeInfo != null)
          {
              properties = ExtractProperties(allTypeInfo);
          }
          return properties;
      }

      /// <summary>
      /// The caller's name may or may not carry the type's wsdl name as a prefix. The method info
      /// is looked up without it, but the direct SOAP call sends it with the prefix. For example,
      /// with wsdlName "Foo", both "Bar" and "FooBar" look up "Bar" and invoke "FooBar".
      /// </summary>
      internal object InvokeOperation(string dtmId, string id, string name, IDictionary parameters)
      {
         // Throws DynamicManagedObjectNotFoundException when the id is unknown. The cast assumes
         // the cached type info for an instance is managed-type info.
         var moTypeInfo = (VimDynamicTypeManagerApi.DynamicTypeMgrManagedTypeInfo)this.GetMoTypeInfo(dtmId, id);
         var methodInfo = GetMethodInfo(moTypeInfo, GetMethodNameAsDefined(moTypeInfo.wsdlName, name));
         if (methodInfo == null)
         {
            throw new VimException(
               "Client20_DynamicTypeManagerServiceImpl_InvokeOperation_MethodNotFound", ErrorCategory.InvalidArgument,
               string.Format("Method '{0}' is not defined for type '{1}'.", name, moTypeInfo.name),
               VimExceptionSeverity.Fatal, null, null, null, null);
         }

         // Stays null for a void return or an empty executer response.
         object result = null;
         // Selects the transport: with no reference a raw SOAP POST is sent to the service URL,
         // otherwise the call goes through ExecuteSoap on the internal API.
         var mmeMoRef = _dtmCache.GetMmeMoRef(dtmId);
         if (mmeMoRef == null)
         {
             // SortParameters removes the matched keys from the caller's dictionary and throws if
             // any key is not a declared parameter.
             string soapResponseXmlInnerText = this.InvokeSoap(id, moTypeInfo.wsdlName,
                              GetMethodNameForInvoking(moTypeInfo.wsdlName, name), SortParameters(parameters, methodInfo));
             // A direct SOAP reply holds its value in "returnval" elements.
             result = ParseXmlResponse(dtmId, soapResponseXmlInnerText, methodInfo.returnTypeInfo.type, "returnval");
         }
         else
         {
             // The executer takes the method as "typeName.methodName", built from the cached type
             // and method names rather than the wsdl-prefixed name.
             var operationResult = this.InvokeOperation(mmeMoRef, id,
                                string.Format("{0}.{1}", moTypeInfo.name, methodInfo.name),
                                SortParameters(parameters, methodInfo));

             if (operationResult != null)
             {
                 if (!string.IsNullOrEmpty(operationResult.response))
                 {
                     // Array results are read from "DataObject" elements and single results from
                     // "obj" elements.
                     result = ParseXmlResponse(
                         dtmId, operationResult.response, methodInfo.returnTypeInfo.type,
                         methodInfo.returnTypeInfo.type.EndsWith("[]") ? "DataObject" : "obj");
                 }

                 // The fault is checked after the response has been parsed, so a reply carrying
                 // both still throws.
                 if (operationResult.fault != null)
                 {
                     throw ParseVimFault("Client20_DynamicTypeManagerServiceImpl_InvokeOperation_ViError", operationResult.fault);
                 }
             }
         }
         return result;
      }

      /// <summary>
      /// Returns an empty list when the element id is not a cached instance or its type declares no
      /// methods. A parameter counts as optional when any of its annotations is named "optional";
      /// return info is left null when the method has none.
      /// </summary>
      private List<ObjectCustomizationService.MethodInfo> GetEsxCliElementMethodInfo(string esxCliId, string esxCliElementId)
      {
         var moMethodInfoList = new List<ObjectCustomizationService.MethodInfo>();
         ObjectCustomizationService.MethodInfo moMethodInfo;

         var moInstance = _dtmCache.GetEsxCliMoInstances(esxCliId);

         if (moInstance.ContainsKey(esxCliElementId))
         {
            // Type info is looked up by the instance's Type, and the cast assumes it is
            // managed-type info.
            var typeInfo = (VimDynamicTypeManagerApi.DynamicTypeMgrManagedTypeInfo)_dtmCache.GetEsxCliTypeInfo(esxCliId,
                          moInstance[esxCliElementId].Type);
            if (typeInfo.method != null)
            {
               foreach (var dtmMethodInfo in typeInfo.method)
               {
                  var parameterInfoList = new List<ObjectCustomizationService.ElementInfo>();
                  ObjectCustomizationService.ElementInfo returnInfo = null;

                  if (dtmMethodInfo.paramTypeInfo != null)
                  {
                     foreach (var dtmParameter in dtmMethodInfo.paramTypeInfo)
                     {
                        bool isOptional = false;

                        if (dtmParameter.annotation != null)
                        {
                           foreach (var annotation in dtmParameter.annotation)
                           {
                              if (annotation.name == "optional")
                              {
                                 isOptional = true;
                                 // A single "optional" annotation is enough, so the scan stops at
                                 // the first one.
                                 break;
                              }
                           }
                        }

                        var parameterInfo = new ElementInfoImpl(dtmParameter.type, dtmParameter.name, isOptional);
                        parameterInfoList.Add(parameterInfo);
                     }
                  }

                  if (dtmMethodInfo.returnTypeInfo != null)
                  {
                     returnInfo = new ElementInfoImpl(dtmMethodInfo.returnTypeInfo.type, dtmMethodInfo.returnTypeInfo.name, false);
                  }

                  // A method with no parameters gets null rather than an empty array.
                  moMethodInfo = new EsxCliMethodInfoImpl(dtmMethodInfo.name, returnInfo, parameterInfoList.Count > 0 ? parameterInfoList.ToArray() : null);
                  moMethodInfoList.Add(moMethodInfo);
               }
            }
         }

         return moMethodInfoList;
      }

      /// <summary>
      /// Through a non-ESX session the host's API must pass a 5.0 check. On failure the error says
      /// a direct ESX connection is required when the host passes a 4.0 check, and that esxcli is
      /// unsupported otherwise. Such a host's DTM id comes from its Uid. On a direct ESX session
      /// the server's own version is checked against 4.0 and the id is built from null.
      /// </summary>
      private string GetDtmId(VMHostInterop host)
      {
          string dtmId;
          if (!_client.ConnectivityService.IsEsxSession())
          {
              if (!ConnectivityServiceImpl.IsApiVersionSupported(5, 0, null, host.ApiVersion))
              {
                  throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                     ConnectivityServiceImpl.IsApiVersionSupported(4, 0, null, host.ApiVersion) ?
                        "Client20_DynamicTypeManagerServiceImpl_GetEsxCli_RequiredDirectEsxConnection" :
                        "Client20_DynamicTypeManagerServiceImpl_GetEsxCli_EsxcliNotSupported",
                     "VMHost", host.Name);
              }
              dtmId = DtmCacheImpl.GetDtmId(host.Uid);
          }
          else
          {
              ConnectivityServiceImpl.TryValidateApiVersionSupported(4, 0, null, _client.ConnectivityService.ViNetClient.ServiceContent.About.Version);
              dtmId = DtmCacheImpl.GetDtmId(null);
          }

          return dtmId;
      }

      /// <summary>
      /// Packs the ordered parameters into executer arguments. Keys that repeat, as an array
      /// parameter does, share one argument whose value is the concatenated elements. For example,
      /// ("a","1") and ("a","2") give a single argument "a" with val &lt;a
      /// xmlns="urn:vim25"&gt;1&lt;/a&gt;&lt;a xmlns="urn:vim25"&gt;2&lt;/a&gt;. Values go into the
      /// element text unchanged, so element strings from CreateNodeParametersValue stay markup.
      /// </summary>
      private VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapResult InvokeOperation(
          VimDynamicTypeManagerApi.ManagedObjectReference mmeMoRef, string objectId,
          string methodNameForInvoking, List<KeyValuePair<string, string>> parameters)
      {
          VimDynamicTypeManagerApi.InternalvimPortTypeClient internalVimClient;
          VimDynamicTypeManagerApi.InternalServiceInstanceContent serviceInstanceContent;
          // Each call fetches the internal client and its service content from the connectivity
          // service through out parameters.
          _client.ConnectivityService.GetInternalVimService50(out internalVimClient, out serviceInstanceContent);

          List<VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapArgument> arguments = null;
          if (parameters != null)
          {
              arguments = new List<VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapArgument>();
              foreach (var parameter in parameters)
              {
                  // A linear search keeps the first-seen order of argument names while merging
                  // repeated keys.
                  var soapArgument = arguments.Find((soapArg) => soapArg.name == parameter.Key);
                  if (soapArgument == null)
                  {
                      soapArgument = new VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapArgument();
                      soapArgument.name = parameter.Key;
                      soapArgument.val = string.Format("<{0} xmlns=\"urn:vim25\">{1}</{0}>", parameter.Key, parameter.Value);
                      arguments.Add(soapArgument);
                  }
                  else
                  {
                      soapArgument.val = string.Format("{0}{1}", soapArgument.val, string.Format("<{0} xmlns=\"urn:vim25\">{1}</{0}>", parameter.Key, parameter.Value));
                  }
              }
          }

          VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapResult results;
          try
          {
              // The null-conditional chain yields null when the reply or its inner response is
              // missing, and the caller then returns null.
              results = internalVimClient.ExecuteSoap(new VimDynamicTypeManagerApi.ExecuteSoapRequest()
              {
                  ExecuteSoap = new VimDynamicTypeManagerApi.ExecuteSoapRequestType()
                  {
                      _this = mmeMoRef,
                      moid = objectId,
                      version = "vim25/5.0",
                      method = methodNameForInvoking,
                      argument = arguments?.ToArray()
                  }
              })?.ExecuteSoapResponse?.returnval;
          }
          catch (FaultException e)
          {
              // Server faults from the internal API are converted by the client's error service
              // under this error id.
              throw _client.ErrorService.HandleInternalVim50FaultException(
                  e, "Client20_DynamicTypeManagerServiceImpl_InvokeOperation_VC_ViError");
          }

          return results;
      }
      #endregion
      #region EsxCli element help

      /// <summary>
      /// Calls the CLI info help method with typeName set to fullName, and throws ObjectNotFound
      /// when no result comes back. Every cached type that starts with fullName as a plain string
      /// prefix, not split on dots, is added as a child. Each child collects its own matching types
      /// in turn, so a type several levels deep is fetched once for each ancestor above it.
      /// </summary>
      public EsxCliHelp Help(string esxCliId, string fullName)
      {
         var param = new Dictionary<string, object>();
         param["typeName"] = fullName;

         DynamicManagedObject dtm = new VM.DynamicManagedObjectImpl(DTM_CLI_INFO_ID, _client.ConnectionId, esxCliId);
         var result = dtm.InvokeOperation(DTM_CLI_INFO_GET_HELP_METHOD, param);
         if (result == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                    "Client20_DynamicTypeManagerServiceImpl_Help_MissingHelp",
                    ErrorCategory.ObjectNotFound,
                    fullName,
                    null,
                    typeof(ViError),
                    Impl.ResourceHelper.ResourceService,
                    _client.ConnectionId,
                    fullName);
         }

         // The cast assumes the help result is a string-keyed dictionary.
         var hintTable = (Dictionary<string, object>)result;
         var namespaceHelp = ParseVimCliInfo(fullName, hintTable);

         var namespaceList = _dtmCache.GetEsxCliMoInstances(esxCliId);
         var childNamespaces = new List<EsxCliHelp>();
         foreach (MoInstanceDescriptorImpl moDescriptor in namespaceList.Values)
         {
            if (moDescriptor.Type.StartsWith(fullName) && moDescriptor.Type != fullName)
            {
               childNamespaces.Add(this.Help(esxCliId, moDescriptor.Type));
            }
         }
         // The child list is assigned only when it is non-empty, so a leaf keeps its default
         // ChildElement.
         if (childNamespaces.Count > 0)
         {
            ((EsxCliHelpImpl)namespaceHelp).ChildElement = childNamespaces;
         }

         return namespaceHelp;
      }

      /// <summary>
      /// Builds the whole namespace help first, then picks the first method whose Name matches
      /// exactly. The same ObjectNotFound error is thrown when the namespace has no methods and
      /// when none matches.
      /// </summary>
      public EsxCliMethodHelp Help(string esxCliId, string fullName, string methodName)
      {
         EsxCliMethodHelp methodHelp = null;
         var namespaceHelp = this.Help(esxCliId, fullName);

         if (namespaceHelp.Method == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                    "Client20_DynamicTypeManagerServiceImpl_Help_Method_MissingHelp",
                    ErrorCategory.ObjectNotFound,
                    fullName,
                    null,
                    typeof(ViError),
                    Impl.ResourceHelper.ResourceService,
                    _client.ConnectionId,
                    methodName);
         }

         foreach (EsxCliMethodHelp method in namespaceHelp.Method)
         {
            if (method.Name == methodName)
            {
               methodHelp = method;
               break;
            }
         }

         if (methodHelp == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                    "Client20_DynamicTypeManagerServiceImpl_Help_Method_MissingHelp",
                    ErrorCategory.ObjectNotFound,
                    fullName,
                    null,
                    typeof(ViError),
                    Impl.ResourceHelper.ResourceService,
                    _client.ConnectionId,
                    methodName);
         }

         return methodHelp;
      }

      /// <summary>
      /// Reads the CLI info dictionary returned by the help call. The "method", "param", "hints"
      /// and "ret" entries may be null, and each null simply leaves the matching result null. The
      /// Dictionary indexer throws KeyNotFoundException when a key is absent altogether. Each
      /// method's full display name is moType plus its displayName, so "a.b" and "get" give
      /// "a.b.get".
      /// </summary>
      private static EsxCliHelpImpl ParseVimCliInfo(string moType, Dictionary<string, object> vimCliInfo)
      {
         List<EsxCliMethodHelp> methodHelp = null;

         if (vimCliInfo["method"] != null)
         {
            methodHelp = new List<EsxCliMethodHelp>();

            foreach (Dictionary<string, object> method in (IEnumerable<object>)vimCliInfo["method"])
            {
               var fullDisplayName = string.Format("{0}.{1}", moType, method["displayName"]);

               List<EsxCliParameterHelp> methodParameterHelp = null;
               if (method["param"] != null)
               {
                  methodParameterHelp = new List<EsxCliParameterHelp>();
                  foreach (Dictionary<string, object> parameter in (IEnumerable<object>)method["param"])
                  {
                     methodParameterHelp.Add((EsxCliParameterHelp)ParseParameterInfo(fullDisplayName, parameter));
                  }
               }

               Dictionary<string, string> h = null;
               if (method["hints"] != null)
               {
                  h = new Dictionary<string, string>();
                  foreach (Dictionary<string, object> hint in (IEnumerable<object>)method["hints"])
                  {
                     // Dictionary.Add throws if a method lists the same hint key twice.
                     h.Add((string)hint["key"], (string)hint["value"]);
                  }
               }

               EsxCliParameterHelpImpl methodReturnInfo = null;
               if (method["ret"] != null)
               {
                  methodReturnInfo = ParseParameterInfo(fullDisplayName, (Dictionary<string, object>)method["ret"]);
               }

               var methodHelpImpl = new EsxCliMethodHelpImpl(
                  (string)method["displayName"], fullDisplayName, (string)method["name"], (string)method["help"],
                  methodReturnInfo, methodParameterHelp != null ? methodParameterHelp.ToArray() : null, h);

               methodHelp.Add(methodHelpImpl);
            }
         }

         return new EsxCliHelpImpl((string)vimCliInfo["displayName"], moType, (string)vimCliInfo["name"], (string)vimCliInfo["help"], methodHelp);
      }

      /// <summary>
      /// Constraints and aliases become string arrays, or null when their entries are null; the
      /// other fields are cast straight to string.
      /// </summary>
      private static EsxCliParameterHelpImpl ParseParameterInfo(string methodFullDisplayName, Dictionary<string, object> parameterInfo)
      {
         List<string> constraints = null;
         if (parameterInfo["constraint"] != null)
         {
            constraints = new List<string>();
            foreach (object constraint in (IEnumerable<object>)parameterInfo["constraint"])
            {
               constraints.Add((string)constraint);
            }
         }

         List<string> aliases = null;
         if (parameterInfo["aliases"] != null)
         {
            aliases = new List<string>();
            foreach (object alias in (IEnumerable<object>)parameterInfo["aliases"])
            {
               aliases.Add((string)alias);
            }
         }

         return new EsxCliParameterHelpImpl((string)parameterInfo["displayName"], methodFullDisplayName, (string)parameterInfo["name"],
                                            (string)parameterInfo["help"],
                                            constraints != null ? constraints.ToArray() : null, (string)parameterInfo["default"],
                                            aliases != null ? aliases.ToArray() : null);
      }

      #endregion

      #region Soap invoke

      /// <summary>
      /// Serializes the envelope from FormatMethodInvokeSoapMessage to a string and POSTs it as
      /// text/xml with the vim25/5.0 SOAPAction header. The call blocks on the async send and read
      /// through GetAwaiter().GetResult(). A successful status returns the raw body for
      /// ParseXmlResponse. Otherwise the body is checked for an ESXCLI CLI fault before falling
      /// back to the HTTP status error.
      /// </summary>
      private string InvokeSoap(
         string moId, string wsdlName, string methodNameForInvoking, List<KeyValuePair<string, string>> parameters)
      {
         // The connection's own /sdk address (ServerUri is "port@host", a connection key, not an address).
         var serverUrl = _client.Config.ServiceUrl;
         var httpWebRequest = new HttpRequestMessage(HttpMethod.Post, serverUrl);
         httpWebRequest.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/xml"));

         httpWebRequest.Headers.Add("SOAPAction", "\"urn:vim25/5.0\"");

         // Setup soap request
         var message = FormatMethodInvokeSoapMessage(moId, wsdlName, methodNameForInvoking, parameters);
         using (MemoryStream data = new MemoryStream())
         {
            // Disposing the writer flushes its buffered output into the stream, which must happen
            // before the stream is rewound and read.
            using (XmlWriter writer = XmlWriter.Create(data))
               message.WriteTo(writer);

            // Rewinds so the reader starts at the first byte written.
            data.Seek(0, SeekOrigin.Begin);

            string infoContent;
            using (StreamReader reader = new StreamReader(data))
               infoContent = reader.ReadToEnd();

            httpWebRequest.Content = new StringContent(infoContent, Encoding.UTF8, "text/xml");
         }

         // The HTTP client reuses the current session secret and the server certificate validation
         // handler of this connection.
         using (var client = HttpClientUtil.CreateHttpClientWithSessionReuse(
               _client.ConnectivityService.GetValidationHandlerForCurrentServer(),
               _client.ConnectivityService.GetSessionSecret()))
         {
            try
            {
               var sendAsyncTask = client.SendAsync(httpWebRequest).GetAwaiter();
               var result = sendAsyncTask.GetResult();

               var readAsyncTask = result.Content.ReadAsStringAsync().GetAwaiter();
               string errorResponse = readAsyncTask.GetResult();

               if (result.IsSuccessStatusCode)
               {
                  return errorResponse;
               }

               // Certain ESXCLI errors handled through XMLParser
               var exception = ConvertEsxCliFault(errorResponse, DtmCacheImpl.GetDtmId(null));
               if (exception == null)
               {
                  // EnsureSuccessStatusCode throws HttpRequestException here, which the catch
                  // below converts with the web-exception error id.
                  result.EnsureSuccessStatusCode();
                  return errorResponse;
               }
               else
               {
                  throw _client.ErrorService.ConvertRawServerException(
                     "Client20_DynamicTypeManagerServiceImpl_InvokeSoap_ViError_WebException", exception);
               }
            }
            catch (HttpRequestException webException)
            {
               throw _client.ErrorService.ConvertRawServerException(
                        "Client20_DynamicTypeManagerServiceImpl_InvokeSoap_ViError_WebException", webException);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException(
                        "Client20_DynamicTypeManagerServiceImpl_InvokeSoap_ViError", e);
            }
         }
      }

      /// <summary>
      /// Returns null unless the parsed "detail" holds a VimEsxCLICLIFaultFault dictionary with an
      /// errMsg entry. errMsg may be a single string or an object array, and several messages are
      /// joined with newlines. For example, ["a","b"] gives "a\nb". The raw response becomes the
      /// inner exception. A body that is not XML makes ParseXmlResponse throw.
      /// </summary>
      private Exception ConvertEsxCliFault(string errorResponse, string dtmId)
      {
         if (errorResponse == null)
         {
            return null;
         }

         Exception ace = null;
         var errorDetail = ParseXmlResponse(
            dtmId, errorResponse, "VimEsxCLICLIFaultFault",
            "detail");
         var unmanagedFault = errorDetail as Dictionary<string, object>;
         if (unmanagedFault != null && unmanagedFault.ContainsKey("VimEsxCLICLIFaultFault")
                  && unmanagedFault["VimEsxCLICLIFaultFault"] is Dictionary<string, object>)
         {
            var fault = (Dictionary<string, object>)unmanagedFault["VimEsxCLICLIFaultFault"];
            if (fault.ContainsKey("errMsg"))
            {
               var msgs = new List<string>();
               if (fault["errMsg"] is object[])
               {
                  foreach (object m in (object[])fault["errMsg"])
                  {
                     msgs.Add((string)m);
                  }
               }
               else
               {
                  msgs.Add((string)fault["errMsg"]);
               }
               string message = string.Join("\n", msgs.ToArray());
               var innerE = new Exception(errorResponse);
               ace = new Exception(message, innerE);
            }
         }

         return ace;
      }

      /// <summary>
      /// A node with no markup inside, or with exactly one text child, yields its trimmed text. Any
      /// other node becomes a dictionary. When the cache has data-type info for returnType
      /// (brackets trimmed), every declared property gets a key, null when absent. Array properties
      /// always become arrays, even with one element. Without type info, children are grouped by
      /// element name, and only names seen more than once become arrays. So
      /// &lt;a&gt;&lt;x&gt;1&lt;/x&gt;&lt;x&gt;2&lt;/x&gt;&lt;y&gt;3&lt;/y&gt;&lt;/a&gt; gives {x:
      /// ["1","2"], y: "3"}.
      /// </summary>
      private object ExtractPropertiesFromXmlNode(string dtmId, XmlNode node, string returnType)
      {
         object result = null;
         if (node != null)
         {
            // A null node yields null, which is how missing child elements turn into null property
            // values.
            if (node.InnerText == node.InnerXml ||
                (node.ChildNodes != null && node.ChildNodes.Count == 1 && node.ChildNodes[0].Name == "#text"))
            {
               result = node.InnerText.Trim();
            }
            else
            {
               result = new Dictionary<string, object>();
               // The cast assumes any cached type info for the return type is data-type info.
               var ci = (VimDynamicTypeManagerApi.DynamicTypeMgrDataTypeInfo)this._dtmCache.GetDtmTypeInfo(dtmId,
                        returnType.Trim(new[] { '[', ']' }));

               if (ci != null)
               {
                  if (ci.property != null)
                  {
                     foreach (var prop in ci.property)
                     {
                        if (prop.type.EndsWith("[]"))
                        {
                           var childNodes = GetChildNodes(node, prop.name);
                           // GetChildNodes returns null rather than an empty list, so a missing
                           // array property maps to null, not to an empty array.
                           if (childNodes != null)
                           {
                              var resultArray = new List<object>(childNodes.Count);
                              foreach (XmlNode child in childNodes)
                              {
                                 resultArray.Add(ExtractPropertiesFromXmlNode(dtmId, child, prop.type.Trim(new[] { '[', ']' })));
                              }

                              ((Dictionary<string, object>)result).Add(prop.name, resultArray.ToArray());
                           }
                           else
                           {
                              ((Dictionary<string, object>)result).Add(prop.name, null);
                           }
                        }
                        else
                        {
                           // Only the first matching child is read for a scalar property.
                           var childNode = GetSingleChildNode(node, prop.name);
                           object r = null;
                           if (childNode != null)
                           {
                              r = ExtractPropertiesFromXmlNode(dtmId, childNode, prop.type);
                           }
                           ((Dictionary<string, object>)result).Add(prop.name, r);
                        }
                     }
                  }
               }
               else if (node.ChildNodes != null)
               {
                  Dictionary<string, List<XmlNode>> childrenTable = new Dictionary<string, List<XmlNode>>();
                  foreach (XmlNode child in node.ChildNodes)
                  {
                     if (!childrenTable.ContainsKey(child.Name))
                     {
                        childrenTable[child.Name] = new List<XmlNode>();
                     }

                     childrenTable[child.Name].Add(child);
                  }

                  foreach (string childrenName in childrenTable.Keys)
                  {
                     if (childrenTable[childrenName].Count > 1)
                     {
                        var resultArray = new List<object>(childrenTable[childrenName].Count);
                        foreach (XmlNode child in childrenTable[childrenName])
                        {
                           // Without type info, the child's element name is passed on as its type
                           // name for the nested lookup.
                           resultArray.Add(ExtractPropertiesFromXmlNode(dtmId, child, childrenName));
                        }

                        ((Dictionary<string, object>)result).Add(childrenName, resultArray.ToArray());
                     }
                     else
                     {
                        ((Dictionary<string, object>)result)[childrenName]
                           = ExtractPropertiesFromXmlNode(dtmId, childrenTable[childrenName][0], childrenName);
                     }
                  }
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Produces Envelope, then Body, then the method element in urn:vim25. The method element
      /// holds _this, whose type attribute is the wsdl name and whose text is the object id,
      /// followed by one element per parameter in list order. For example, ("a","1") adds
      /// &lt;a&gt;1&lt;/a&gt;, and a null value adds an empty element. Setting InnerText escapes
      /// markup characters, so values holding element strings are sent as text here, unlike on the
      /// ExecuteSoap path.
      /// </summary>
      private static XmlDocument FormatMethodInvokeSoapMessage(string moId, string wsdlName, string methodName, List<KeyValuePair<string, string>> parameters)
      {
         var soapRequest = new XmlDocument();

         XmlNode soapEnvelope = soapRequest.CreateElement("soapenv:Envelope", "http://schemas.xmlsoap.org/soap/envelope/");

         var soapAttribute = soapRequest.CreateAttribute("xmlns:soapenc");
         soapAttribute.Value = "http://schemas.xmlsoap.org/soap/envelope/encoding/";
         soapEnvelope.Attributes.Append(soapAttribute);

         var xsiAttribute = soapRequest.CreateAttribute("xmlns:xsi");
         xsiAttribute.Value = "http://www.w3.org/2001/XMLSchema-instance";
         soapEnvelope.Attributes.Append(xsiAttribute);

         var xsdAttribute = soapRequest.CreateAttribute("xmlns:xsd");
         xsdAttribute.Value = "http://www.w3.org/2001/XMLSchema";
         soapEnvelope.Attributes.Append(xsdAttribute);

         XmlNode body = soapRequest.CreateElement("soapenv:Body", soapEnvelope.NamespaceURI);
         soapEnvelope.AppendChild(body);
         XmlNode method = soapRequest.CreateElement(methodName, "urn:vim25");
         XmlNode methodThiz = soapRequest.CreateElement("_this", method.NamespaceURI);
         XmlAttribute attr = soapRequest.CreateAttribute("type");
         attr.Value = wsdlName;
         methodThiz.Attributes.Append(attr);
         methodThiz.InnerText = moId;
         method.AppendChild(methodThiz);

         if (parameters != null)
         {
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
               XmlNode parameterNode = soapRequest.CreateElement(parameter.Key, method.NamespaceURI);
               if (parameter.Value != null)
               {
                  parameterNode.InnerText = parameter.Value;
               }

               method.AppendChild(parameterNode);
            }
         }
         body.AppendChild(method);
         var xmlDeclaration = soapRequest.CreateXmlDeclaration("1.0", "utf-8", null);
         // The declaration is appended before the envelope so it is the document's first child.
         soapRequest.AppendChild(xmlDeclaration);
         soapRequest.AppendChild(soapEnvelope);
         return soapRequest;
      }

      /// <summary>
      /// Void returns give null without parsing. The expected element name is matched anywhere in
      /// the document. If no element has that name, the document element's children are used
      /// instead. Array types give an object array of every match, and other types give only the
      /// first.
      /// </summary>
      private object ParseXmlResponse(string dtmId, string soapResponse, string returnType, string expectedElementName)
      {
         object returnValue = null;
         if (returnType != "void")
         {
            var soapResult = new XmlDocument();
            // A null resolver keeps external entities or DTDs in the reply from being fetched.
            soapResult.XmlResolver = null;
            soapResult.InnerXml = soapResponse;
            var nodeList = soapResult.GetElementsByTagName(expectedElementName);

            var isArrayResult = returnType.EndsWith("[]");

            if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(nodeList))
            {
               nodeList = soapResult.DocumentElement != null ? soapResult.DocumentElement.ChildNodes : null;
            }

            if (nodeList != null)
            {
               var results = new List<object>();

               foreach (XmlNode node in nodeList)
               {
                  results.Add(ExtractPropertiesFromXmlNode(dtmId, node, returnType.Trim(new[] { '[', ']' })));
               }

               if (isArrayResult)
               {
                  returnValue = results.ToArray();
               }
               else
               {
                  returnValue = results[0];
               }
            }
         }

         return returnValue;
      }

      /// <summary>
      /// Starts from faultMsg, and when detail XML is present appends the text of its root, as
      /// "Message: X;\nInnerText: Y". The first child element of the root is deserialized into a
      /// MethodFault, converted with VIConvert, and handed to the error service. Without detail or
      /// a child element, a generic fatal VimException carrying the message is returned for the
      /// caller to throw.
      /// </summary>
      private VimException ParseVimFault(string errorId, VimDynamicTypeManagerApi.ReflectManagedMethodExecuterSoapFault fault)
      {
         string message = fault.faultMsg;
         if (!string.IsNullOrEmpty(fault.faultDetail))
         {
            var faultRoot = XDocument.Parse(fault.faultDetail).Root;
            if (faultRoot != null)
            {
               message = string.Format("Message: {0};\nInnerText: {1}", message, faultRoot.Value);
               var faultNode = faultRoot.Elements().FirstOrDefault();
               if (faultNode != null)
               {
                  var serializer = MethodFaultXmlSerializer<VimDynamicTypeManagerApi.MethodFault>.GetPregeneratedSerializer(
                     typeof(VimDynamicTypeManagerApi.InternalvimPortTypeClient));

                  VimDynamicTypeManagerApi.MethodFault wcfFault = FaultUtility.GetMethodFault<VimDynamicTypeManagerApi.MethodFault>(() => faultNode.CreateReader(), serializer);

                  var vimFault = EvteTo.Vim.VIConvert.ToVim(wcfFault) as EvteTo.Vim.MethodFault;
                  return _client.ErrorService.ConvertMethodFault(vimFault, errorId, ErrorCategory.NotSpecified, message);
               }
            }
         }
         return new VimException(
            errorId, ErrorCategory.NotSpecified, message,
            VimExceptionSeverity.Fatal, null, null, null, null);
      }

      #endregion soap invoke

      #region Utilities

      /// <summary>
      /// Maps an object's public properties into a dictionary by name, and a null object yields
      /// null. Generic types, strings, and arrays of either are copied as they stand. Other arrays
      /// become arrays of dictionaries, or null. Any other property is walked recursively in the
      /// same way.
      /// </summary>
      private static Dictionary<string, object> ExtractProperties(object obj)
      {
         Dictionary<string, object> result = null;

         if (obj != null)
         {
            result = new Dictionary<string, object>();
            PropertyInfo[] properties = obj.GetType().GetProperties();
            foreach (PropertyInfo pi in properties)
            {
               object val;
               if (pi.PropertyType.IsGenericType ||
                   pi.PropertyType == typeof(string) ||
                   (pi.PropertyType.IsArray && (pi.PropertyType.GetElementType().IsGenericType || pi.PropertyType.GetElementType() == typeof(string))))
               {
                  val = pi.GetValue(obj, null);
               }
               else if (pi.PropertyType.IsArray)
               {
                  List<Dictionary<string, object>> resultArray = new List<Dictionary<string, object>>();
                  object piVal = pi.GetValue(obj, null);
                  if (piVal != null)
                  {
                     foreach (var item in (IEnumerable)piVal)
                     {
                        resultArray.Add(ExtractProperties(item));
                     }
                     val = resultArray.ToArray();
                  }
                  else
                  {
                     val = null;
                  }
               }
               else
               {
                  val = ExtractProperties(pi.GetValue(obj, null));
               }

               result.Add(pi.Name, val);
            }
         }

         return result;
      }

      /// <summary>
      /// Resolves the instance's Type through the DTM's instance table, then fetches that type's
      /// info. An unknown id throws DynamicManagedObjectNotFoundException.
      /// </summary>
      private VimDynamicTypeManagerApi.DynamicData GetMoTypeInfo(string dtmId, string moId)
      {
         MoInstanceDescriptorImpl result;
         var dtmMoInstances = _dtmCache.GetDtmMoInstances(dtmId);
         if (!dtmMoInstances.TryGetValue(moId, out result))
         {
             throw new DynamicManagedObjectNotFoundException(moId, "Client20_DynamicTypeManagerServiceImpl_GetMoTypeInfo_ObjectNotFound",
                                      string.Format(Strings.Client20_DynamicTypeManagerServiceImpl_GetMoTypeInfo_ObjectNotFound, moId));
         }

         return _dtmCache.GetDtmTypeInfo(dtmId, result.Type);
      }

      /// <summary>
      /// Strips the wsdl name when the method name starts with it, so "FooBar" with "Foo" gives
      /// "Bar". Replace removes every occurrence of the wsdl name, not only the leading one. Names
      /// without the prefix are returned unchanged.
      /// </summary>
      private static string GetMethodNameAsDefined(string moWsdlName, string methodName)
      {
         string methodNameAsDefined = methodName;
         if (methodName.StartsWith(moWsdlName))
         {
            methodNameAsDefined = methodName.Replace(moWsdlName, "");
         }

         return methodNameAsDefined;
      }

      /// <summary>
      /// Adds the wsdl name prefix only when it is missing, so both "Bar" and "FooBar" become
      /// "FooBar" for "Foo".
      /// </summary>
      private static string GetMethodNameForInvoking(string moWsdlName, string methodName)
      {
         string methodNameForInvoking = methodName;
         if (!methodName.StartsWith(moWsdlName))
         {
            methodNameForInvoking = moWsdlName + methodName;
         }

         return methodNameForInvoking;
      }

      /// <summary>
      /// Linear search for the first method with an exact name match. Returns null when the type
      /// info, its method list or any match is missing, and InvokeOperation treats null as an
      /// unknown method.
      /// </summary>
      private static VimDynamicTypeManagerApi.DynamicTypeMgrMethodTypeInfo GetMethodInfo(VimDynamicTypeManagerApi.DynamicTypeMgrManagedTypeInfo typeInfo, string methodNameAsDefined)
      {
         VimDynamicTypeManagerApi.DynamicTypeMgrMethodTypeInfo methodInfo = null;
         if (typeInfo != null && typeInfo.method != null)
         {
            foreach (VimDynamicTypeManagerApi.DynamicTypeMgrMethodTypeInfo dtmmi in typeInfo.method)
            {
               if (dtmmi.name == methodNameAsDefined)
               {
                  methodInfo = dtmmi;
                  break;
               }
            }
         }

         return methodInfo;
      }

      /// <summary>
      /// Returns the first direct child with the given name, or null; deeper descendants are not
      /// searched.
      /// </summary>
      private static XmlNode GetSingleChildNode(XmlNode parent, string nodeName)
      {
         XmlNode result = null;
         foreach (XmlNode node in parent.ChildNodes)
         {
            if (node.Name == nodeName)
            {
               result = node;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Collects all direct children with the given name, and returns null instead of an empty
      /// list when there are none.
      /// </summary>
      private static List<XmlNode> GetChildNodes(XmlNode parent, string nodeName)
      {
         var result = new List<XmlNode>();
         foreach (XmlNode node in parent.ChildNodes)
         {
            if (node.Name == nodeName)
            {
               result.Add(node);
            }
         }

         if (result.Count <= 0)
         {
            return null;
         }
         return result;
      }

      /// <summary>
      /// Emits parameters in the order the method declares them, whatever order the caller's
      /// dictionary uses. Each matched key is removed from the caller's dictionary, so anything
      /// left afterwards was not declared and triggers an InvalidArgument exception listing the
      /// names. For example, declared [a,b] with {b:1,a:2} gives [(a,"2"),(b,"1")], and {c:1}
      /// throws naming "c". A null dictionary gives an empty list.
      /// </summary>
      private List<KeyValuePair<string, string>> SortParameters(IDictionary parameters, VimDynamicTypeManagerApi.DynamicTypeMgrMethodTypeInfo methodInfo)
      {
         List<KeyValuePair<string, string>> orderedParameters = new List<KeyValuePair<string, string>>();

         if (methodInfo.paramTypeInfo != null && parameters != null)
         {
            foreach (VimDynamicTypeManagerApi.DynamicTypeMgrParamTypeInfo dtmpi in methodInfo.paramTypeInfo)
            {
               if (parameters.Contains(dtmpi.name))
               {
                  AddParameterToOrderedList(parameters[dtmpi.name], dtmpi.name, orderedParameters);
                  parameters.Remove(dtmpi.name);
               }
            }
         }
         if (parameters != null && parameters.Count > 0)
         {
            var parameterNames = new List<string>();
            foreach (string paramName in parameters.Keys)
            {
               parameterNames.Add(paramName);
            }
            throw ExceptionHelper.CreateClientSideException(
               "Client20_DynamicTypeManagerServiceImpl_SortParameters_UnexpectedParameters",
               ErrorCategory.InvalidArgument, parameters, null,
               typeof(VimException), Impl.ResourceHelper.ResourceService, _client.ConnectionId, string.Join(", ", parameterNames.ToArray()));
         }

         return orderedParameters;
      }

      /// <summary>
      /// Arrays are flattened into repeated entries under the same name, recursing into nested
      /// arrays. An XmlNode contributes one entry per child, named by the child, and the name
      /// argument is ignored. Any other value becomes a single entry.
      /// </summary>
      private static void AddParameterToOrderedList(object parameter, string name, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         if (parameter is Array)
         {
            AddParameterToOrderedList((Array)parameter, name, orderedParameters);
         }
         else if (parameter is XmlNode)
         {
            AddParameterToOrderedList((XmlNode)parameter, orderedParameters);
         }
         else
         {
            orderedParameters.Add(CreateParameter(parameter, name));
         }
      }

      private static void AddParameterToOrderedList(Array parameters, string name, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         foreach (object parameter in parameters)
         {
            AddParameterToOrderedList(parameter, name, orderedParameters);
         }
      }

      /// <summary>
      /// Each child element becomes its own parameter named by its element name, with its value
      /// built by CreateNodeParametersValue.
      /// </summary>
      private static void AddParameterToOrderedList(XmlNode xmlDocument, ICollection<KeyValuePair<string, string>> orderedParameters)
      {
         foreach (XmlNode childNode in xmlDocument.ChildNodes)
         {
            orderedParameters.Add(CreateParameter(childNode));
         }
      }

      private static KeyValuePair<string, string> CreateParameter(XmlNode node)
      {
         string value = CreateNodeParametersValue(node);
         return new KeyValuePair<string, string>(node.Name, value);
      }

      /// <summary>
      /// With several children, each child is rebuilt as &lt;name&gt;value&lt;/name&gt; and the
      /// results are concatenated, so &lt;p&gt;&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;&lt;/p&gt;
      /// gives "&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;". With one child, that child's Value is
      /// used; with none, the node's own Value is used.
      /// </summary>
      private static string CreateNodeParametersValue(XmlNode xmlRoot)
      {
         StringBuilder sb = new StringBuilder();
         if (xmlRoot.ChildNodes.Count > 1)
         {
            foreach (XmlNode node in xmlRoot.ChildNodes)
            {
               string childValue = CreateNodeParametersValue(node);
               sb.AppendFormat(XML_ELEMENT_FORMAT, node.Name, childValue);
            }
         }
         else if (xmlRoot.ChildNodes.Count == 1)
         {
            sb.Append(xmlRoot.ChildNodes[0].Value);
         }
         else
         {
            sb.Append(xmlRoot.Value);
         }

         return sb.ToString();
      }

      private static KeyValuePair<string, string> CreateParameter(object parameter, string name)
      {
         string value = SerializeParameter(parameter);

         return new KeyValuePair<string, string>(name, value);
      }

      /// <summary>
      /// Null becomes an empty string; anything else uses its ToString.
      /// </summary>
      private static string SerializeParameter(object parameter)
      {
         string value = "";
         if (parameter != null)
         {
            value = parameter.ToString();
         }

         return value;
      }

      #endregion Utilities

      #region ICliService

      /// <summary>
      /// An EsxCli root yields the top-level namespaces keyed by the RDN of its Uid. Any other
      /// value is cast to EsxCliElement, and its children are looked up by FullName under the
      /// "EsxCli" RDN of its Uid. A value that is neither makes the cast throw.
      /// </summary>
      public Dictionary<string, EsxCliElement> GetEsxCliElements(object parentElement)
      {
         Dictionary<string, EsxCliElement> result;
         if (parentElement is EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli)
         {
            var rdn = DistinguishedName.GetRdnValue(((EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli)parentElement).Uid);
            result = this.GetRootEsxCliNamespaces(rdn);
         }
         else
         {
            var rdn = DistinguishedName.GetRdnValue(((EsxCliElement)parentElement).Uid, "EsxCli");
            result = this.GetEsxCliChildElements(rdn, ((EsxCliElement)parentElement).FullName);
         }
         return result;
      }

      /// <summary>
      /// Recovers the cache id from the element's Uid and delegates to the private overload, keyed
      /// by the element's Id.
      /// </summary>
      public List<ObjectCustomizationService.MethodInfo> GetEsxCliElementMethodInfo(EsxCliElement esxCliElement)
      {
          var esxCliId = DistinguishedName.GetRdnValue(esxCliElement.Uid, "EsxCli");
          return this.GetEsxCliElementMethodInfo(esxCliId, esxCliElement.Id);
      }

      /// <summary>
      /// Groups cached types by their first three dotted parts, for example "vim.EsxCLI.network".
      /// The id recorded for each group comes from the first instance seen in that group. One
      /// element is then built per group, keyed by the third part, so two groups that differ only
      /// in the first two parts would collide in Add.
      /// </summary>
      private Dictionary<string, EsxCliElement> GetRootEsxCliNamespaces(string esxCliId)
      {
          var rootEsxCliElementDictionary = new Dictionary<string, EsxCliElement>(); 
          var moInstanceDictionary = _dtmCache.GetEsxCliMoInstances(esxCliId);

          // we first filter all namespaces so that we have
          // unique namespaces -> element id
          // e.g. rootnamespace.namespace1.namespace2.namespace3.element1 -> id1 
          // result { rootnamespace.namespace1.namespace2.namespace3 -> id1 }
          var filteredNamespaceDictionary = new Dictionary<string, string>();
          foreach (var moInstance in moInstanceDictionary.Values)
          {
              if (moInstance.Type.ToLower().StartsWith("vim.esxcli."))
              {
                  var typeParts = moInstance.Type.Split('.');
                  // Types passing the prefix test have at least three parts, because "vim.esxcli."
                  // must be followed by something.
                  var rootNamespaceElementId = string.Format("{0}.{1}.{2}", typeParts[0], typeParts[1], typeParts[2]);

                  if (!filteredNamespaceDictionary.ContainsKey(rootNamespaceElementId))
                  {
                      string primitiveFqn;
                      // Example: namespaces 'neighbor.list' and 'neighbor.softwarelist' could be returned as ['1p','2p'] and ['1p','1pse2','1pse4'], where
                      // 1p is vim.esxcli.ns1.ns2.ns3, 1pse2 is vim.esxcli.ns1.ns2.ns3.se2 & 1pse4 is vim.esxcli.ns1.ns2.ns3.se4(softwarelist is a Struct in a Struct). 
                      // We need to find the Id for vim.esxcli.ns1.ns2.ns3 prefix (that represents largest namespace).

                      if (moInstance.Id.Contains(typeParts[2]))         // check whether the ns3 is not a Parameter, Struct array or Struct
                      {
                          // Keeps the Id up to and including the first occurrence of the third
                          // part. For example, Id "x-network-ip" with type "vim.EsxCLI.network.ip"
                          // gives "x-network".
                          primitiveFqn = moInstance.Id.Substring(0, moInstance.Id.IndexOf(typeParts[2]) + typeParts[2].Length);
                      }
                      else    // typeParts[2] is a struct array or struct
                      {          
                          // When the Id lacks the third part, the Id is cut just before the fourth
                          // part and the third part is appended. For example, Id "x-ip" with type
                          // "vim.EsxCLI.net.ip" gives "x-" then "x-net".
                          primitiveFqn = moInstance.Id.Substring(0, moInstance.Id.IndexOf(typeParts[3]));
                          primitiveFqn = string.Format("{0}{1}", primitiveFqn, typeParts[2]);
                      }

                      filteredNamespaceDictionary[rootNamespaceElementId] = primitiveFqn;
                  }

              }
          }

          // now rebuild the filteredDictionary
          // result { rootnamespace -> id0 } where id0 is:
          //      the id of the element in moinstancecache that contains rootnamespace in its ID
          // result {
          //         rootnamespace -> id0,
          //         rootnamespace.namespace1 -> id1,
          //         rootnamespace.namespace1.namespace2 -> id2,
          //         rootnamespace.namespace1.namespace2.namespace3 -> id0
          //        }

          foreach (var fqns in filteredNamespaceDictionary.Keys)
          {
              var currentId = filteredNamespaceDictionary[fqns];
              var partFullNames = fqns.Split('.');
              var rootNamespace = partFullNames[partFullNames.Length-1];
              // The group counts as invokable only when the instance dictionary has the three-part
              // name as a key.
              bool isInvokable = moInstanceDictionary.ContainsKey(fqns);
              var esxCliElement = new EsxCliElementImpl(
                  currentId, rootNamespace, fqns, _client.ConnectionId,
                  DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", esxCliId),
                  isInvokable);

              if (isInvokable)
              {
                  esxCliElement.Methods.AddRange(this.GetEsxCliElementMethodInfo(esxCliId, currentId));
              }

              // Dictionary.Add throws ArgumentException if two groups end in the same third part.
              rootEsxCliElementDictionary.Add(rootNamespace, esxCliElement);
          }

          return rootEsxCliElementDictionary;
      }

      /// <summary>
      /// Get child elements of the specified parent.
      /// </summary>
      private Dictionary<string, EsxCliElement> GetEsxCliChildElements(string esxCliId, string parentType)
      {
          var moInstance = _dtmCache.GetEsxCliMoInstances(esxCliId);
          var typeIdDictionary = new Dictionary<string, string>();

          foreach (MoInstanceDescriptorImpl descriptor in moInstance.Values)
          {
              // When several instances share a Type, the last one seen supplies the id.
              typeIdDictionary[descriptor.Type] = descriptor.Id;
          }

          Dictionary<string, EsxCliElement> children;
          if (typeIdDictionary.ContainsKey(parentType))
          {
              children = null;
          }
          else
          {
              children = new Dictionary<string, EsxCliElement>();

              foreach (var type in typeIdDictionary.Keys)
              {
                  if (type.StartsWith(parentType))
                  {
                      // Assumes the character right after the prefix is the separating dot.
                      var displayName = type.Substring(parentType.Length + 1);
                      var elementId = typeIdDictionary[type];

                      EsxCliElementImpl esxCliElement = new EsxCliElementImpl(
                          elementId, displayName, type, _client.ConnectionId,
                          DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", esxCliId), true);
                      esxCliElement.Methods.AddRange(this.GetEsxCliElementMethodInfo(esxCliId, elementId));

                      children.Add(displayName, esxCliElement);
                  }
              }
          }

          return children;
      }

      #endregion
   }
}
