using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement
{
   /// <summary>
   /// The value stored for one custom attribute on one entity.
   /// </summary>
   public interface Annotation : VIObjectCore
   {
      /// <summary>
      /// Gets the id of the object to which the annotation applies. This must either be a vCenter root server (the annotation will 
      /// show up on all inventory views), a datacenter, a datastore, a host, a virtual machine, or a network.
      /// </summary>
      String AnnotatedEntityId { get; }

      /// <summary>
      /// Gets the entity annotated with this Annotation value.
      /// </summary>
      InventoryItem AnnotatedEntity { get; }

      /// <summary>
      /// Gets the name of the custom attribute for which this Annotation stores a value.
      /// </summary>
      String Name { get; }

      /// <summary>
      /// Gets the Annotation value for the custom attribute on the annotated object..
      /// </summary>
      String Value { get; }
   }
}
