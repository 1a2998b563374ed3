/*
 * Defines the New-IScsiHbaTarget cmdlet, which adds a Send or Static target to exactly one iSCSI
 * HBA. The value-type parameters Port, ChapType, MutualChapEnabled, InheritChap and
 * InheritMutualChap each have a Specified flag set in their setters, so an unset value can be
 * passed on as null instead of its default. Begin processing validates the CHAP settings, the
 * IScsiName rule for the target type, and any port in the Address. DoWork parses the address,
 * resolves the port, asks ShouldProcess, calls the storage service with CHAP names and inherit
 * flags filled in by helpers, and writes the result. A VimException becomes a non-terminating
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   [Cmdlet(VerbsCommon.New, "IScsiHbaTarget",
      ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(IScsiHbaTarget))]
   public class NewIScsiHbaTarget :
      ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// Used when neither the Address nor the Port parameter supplies a port; 3260 is the standard
      /// iSCSI port.
      /// </summary>
      private const int DEFAULT_PORT_VALUE = 3260;

      private IScsiHba _iScsiHba;

      private string _address;

      private int _port;
      /// <summary>
      /// True only after the Port setter ran, so an unset port can fall back to DEFAULT_PORT_VALUE.
      /// </summary>
      private bool _portSpecified;

      /// <summary>
      /// Send is the default target type, so by default IScsiName must be left out.
      /// </summary>
      private IScsiHbaTargetType _type = IScsiHbaTargetType.Send;

      private string _iScsiName;

      private ChapType _chapType;
      private bool _chapTypeSpecified;

      private string _chapName;

      private string _chapPassword;

      private bool _mutualChapEnabled;
      private bool _mutualChapEnabledSpecified;

      private string _mutualChapName;

      private string _mutualChapPassword;

      private bool _inheritChap;
      private bool _inheritChapSpecified;

      private bool _inheritMutualChap;
      private bool _inheritMutualChapSpecified;

      private VIServer[] _server;


      [Parameter(ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]{typeof(IScsiHba)})]
      [ValidateNotDeprecatedArray]
      public IScsiHba IScsiHba
      {
         get { return _iScsiHba; }
         set { _iScsiHba = value; }
      }

      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ValidateNotDeprecatedArray]
      public string Address
      {
         get { return _address; }
         set { _address = value; }
      }

      [Parameter(Position = 1)]
      [ValidateRange(1, 65535)]
      [ValidateNotNull]
      public int Port
      {
         get { return _port; }
         set
         {
            _port = value;
            // Marking the flag in the setter is what lets DoWork tell an explicit Port from the
            // unset 0.
            _portSpecified = true;
         }
      }

      [Parameter]
      public IScsiHbaTargetType Type
      {
         get { return _type; }
         set { _type = value; }
      }

      [Parameter(Position = 2)]
      [ValidateNotNullOrEmpty]
      public string IScsiName
      {
         get { return _iScsiName; }
         set { _iScsiName = value; }
      }

      [Parameter]
      [ValidateNotNull]
      public ChapType ChapType
      {
         get { return _chapType; }
         set
         {
            _chapType = value;
            _chapTypeSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string ChapName
      {
         get { return _chapName; }
         set { _chapName = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string ChapPassword
      {
         get { return _chapPassword; }
         set { _chapPassword = value; }
      }

      [Parameter]
      [ValidateNotNull]
      public bool MutualChapEnabled
      {
         get { return _mutualChapEnabled; }
         set
         {
            _mutualChapEnabled = value;
            _mutualChapEnabledSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string MutualChapName
      {
         get { return _mutualChapName; }
         set { _mutualChapName = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string MutualChapPassword
      {
         get { return _mutualChapPassword; }
         set { _mutualChapPassword = value; }
      }

      [Parameter]
      [ValidateNotNull]
      public bool InheritChap
      {
         get { return _inheritChap; }
         set
         {
            _inheritChap = value;
            _inheritChapSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public bool InheritMutualChap
      {
         get { return _inheritMutualChap; }
         set
         {
            _inheritMutualChap = value;
            _inheritMutualChapSpecified = true;
         }
      }

      [Parameter]
      [ObnArgumentTransformation(new []{typeof(VIServer)}, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public NewIScsiHbaTarget()
      {
         // The skip list names exactly the five value-type parameters that have Specified flags.
         _parameterBackupHelper.SetPropertySkipList("ChapType", "Port", "MutualChapEnabled", "InheritChap", "InheritMutualChap");
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // A one-element list holding the converted HBA; DoWork relies on there being exactly one
         // item.
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop>();
         moList.Add(Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_iScsiHba));
         parameterName = "IScsiHba";
         isServerParameterObnOnly = true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Unset value-type parameters are passed as null so the shared validation can tell an
         // unset flag from an explicit false or default.
         SharedParameterHelper.TryValidateChapAuthenticationSettings(
            _chapTypeSpecified ? (ChapType?)_chapType : null,
            _chapName,
            _chapPassword,
            _mutualChapEnabledSpecified ? (bool?)_mutualChapEnabled : null,
            _mutualChapName,
            _mutualChapPassword,
            _inheritChapSpecified ? (bool?)_inheritChap : null,
            _inheritMutualChapSpecified ? (bool?)_inheritMutualChap : null);

         // Send targets must not carry an IScsiName, while Static targets must have one; any other
         // type value skips both checks.
         if (_type == IScsiHbaTargetType.Send)
         {
            if (!string.IsNullOrEmpty(_iScsiName))
               throw ExceptionHelper.NewInvalidArgument("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidIScsiName", "IScsiName");
         }
         else if (_type == IScsiHbaTargetType.Static)
         {
            if (string.IsNullOrEmpty(_iScsiName))
               throw ExceptionHelper.NewInvalidArgument("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_MissingIScsiName", "IScsiName");
         }

         // The ValidateRange on Port does not cover a port written inside Address, so it is
         // checked here; for example, an address whose parsed port is 70000 is rejected, naming
         // the range 1 to 65535.
         if (_address != null)
         {
            var endPoint = ViCore.Util10Ps.CommonUtil.TryParseAddress(_address);
            if (endPoint.Port.HasValue)
            {
               if(1 > endPoint.Port.Value || endPoint.Port.Value > 65535)
               {
                  throw ExceptionHelper.NewInvalidArgument("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidAddressPort",
                     "Address", endPoint.Port.ToString(), "1 to 65535");
               }
            }
         }
      }

      protected override List<TaskInterop> DoWork(
         ViCore.Interop.V1.VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string actionCaption = Strings.Core_NewIScsiHbaTarget_DoWork_ActionCaption;

         // Single throws if the list does not hold exactly one item.
         var moIScsiHba = (IScsiHbaInterop)moList.Single();

         var endpoint = ViCore.Util10Ps.CommonUtil.TryParseAddress(_address);
         // A port in Address wins over the Port parameter, and 3260 is used only when neither
         // gives one; for example, an address port of 3261 with Port 4000 gives 3261. The same
         // expression is repeated in the service call, so the message and the call use the same
         // port.
         var actionMessage = string.Format(
            Strings.Core_NewIScsiHbaTarget_DoWork_ActionMessage,
            _type.ToString().ToLower(),
            moIScsiHba.Device,
            endpoint.Host,
            endpoint.Port ?? (_portSpecified ? _port : DEFAULT_PORT_VALUE));

         // When ShouldProcess returns false, as under -WhatIf or a declined confirmation, no
         // target is created and an empty list is still returned.
         if (ShouldProcess(actionMessage, actionMessage, actionCaption))
         {
            try
            {
               bool chapNameSpecified;
               bool mutualChapNameSpecified;
               var result = client.StorageService.NewIScsiHbaTarget(
                  moIScsiHba,
                  endpoint.Host,
                  endpoint.Port ?? (_portSpecified ? _port : DEFAULT_PORT_VALUE),
                  _type,
                  _iScsiName,
                  _chapTypeSpecified ? (ChapType?)_chapType : null,
                  SharedParameterHelper.GetDefaultChapName(moIScsiHba.IScsiName, _chapName, _chapTypeSpecified ? (ChapType?)_chapType : null, out chapNameSpecified),
                  _chapPassword,
                  _mutualChapEnabledSpecified ? (bool?)_mutualChapEnabled : null,
                  SharedParameterHelper.GetDefaultMutualChapName(moIScsiHba.IScsiName, _mutualChapName, _mutualChapPassword, _mutualChapEnabledSpecified ? (bool?)_mutualChapEnabled : null, out mutualChapNameSpecified),
                  _mutualChapPassword,
                  GetInheritChapValue(),
                  GetInheritMutualChapValue());
               WriteObject(result);
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException error)
            {
               // Written as non-terminating so the pipeline can go on with the next input HBA.
               _messageHelper.WriteNonTerminatingError(error);
            }
         }

         // An empty list rather than null is returned because no task is tracked.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// An explicit InheritChap value wins. When no CHAP parameter at all was given (InheritChap,
      /// ChapName, ChapPassword, ChapType), it returns true. In any other case it returns null; for
      /// example, giving only ChapPassword yields null.
      /// </summary>
      private bool? GetInheritChapValue()
      {
         bool? inheritChapValue = _inheritChapSpecified ? (bool?)_inheritChap : null;

         if (!_inheritChapSpecified && _chapName == null && _chapPassword == null && !_chapTypeSpecified)
            inheritChapValue = true;

         return inheritChapValue;
      }

      /// <summary>
      /// An explicit InheritMutualChap value wins. When no mutual CHAP parameter was given, it
      /// returns true only if ChapType is unset or Required. Otherwise it returns null; for
      /// example, ChapType Preferred with no mutual CHAP parameters yields null.
      /// </summary>
      private bool? GetInheritMutualChapValue()
      {
         bool? inheritMutualChapValue = _inheritMutualChapSpecified ? (bool?)_inheritMutualChap : null;

         if (!_inheritMutualChapSpecified && !_mutualChapEnabledSpecified && _mutualChapName == null && _mutualChapPassword == null)
         {
            if (!_chapTypeSpecified || _chapType == ChapType.Required)
               inheritMutualChapValue = true;
         }

         return inheritMutualChapValue;
      }
   }
}
