using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteToVersioned = EvteTo;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a virtual switch on a specified host.</para>
   /// </summary>
   /// 
   /// <para type="description">The <c>New-VirtualSwitch</c> cmdlet creates a new virtual switch on a specified host.</para>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 1 --------------------------</para>
   ///   <code>PS C:\> Get-VMHost "esx01.lab.example" | New-VirtualSwitch -Name "New switch"</code>
   ///   <para>This command creates a new virtual switch named "New switch" on the host esx01.lab.example.</para>
   /// </example>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 2 --------------------------</para>
   ///   <code>PS C:\> Get-VMHost "esx01.lab.example" | New-VirtualSwitch -Name "VirtualSwitch0" -Nic "vmnic0","vmnic1","vmnic2"</code>
   ///   <para>
   ///   This command creates a new virtual switch named "VirtualSwitch0" with network adapters "vmnic0", "vmnic1", and "vmnic2" 
   ///   on the host esx01.lab.example.</para>
   /// </example>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 3 --------------------------</para>
   ///   <code>PS C:\> Get-VMHost "esx01.lab.example" | New-VirtualSwitch -Name "VirtualSwitch0" -numPorts 248</code>
   ///   <para>This command creates a new virtual switch named "VirtualSwitch0" with 248 ports on the host esx01.lab.example.</para>
   /// </example>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 4 --------------------------</para>
   ///   <code>PS C:\> Get-VMHost "esx01.lab.example" | New-VirtualSwitch -Name "VirtualSwitch0" -Mtu 1502</code>
   ///   <para>This command creates a new virtual switch named "VirtualSwitch0" with an MTU(maximum transmission unit) size of 1502 on the host esx01.lab.example.</para>
   /// </example>
   /// <para type="link">Set-VirtualSwitch</para>
   /// <para type="link">Get-VirtualSwitch</para>
   /// <para type="link" uri="Remove-VirtualSwitch.html">Remove-VirtualSwitch</para>
   [Cmdlet(VerbsCommon.New, "VirtualSwitch", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(VirtualSwitch))]
   public class NewVirtualSwitch : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Fields

      /// <summary>
      /// Starts as DefaultVmHostValue.Instance rather than null, so the host has a default value
      /// until VMHost is bound from the pipeline or by position.
      /// </summary>
      private VMHost _host = DefaultVmHostValue.Instance;

      #endregion
      #region Parameters definitions

      /// <summary>
      /// <para type="description">Specifies the host for which you want to create a virtual switch.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [EvteToVersioned.VimAutomation.ViCore.Util10Ps.Provider.ProviderContext]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [Alias("Host")]
      [VmHostContextParameter]
      public VMHost VMHost
      {
         get
         {
            return _host;
         }
         set
         {
            _host = value;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the name of the new virtual switch.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 1)]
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
      private string _name;


      /// <summary>
      /// <para type="description">Specifies the number of ports of the new virtual switch.</para>
      /// </summary>
      [Parameter(Position = 2)]
      public int NumPorts
      {
         get
         {
            return _numPorts;
         }
         set
         {
            _numPorts = value;
            // The flag separates an explicit 0 from an omitted value, so DoWork can pass null when
            // NumPorts was never given.
            _numPortsSpecified = true;
         }
      }
      private int _numPorts;
      private bool _numPortsSpecified;

      /// <summary>
      /// <para type="description">Specifies physical network adapters you want to assign to the virtual switch.</para>
      /// </summary>
      [Parameter(Position = 3)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(PhysicalNic), ContextPrincipalName = "VMHost")]
      public PhysicalNic[] Nic
      {
         get
         {
            return _nic;
         }
         set
         {
            _nic = value;
         }
      }
      private PhysicalNic[] _nic;
      
      /// <summary>
      /// <para type="description">Maximum transmission unit</para>
      /// </summary>
      [Parameter(Position = 4)]
      [ValidateRange(1, Int32.MaxValue)]
      [ValidateNotNullOrEmpty]
      public int Mtu
      {
         get
         {
            return _mtu;
         }
         set
         {
            // The flag separates a value given by the caller from the default 0, which
            // ValidateRange could never accept from the caller.
            _mtu = value;
            _mtuSpecified = true;
         }
      }
      private int _mtu;
      private bool _mtuSpecified;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Constructors
      public NewVirtualSwitch()
      {
         _opName = Strings.Core_NewVirtualSwitch_OperationName;
         // NumPorts and Mtu are left out of what _parameterBackupHelper records.
         _parameterBackupHelper.SetPropertySkipList(new string[] {
            nameof(NumPorts),
            nameof(Mtu)
         });
      }
      #endregion

      protected override System.Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(VMHost) }; }
      }

      protected override void GetMoListFromCmdletParameter(out
        System.Collections.Generic.IList<VIObjectCoreInterop> moList,
        out string parameterName,
        out bool isServerParameterObnOnly)
      {
         // Always a single-element list. DoWork reads moList[0] as the host and also takes the
         // client from it.
         moList = new VIObjectCoreInterop[] 
         { 
            MoHelper.ConvertToVersion<VIObjectCoreInterop>(_host) 
         };
         parameterName = "VMHost";
         // Server is used only to resolve names of the VMHost argument.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionMsg = string.Format(Strings.Core_NewVirtualSwitch_DoWork_ActionMessage, _opName, _host.Name, _name);
         string actionCaption = Strings.Core_NewVirtualSwitch_DoWork_ActionCaption;
         // Under -WhatIf or a declined confirmation nothing is created and the empty task list is
         // still returned.
         if (ShouldProcess(actionMsg, actionMsg, actionCaption))
         {
            // host
            VMHostInterop host = (VMHostInterop)moList[0];

            VirtualNetworkService network = moList[0].GetClient().VirtualNetworkService;

            // uniqe nic names
            List<string> uniqueNicNames = null;
            // An omitted or empty Nic leaves the list null, so the service gets null rather than
            // an empty array.
            if (_nic != null && _nic.Length > 0)
            {
               uniqueNicNames = new List<string>(_nic.Length);
               // Drops duplicate adapter names and keeps first-seen order. For example,
               // "vmnic0","vmnic1","vmnic0" becomes "vmnic0","vmnic1".
               foreach (PhysicalNic nic in _nic)
               {
                  if (!uniqueNicNames.Contains(nic.Name))
                  {
                     uniqueNicNames.Add(nic.Name);
                  }
               }
            }
            // A null nullable means "not specified", so the service applies its own default for
            // ports and MTU.
            int? numPortsParam = _numPortsSpecified ? new int?(_numPorts) : null;
            string[] nicParam = uniqueNicNames != null ? uniqueNicNames.ToArray() : null;
            int? mtuParam = _mtuSpecified ? new int?(_mtu) : null;

            VirtualSwitchInterop vswitch = network.NewVirtualSwitch(host, _name, numPortsParam,
                                                nicParam, mtuParam);

            // The switch is written as soon as NewVirtualSwitch returns, so no tasks are tracked.
            WriteObject(vswitch);
         }
         // Always empty, because the work is synchronous and the result has already been written.
         return new List<TaskInterop>();
      }
   }
}
