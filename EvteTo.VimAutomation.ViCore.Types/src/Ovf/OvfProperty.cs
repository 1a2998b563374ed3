namespace EvteTo.VimAutomation.ViCore.Types.V1.Ovf
{  
   /// <summary>
   /// Generic OVF property.
   /// </summary>
   public interface OvfProperty
   {
      /// <summary>
      /// Gets the path identifying this property within the OVF configuration. It is a method
      /// rather than a property like Key, so each call may build the string anew.
      /// </summary>
      string GetPropertyPath();

      /// <summary>
      /// OVF Key.
      /// </summary>
      string Key { get; }

      /// <summary>
      /// Value to be imported/exported.
      /// </summary>
      object Value { get; set; }

      /// <summary>
      /// Default value for this property.
      /// </summary>
      object DefaultValue { get; }

      /// <summary>
      /// Type description for this property.
      /// </summary>
      string OvfTypeDescription { get; }

      /// <summary>
      /// Description for this property.
      /// </summary>
      string Description { get; }
   }
}
