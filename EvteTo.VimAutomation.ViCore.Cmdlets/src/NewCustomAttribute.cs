using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">
   /// Creates a new custom attribute.
   /// </para>
   /// <para type="description">
   /// The New-CustomAttribute cmdlet creates a new attribute which can be later used 
   /// directly or for registering/updating of extensions and creating categories.
   /// </para>
   ///
   /// <para type="link">New-Category</para>
   /// <para type="link">Update-Category</para>
   /// <para type="link">New-Extension</para>
   /// <para type="link">Update-Extension</para>
   /// </summary>
   /// 
   /// <example>
   /// <para>Create a new custom attribute.</para>
   /// <code>PS C:\> New-CustomAttribute -Name "Latest Patch Level"</code>
   /// </example>
   ///
   [Cmdlet(VerbsCommon.New, "CustomAttribute", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(CustomAttribute))]
   public class NewCustomAttribute : AnnotationCmdletBase
   {
      #region Backing fields

      /// <summary>
      /// Null when TargetType is omitted, which DoWork treats as a request for an attribute with no
      /// target type.
      /// </summary>
      private CustomAttributeTargetType[] _targetType;
      private VIServer[] _server;

      #endregion


      /// <summary>
      /// <para type="description">
      /// The name of the new custom attribute.
      /// </para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set
         {
            _name = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// One or more target types for the new attribute.
      /// </para>
      /// </summary>
      [Parameter(Position = 1)]
      public CustomAttributeTargetType[] TargetType
      {
         get { return _targetType; }
         set { _targetType = value; }
      }

      #region Infrasctructure parameters

      /// <summary>
      /// <para type="description">
      /// The vCenter Server system(s) on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers.
      /// For more information about default servers, see the description of Connect-VIServer.
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      #endregion


      public NewCustomAttribute()
      {
         // The operation name comes from a resource string and is used in the confirmation
         // message.
         _opName = Strings.Core_NewAnnotation_Ctor_OperationName;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         // Validation runs before the confirmation prompt, so invalid input fails even under
         // -WhatIf.
         ValidateInputParameters();

         string what = string.Format(Strings.Core_NewAnnotation_DoWork_ActionMessage, _opName);
         string caption = Strings.Core_NewAnnotation_DoWork_ActionCaption;

         if (ShouldProcess(what, what, caption))
         {
            // Null and an empty array behave differently: null creates one attribute with no
            // target type, while an empty array creates nothing.
            if (TargetType != null)
            {
               // One attribute is created per target type. Each has its own try block, so a
               // failure for one type does not stop the rest; two target types mean two calls and
               // up to two output objects.
               foreach (var target in TargetType)
               {
                  try
                  {
                     // The second WriteObject argument enumerates the result, so a returned
                     // collection is written as separate pipeline objects.
                     WriteObject(client.InventoryService.NewAnnotation(Name, new[] { target }), true);
                  }
                  catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimEx)
                  {
                     _messageHelper.WriteNonTerminatingError(vimEx);
                  }
               }
            }
            else
            {
               try
               {
                  WriteObject(client.InventoryService.NewAnnotation(Name, null), true);
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimEx)
               {
                  _messageHelper.WriteNonTerminatingError(vimEx);
               }
            }
         }

         // The attributes are created synchronously, so there are no tasks to return.
         return new List<TaskInterop>();
      }
   }   
}
