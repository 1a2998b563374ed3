/*
 * Implements a cmdlet that sets one custom attribute's value on one or more inventory entities.
 * GetMoListFromCmdletParameter hands the Entity array to the base class. DoWork resolves the
 * attribute to a name once for the client's connection, then for each entity asks for
 * confirmation, calls the inventory service and writes the returned annotations. The attribute can
 * arrive as a StringWrapper holding text, looked up by wildcard when the text contains wildcard
 * characters, or as a CustomAttribute object whose connection must match the client's. The
 * returned task list is empty.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using NamedObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop;
   using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;

   /// <summary>
   ///   <para type="synopsis">Allows you set an Annotation with a new value.</para>
   ///   <para type="description">The Set-Annotation cmdlet allows you to set an Annotation for an entity in vCenter.</para>
   /// </summary>
   /// 
   /// <para type="link">about_custom_attributes</para>
   /// <para type="link">New-CustomAttribute</para>
   /// <para type="link">Set-CustomAttribute</para>
   /// <para type="link">Get-Annotation</para>
   /// <para type="link">Remove-CustomAttribute</para>
   [Cmdlet(VerbsCommon.Set,
           "Annotation",
           ConfirmImpact = ConfirmImpact.Medium,
           SupportsShouldProcess = true)]
   [OutputType(typeof(Annotation))]
   public class SetAnnotation : BaseCmdlet
   {
      #region cmdlet parameters

      /// <summary>
      ///    <para type="description">The entity whos Annotation you want to set.</para>
      /// </summary>
      [Parameter(Position = 0,
                 ValueFromPipeline = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(VirtualMachine),
                                 typeof(ResourcePool),
                                 typeof(Folder),
                                 typeof(VMHost),
                                 typeof(Cluster),
                                 typeof(Datacenter))]
      [ViParameter(Mandatory = true)]
      public InventoryItem[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }
      /// <summary>
      /// The six types in ObnArgumentTransformation are the same six returned by
      /// AffectedObjectTypes, so the two lists must be kept in step.
      /// </summary>
      private InventoryItem[] _entity = null;

      /// <summary>
      ///    <para type="description">The CustomAttribute whose value you want to set.</para>
      /// </summary>
      [Parameter(Position = 1,
                 ValueFromPipeline = true)]
      [CustomObn(typeof(CustomAttribute))]
      [ValidateNotNull]
      [ViParameter(Mandatory = true)]
      public CustomAttribute CustomAttribute
      {
         get { return _customAttribute; }
         set { _customAttribute = value; }
      }
      /// <summary>
      /// Declared as CustomAttribute, but it may actually hold a StringWrapper, which
      /// GetCustomAttributeNameFromConnection checks for. ValueFromPipeline is set on both this and
      /// Entity.
      /// </summary>
      private CustomAttribute _customAttribute = null;

      /// <summary>
      ///    <para type="description">The new value.</para>
      /// </summary>
      [Parameter(Position = 2,
                 Mandatory = true)]
      [ValidateNotNull]
      [AllowEmptyString]
      public string Value
      {
         get { return _value; }
         set { _value = value; }
      }
      /// <summary>
      /// AllowEmptyString lets an empty string through while ValidateNotNull still rejects null, so
      /// an attribute can be set to empty.
      /// </summary>
      private string _value = null;

      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion 

      #region Implementation of abstract methods

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(VirtualMachine),
                                  typeof(ResourcePool),
                                  typeof(Folder),
                                  typeof(VMHost),
                                  typeof(Cluster),
                                  typeof(Datacenter) };
         }
      }

      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Entity objects are converted to their inventory interop form and handed to the base
         // class as an array.
         moList = MoHelper.ConvertToVersion<InventoryItemInterop>(Entity).ToArray() as VIObjectCoreInterop[];
         parameterName = "Entity";
         // Set to false here, unlike RemoveVMHost, which passes true.
         isServerParameterObnOnly = false;
      }

      protected override System.Collections.Generic.List<TaskInterop> DoWork(VIAutomation client, System.Collections.Generic.List<VIObjectCoreInterop> moList)
      {
         // Resolution runs once, before the loop and outside the try block. Any exception it
         // throws leaves DoWork before any entity is processed.
         string customAttributeName = GetCustomAttributeNameFromConnection(client.ConnectionId);

         // The foreach casts each element to InventoryItemInterop.
         foreach (InventoryItemInterop entity in moList)
         {
            try
            {
               string operation = string.Format(Strings.Core_SetAnnotationValue_DoWork_ActionMessage, GetSpecifiedParameters(entity, customAttributeName));
               string activity = Strings.Core_SetAnnotationValue_DoWork_ActionCaption;

               // An empty string is passed as the warning text, and the activity as caption.
               if (ShouldProcess(operation, string.Empty, activity))
               {
                  // The service returns a collection of annotations, and each one is written to
                  // the pipeline separately.
                  var annotations = client.InventoryService.SetAnnotationValue(entity, customAttributeName, _value);
                  foreach (var annotation in annotations)
                  {
                     WriteObject(annotation);
                  }
               }
            }
            catch (VimException exception)
            {
               // A VimException for one entity becomes a non-terminating error, and the loop
               // continues with the next entity.
               _messageHelper.WriteNonTerminatingError(exception);
            }
         }

         // The operation doesn't spawn any tasks that we need to monitor.
         return new System.Collections.Generic.List<TaskInterop>();
      }

      /// <summary>
      /// Returns the name passed to SetAnnotationValue. A StringWrapper holding Own* is resolved on
      /// this connection to the one matching attribute's name. One holding Owner is used as given
      /// without any lookup. A CustomAttribute object yields its Name only after its connection is
      /// checked against connectionID.
      /// </summary>
      private string GetCustomAttributeNameFromConnection(string connectionID)
      {
         // The name of the custom attribute might be an ID, wildcard name or an exact name.

         string customAttributeName = null;
         if (this.CustomAttribute is StringWrapper)
         {
            StringWrapper custAttrWrapper = (StringWrapper)(object)this.CustomAttribute;
            // WildcardPattern.ContainsWildcardCharacters detects PowerShell wildcard characters
            // such as * and ?, and only then is a server lookup made.
            if (WildcardPattern.ContainsWildcardCharacters(custAttrWrapper.String))
            {
               customAttributeName = ResolveCustomAttributeName(connectionID, custAttrWrapper.String);
            }
            else
            {
               // Text without wildcards is passed on unchanged and is not checked against the
               // server here.
               customAttributeName = custAttrWrapper.String;
            }
         }
         else
         {
            // A CustomAttribute object carries its connection in its Uid. Using it with a client
            // on another connection throws a client-side exception instead of setting anything.
            if (connectionID != EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(this.CustomAttribute.Uid))
            {
               throw ExceptionHelper.CreateClientSideException("Core_SetAnnotationValue_DoWork_DispatchMismatch",
                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                                               null, null, typeof(ViError), ResourceHelper.ResourceService, null, this.CustomAttribute.Name, connectionID);
            }
            customAttributeName = this.CustomAttribute.Name;
         }

         return customAttributeName;
      }

      /// <summary>
      /// Looks up the pattern among CustomAttribute objects on a single connection and requires
      /// exactly one match. One match returns its name, while several matches or none throw, so the
      /// final return runs only after the single-match branch.
      /// </summary>
      private static string ResolveCustomAttributeName(string connectionID, string name)
      {
         string customAttributeName = null;
         var connectionIDs = new System.Collections.Generic.List<string> { connectionID };
         EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.CreateObnCache();

         System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop> result = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.GetObn(connectionIDs,
             new string[] { name },
             new Type[] { typeof(CustomAttribute) },
             null);

         if (result.Count == 1)
         {
            // Returns the matched attribute's actual Name, not the pattern, so Own* matching only
            // Owner yields Owner.
            customAttributeName = ((CustomAttribute)result[0]).Name;
         }
         else if (result.Count > 1)
         {
            // For example, Own* matching both Owner and OwnerEmail lands here.
            throw ExceptionHelper.CreateClientSideException("Core_ObnSelector_SelectObjectByNameCore_MoreResultsThanExpected",
                EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                null, null, typeof(ViError), ResourceHelper.ResourceService, connectionID, "CustomAttribute", name);
         }
         else
         {
            // Reached when nothing on the connection matches the pattern, and the pattern is
            // included in the error.
            throw ExceptionHelper.CreateClientSideException("Core_SetAnnotation_ResolveCustomAttributeName_ObjectNotFound",
                                            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                                            null, null, typeof(ViError), ResourceHelper.ResourceService, connectionID, name);
         }
         return customAttributeName;
      }

      #endregion

      #region Private members

      /// <summary>
      /// Builds the text inserted into the confirmation message. Each pair ends with a comma and a
      /// space, so the result looks like "Entity: &lt;entity&gt;, Name: Owner, Value: x, "
      /// including the trailing separator.
      /// </summary>
      private string GetSpecifiedParameters(InventoryItemInterop entity, string name)
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         sb.AppendFormat("{0}: {1}, ", "Entity", entity.ToString());
         sb.AppendFormat("{0}: {1}, ", "Name", name);
         // An empty _value gives "Value: , ".
         sb.AppendFormat("{0}: {1}, ", "Value", _value);

         return sb.ToString();
      }

      #endregion
   }
}
