/*
 * Sets advanced configuration options on hosts, taking either a hashtable of name/value pairs or a
 * single Name and Value. For each host that passes a state check, it reads all current options so
 * each supplied value can be converted to the type of that option's existing value. Each option is
 * then confirmed and set on its own. The names that were set are collected, and their re-read
 * values are written out as one hashtable per host. Failures on a host or an option are reported
 * as non-terminating errors, but a failed type conversion throws out of DoWork.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set,
           "VMHostAdvancedConfiguration",
           ConfirmImpact = ConfirmImpact.Medium,
           DefaultParameterSetName = NAME_VALUE_PARAMETER_SET,
           SupportsShouldProcess = true)]
   [OutputType(typeof(Hashtable))]
   [Obsolete("Use Set-AdvancedSetting cmdlet instead.")]
   public class SetVMHostAdvancedConfiguration : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private const string HASHTABLE_PARAMETER_SET = "HashtableParameterSet";
      /// <summary>
      /// Default set, so a positional Name and Value work without naming either parameter.
      /// </summary>
      private const string NAME_VALUE_PARAMETER_SET = "NameValueParameterSet";

      private Hashtable _nameValue;
      private string _name;
      private object _value;
      /// <summary>
      /// Starts as DefaultVmHostValue.ArrayInstance rather than null, so the field holds a value
      /// even when VMHost is not bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private VIServer[] _server;

      /// <summary>
      /// a hashtable that contains the name value pairs 
      /// </summary>
      [Parameter(ParameterSetName = HASHTABLE_PARAMETER_SET,
                 ValueFromPipeline = true,
                 Position = 0)]
      [ValidateNotNullOrEmpty]
      public Hashtable NameValue
      {
         get
         {
            return _nameValue;
         }

         set
         {
            _nameValue = value;
         }
      }

      /// <summary>
      /// name of the parameter to be changed
      /// </summary>
      [Parameter(ParameterSetName = NAME_VALUE_PARAMETER_SET,
                 Position = 0)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get
         {
            return _name;
         }

         set
         {
            _name = value;
         }
      }

      /// <summary>
      /// value of the parameter to be changed
      /// </summary>
      [Parameter(ParameterSetName = NAME_VALUE_PARAMETER_SET,
                 Position = 1)]
      public object Value
      {
         get
         {
            return _value;
         }

         set
         {
            _value = value;
         }
      }

      [Parameter(Position = 2,
                 ValueFromPipeline = true)]

      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new[] { typeof(VMHost) })]
      public VMHost[] VMHost
      {
         get
         {
            return _vmHost;
         }

         set
         {
            _vmHost = value;
         }
      }

      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }

         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);

         isServerParameterObnOnly = false;
      }

      protected override void BeforeDoWork(VIConnection connection,
                                           List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         base.BeforeDoWork(connection, moList);

         // The obsolete warning is registered only after the base preparation has run.
         RegisterObsoleteWarning(Strings.ViCore_SetVMHostAdvancedConfiguration_ObsoleteWarning, false);
      }


      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionCaption = Strings.Core_SetVMHostAdvancedConfiguration_DoWork_ActionCaption;

         foreach (VMHost vmHostItem in moList)
         {
            // A host that fails validation has its error written and is skipped; the loop moves on
            // to the next host.
            if (IsValidHost(vmHostItem.Id, client))
            {
               // Get all the parameterNames and their types for comparison.
               Hashtable advancedOptionHash = client.SystemManagementService.GetVmHostAdvancedConfiguration(vmHostItem.Id,
                                                                                                            null);
               // Only names that were actually set are collected, so the final read returns just
               // those options.
               var nameList = new List<string>();

               if (ParameterSetName == HASHTABLE_PARAMETER_SET)
               {
                  foreach (DictionaryEntry entry in _nameValue)
                  {
                     // PowerShell may wrap hashtable values in PSObject. The wrapper is removed so
                     // Convert.ChangeType sees the underlying value, such as the Int32 behind a
                     // typed 5.
                     object parameterValue = entry.Value is PSObject
                                                ? ((PSObject)entry.Value).BaseObject
                                                : entry.Value;

                     // The key is cast to string and converted before the try, so a non-string key
                     // or a failed conversion leaves DoWork instead of becoming a per-option
                     // error.
                     parameterValue = TryCastToCorrectType((string)entry.Key, parameterValue, advancedOptionHash);

                     try
                     {
                        string target = string.Format(Strings.Core_SetVMHostAdvancedConfiguration_DoWork_ActionMessage,
                                                      entry.Key);

                        // Confirmation is asked per option. Declined options are neither set nor
                        // added to nameList.
                        if (ShouldProcess(target, target, actionCaption))
                        {
                           client.SystemManagementService.SetVmHostAdvancedConfiguration(vmHostItem.Id,
                                                                                         (string)entry.Key,
                                                                                         parameterValue);
                           nameList.Add((string)entry.Key);
                        }
                     }
                     catch (VimException vimException)
                     {
                        _messageHelper.WriteNonTerminatingError(vimException);
                     }
                  }
               }
               else
               {
                  // Unwraps the single Value the same way as the hashtable entries.
                  object parameterValue = _value is PSObject
                                             ? ((PSObject)_value).BaseObject
                                             : _value;

                  // Runs outside the try, so a conversion failure ends the whole DoWork call
                  // rather than being written as a per-option error.
                  parameterValue = TryCastToCorrectType(Name, parameterValue, advancedOptionHash);

                  try
                  {
                     string target = string.Format(Strings.Core_SetVMHostAdvancedConfiguration_DoWork_ActionMessage,
                                                   Name);

                     if (ShouldProcess(target,
                                       target,
                                       actionCaption))
                     {
                        client.SystemManagementService.SetVmHostAdvancedConfiguration(vmHostItem.Id,
                                                                                      Name,
                                                                                      parameterValue);
                        nameList.Add(Name);
                     }
                  }
                  catch (VimException vimException)
                  {
                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
               }

               // Nothing is written for a host where every option was declined or failed.
               if (nameList.Count > 0)
               {
                  WriteObject(client.SystemManagementService.GetVmHostAdvancedConfiguration(vmHostItem.Id,
                                                                                            nameList.ToArray()));
               }
            }
         }

         // Changes are reported through WriteObject, so an empty task list is returned.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Try to cast the value to the correct type.
      /// </summary>
      /// <param name="key">The option name.</param>
      /// <param name="value">The option value.</param>
      /// <param name="list">The hash table with all the options.</param>
      /// <returns>The value cast to the correct type.</returns>
      private static object TryCastToCorrectType(string key,
                                                 object value,
                                                 Hashtable list)
      {
         object newValue = value;
         // A name not found among the host's current options is passed through unchanged, and the
         // set call decides whether it is valid.
         if (list.ContainsKey(key))
         {
            // The target type comes from the option's current value. For example, a current Int64
            // with input "100" converts to 100L. Input "abc" makes ChangeType throw, which is
            // rethrown as a client-side InvalidType error naming the key, String and Int64.
            Type type = list[key].GetType();
            try
            {
               newValue = Convert.ChangeType(value, type);
            }
            catch
            {
               // The message gets "null" as the source type when value is null. That happens when
               // the current value's type is a value type, since ChangeType cannot convert null to
               // it.
               throw ExceptionHelper.CreateClientSideException("Core_SetVMHost_TryCastToCorrectType_InvalidCast",
                                                               ErrorCategory.InvalidType,
                                                               null,
                                                               null,
                                                               typeof(VimException),
                                                               ResourceHelper.ResourceService,
                                                               null,
                                                               key,
                                                               value != null ? value.GetType().Name : "null",
                                                               type.Name);
            }
         }

         return newValue;
      }

      private bool IsValidHost(string hostId, VIAutomation client)
      {
         bool validState = true;

         try
         {
            // Only a VimException marks the host invalid. Its error is written, false is returned,
            // and any other exception propagates.
            client.SystemManagementService.TryValidateVmHostState(hostId);
         }
         catch (VimException vimException)
         {
            _messageHelper.WriteNonTerminatingError(vimException);
            validState = false;
         }

         return validState;
      }
   }
}
