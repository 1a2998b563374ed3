/*
 * Holds the IP settings for one guest network adapter mapping as cmdlet parameters and checks them
 * together before a derived cmdlet applies them. Derived cmdlets call ValidateParameters with the
 * guest OS type and the adapter's current IP mode. The check reads the fields behind the
 * parameters and uses an explicit IpMode in place of the old mode when IpMode was bound. A broken
 * rule ends the command with a terminating error. The one exception is a Linux target with DNS or
 * WINS, which is written as a non-terminating error and reported through a false return. Every
 * supplied address string is then parsed as an IP address.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Views;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.DatastoreImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.FileTransferImpl;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.NamedParameter;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.View;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Ui;
using EvteTo.VimAutomation.ViCore.Types.V1.Events;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Ui;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VIInventory = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Object;
using EvteTo.VimAutomation.Sdk.ObjectWrapper;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.VmfsImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.VmhbaImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.DiskManagerImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.ConfigImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Datastores;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.Session;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   public abstract class NicMappingCmdletBase : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      protected string _alternateGateway;
      protected String _defaultGateway;
      protected String[] _dns;
      protected String _ipAddress;
      protected OSCustomizationIPMode _ipMode;
      /// <summary>
      /// Set only by the IpMode setter, so it tells a bound IpMode apart from the default enum
      /// value left in _ipMode; validation uses it to decide whether oldMode applies instead.
      /// </summary>
      protected bool _ipModeSpecified;
      protected String[] _wins;
      protected string _subnetMask;
      protected string _vcApplicationArgument;

      [Parameter]
      [ValidateNotNullOrEmpty]
      public OSCustomizationIPMode IpMode
      {
         get
         {
            return _ipMode;
         }
         set
         {
            _ipMode = value;
            // Stays true for the life of the object; nothing in this class resets it.
            _ipModeSpecified = true;
         }
      }

      [Parameter]
      public string VCApplicationArgument
      {
         get { return _vcApplicationArgument; }
         set { _vcApplicationArgument = value; }
      }

      [Parameter(Position = 0)]
      public string IpAddress
      {
         get { return _ipAddress; }
         set { _ipAddress = value; }
      }

      [Parameter(Position = 1)]
      public string SubnetMask
      {
         get { return _subnetMask; }
         set { _subnetMask = value; }
      }

      [Parameter(Position = 2)]
      public string DefaultGateway
      {
         get { return _defaultGateway; }
         set { _defaultGateway = value; }
      }

      [Parameter]
      public string AlternateGateway
      {
         get { return _alternateGateway; }
         set { _alternateGateway = value; }
      }

      [Parameter(Position = 3)]
      public string[] Dns
      {
         get { return _dns; }
         set
         {
            // A bound null becomes an empty array, so _dns is null only when Dns was never set;
            // the Linux and Windows checks in ValidateParameters rely on that difference.
            _dns = value ?? new String[] { };
         }
      }

      [Parameter]
      public string[] Wins
      {
         get { return _wins; }
         set
         {
            // As with Dns, null becomes empty, so even an explicit null for Wins counts as
            // supplied in the Linux check.
            _wins = value ?? new String[] { };
         }
      }

      public NicMappingCmdletBase()
      {
         // Dns, Wins and IpMode are the three properties whose setters do more than store the
         // value (null replacement, the specified flag), and they are the names handed to the
         // backup helper's skip list.
         _parameterBackupHelper.SetPropertySkipList("Dns", "Wins", "IpMode");
      }


      /// <summary>
      /// This base class reports no affected object types.
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return null; } }

      /// <summary>
      /// Checks run in a fixed order, and the first terminating failure stops the rest, so
      /// malformed addresses surface only after all mode rules pass. The Linux case does not throw,
      /// so later checks still run and may still throw. osType and oldMode may be null, and a null
      /// oldMode matches no mode. Returns false only after the Linux DNS/WINS error, and true
      /// otherwise.
      /// </summary>
      protected bool ValidateParameters(OSType? osType, OSCustomizationIPMode? oldMode)
      {
         bool valid = true;

         // VCApplicationArgument is allowed only when IpMode was explicitly bound to
         // UseVCApplication; an oldMode of UseVCApplication does not count.
         if (!string.IsNullOrEmpty(VCApplicationArgument) &&
            (IpMode != OSCustomizationIPMode.UseVCApplication || !_ipModeSpecified))
         {
            throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
               ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_AmbiguousVCApplicationArgument",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
         }

         // Cannot specify WINS or DNS together with linux as the OS type
         if (osType == OSType.Linux && (_wins != null || _dns != null))
         {
            // Non-terminating: the error is written, valid turns false and checking continues.
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_LinuxAndWins", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            valid = false;
         }

         // Effective mode is the bound IpMode if set, otherwise oldMode. Example: IpMode not
         // bound, oldMode UseDhcp and IpAddress given leads to the terminating DHCP conflict
         // error.
         if ((_ipModeSpecified ? IpMode : oldMode) == OSCustomizationIPMode.UseDhcp)
         {
            // Using DHCP => These parameters cannot be specified
            if (!String.IsNullOrEmpty(_defaultGateway) || !String.IsNullOrEmpty(_ipAddress)
               || !String.IsNullOrEmpty(_alternateGateway) || !String.IsNullOrEmpty(_vcApplicationArgument) || !String.IsNullOrEmpty(_subnetMask))
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                  ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_DhcpConflictingParameters",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            }
         }

         // IpAddress not supported in prompt user or VC application mode
         if (!String.IsNullOrEmpty(_ipAddress) && (IpMode == OSCustomizationIPMode.PromptUser || IpMode == OSCustomizationIPMode.UseVCApplication ||
                                                   (!_ipModeSpecified && (oldMode == OSCustomizationIPMode.PromptUser || oldMode == OSCustomizationIPMode.UseVCApplication))))
         {
            // Raised when IpAddress is given and the mode is PromptUser or UseVCApplication,
            // whether bound or, when IpMode is unbound, inherited from oldMode.
            throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
               ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_RedundantIpAdressParameter",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
         }

         // Tests IpMode alone, so an inherited UseVCApplication from oldMode does not require the
         // argument here.
         if (String.IsNullOrEmpty(_vcApplicationArgument) && IpMode == OSCustomizationIPMode.UseVCApplication)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
            ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_VCAppArgument",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
         }

         // Using static IP, all parameters should be specified
         if (String.IsNullOrEmpty(_defaultGateway) || (_dns == null && osType == OSType.Windows) || String.IsNullOrEmpty(_subnetMask) || String.IsNullOrEmpty(_ipAddress))
         {
            // Only an IpMode equal to UseStaticIP triggers this, and oldMode is not consulted. DNS
            // is required only for Windows, where a null _dns means Dns was never bound.
            if (IpMode == OSCustomizationIPMode.UseStaticIP)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                  ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_RequiredParametersSaticIp",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            }
         }

         if (String.IsNullOrEmpty(_defaultGateway) || (_dns == null && osType == OSType.Windows) || String.IsNullOrEmpty(_subnetMask))
         {
            // PromptUser and UseVCApplication still need gateway, subnet mask and, for Windows,
            // DNS. Only the IP address is left off this list, matching the earlier rule that
            // forbids it in these modes.
            if (IpMode == OSCustomizationIPMode.PromptUser || IpMode == OSCustomizationIPMode.UseVCApplication)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                  ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateParameters_RequiredParameters",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            }
         }

         // Format checks come last, and null or empty strings are skipped. Each error names the
         // string passed here, so a bad Wins entry is reported under PrimaryWins.
         ValidateIpAddress(AlternateGateway, "AlternateGateway");
         ValidateIpAddress(DefaultGateway, "DefaultGateway");
         ValidateIpAddress(Dns, "Dns");
         ValidateIpAddress(IpAddress, "IpAddress");
         ValidateIpAddress(Wins, "PrimaryWins");
         ValidateIpAddress(SubnetMask, "SubnetMask");

         return valid;
      }

      /// <summary>
      /// The array parameters resolve to this overload. A null list is accepted, and entries are
      /// checked in order, so the first bad one stops the command.
      /// </summary>
      void ValidateIpAddress(IEnumerable<string> ipList, string parameterName)
      {
         if (ipList != null)
         {
            foreach (var item in ipList)
            {
               ValidateIpAddress(item, parameterName);
            }
         }
      }

      void ValidateIpAddress(String ip, string parameterName)
      {
         if(!string.IsNullOrEmpty(ip))
         {
            try
            {
               System.Net.IPAddress.Parse(ip);
            }
            catch
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                  ExceptionHelper.CreateClientSideException("Core_NicMappingCmdletBase_ValidateIpAddress_InvalidIP",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null, parameterName));
            }
         }
      }
   }
}
