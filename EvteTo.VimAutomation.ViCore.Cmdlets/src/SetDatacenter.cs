using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using ViInitBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Cmdlets.Base;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10.KeyValueStore;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Changes the configuration of an inventory datacenter.
   /// </para>
   /// <para type="description">The Set-Datacenter cmdlet changes the configuration of an inventory datacenter by using the
   /// properties specified in the command. An inventory datacenter is the root object for logical entities that EvteTo vSphere
   /// manages, such as hosts, virtual machines, networks, and datastores. You must add a datacenter before you can manage
   /// vSphere entities. With Set-Datacenter, you can rename a datacenter.
   /// </para>
   /// </summary>
   /// 
   /// <example>
   ///    <code>PS C:\> Get-Datacenter | Set-Datacenter -Name "Training"</code>
   ///    <para>Rename &lt;i class="icon-params-caret icon-caret-km" data-href="DatacenterImpl_01.html" data_mce_href="DatacenterImpl_01.html"&gt;Datacenter&lt;/i&gt;to &lt;code&gt;Training&lt;/code&gt;</para>
   /// </example>
   [Cmdlet(VerbsCommon.Set, "Datacenter", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Datacenter))]
   public class SetDatacenter : ViInitBaseCmdlet
   {
      #region AutomaticProxyGenerator

      protected override System.Type[] AffectedObjectTypes { get { return new System.Type[] { typeof(Datacenter) }; } }
      #endregion   
      public SetDatacenter()
        : base()
   {
      _opName = ResourceHelper.ResourceService.GetString("Core_SetDatacenter_Ctor_OperationName");
   }

      #region AutomaticProxyGenerator

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The datacenters are converted to core interop objects for the base cmdlet. Server is
         // used only to resolve names, as isServerParameterObnOnly states.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Datacenter).ToArray();
         parameterName = "Datacenter";
         isServerParameterObnOnly = true;
      }
      #endregion   
      
       /// <summary>
       /// <para type="description">Object representing the inventory datacenter to be updated.
       /// </para>
       /// </summary>        
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datacenter))]
      [ProviderContext(SearchUp = true)]
       public Datacenter[] Datacenter
      {
         get
         {
            return _datacenter;
         }

         set
         {
            _datacenter = value;
         }
      }
      /// <summary>
      /// The default array instance stands in until the parameter is bound, so the property is
      /// never null before binding.
      /// </summary>
      private Datacenter[] _datacenter = DefaultDatacenterValue.ArrayInstance;

       /// <summary>
       /// <para type="description">A new name for the inventory datacenter.
       /// </para>
       /// </summary>        
      [Parameter(Mandatory=true, Position = 1)]
      [ValidateNotNull()]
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
       /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet.
       /// If no value is passed, the cmdlet runs on the default servers. For more information about the default servers, see the
       /// Help for Connect-VIServer.
       /// </para>
       /// </summary>        
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
       public VIServer[] Server
      {
         get
         {
            return _server;
         }

         set
         {
            _server = value;
         }
      }
      private VIServer[] _server;

       /// <summary>
       /// <para type="description">By default Set-Datacenter cmdlet waits for the completion of the &lt;code&gt;Rename_Task&lt;/code&gt; and processes its return value.
       /// This switch causes Set-Datacenter cmdlet to not wait for the &lt;code&gt;Rename_Task&lt;/code&gt; to complete but to return the &lt;code&gt;
       /// Task&lt;/code&gt; from the vCenter Server system.
       /// </para>
       /// </summary>        
      [Parameter(ParameterSetName = "SetDatacenterSet")]
       public SwitchParameter RunAsync
      {
         get
         {
            return (SwitchParameter)_runAsync;
         }
         set
         {
            _runAsync = value;
         }
      }
      private bool _runAsync;
      #region AutomaticProxyGenerator

      /// <summary>
      /// ShouldRunAsync reads the RunAsync switch, and DoWork passes it to the rename call.
      /// </summary>
      protected override bool ShouldRunAsync
      {
          get
          {
             return _runAsync;
          }
      }
      #endregion   
      #region  call_stack
      #region CS_1
      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();
         // Inside this scope a VimException is raised as terminating. The catch below turns it
         // back into a non-terminating error, so one failed rename does not stop the others.
         var terminatingCallback = new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.StandardErrorCallback(null).SetTerminatingType(typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException));
         using (new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ErrorCallbackScope(terminatingCallback))
         {
               foreach(DatacenterInterop moListValue in moList) {
                  // Each datacenter is confirmed separately under -WhatIf or -Confirm. A declined
                  // item is skipped and adds nothing to the result.
                  if (ShouldProcess("datacenter " + moListValue.Name, _opName))
                  {
                         try
                        {
                            // The same new name is applied to every datacenter in the list. With
                            // RunAsync the returned task comes back without waiting for it to
                            // finish.
                            result.Add(client.InventoryService.SetDatacenter(moListValue, Name,ShouldRunAsync));
                        }
                        catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
                        {
                            MessageHelper.WriteNonTerminatingError(vimException);
                        }   
                  } 
               }
         }
         return result;
      }
      #endregion
      #endregion
   }
}
