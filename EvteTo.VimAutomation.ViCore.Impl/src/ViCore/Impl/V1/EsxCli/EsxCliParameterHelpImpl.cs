namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// EsxCli type information for method parameters.
   /// </summary>
   public class EsxCliParameterHelpImpl :
      EsxCliParameterHelpInterop
   {
      /// <summary>
      /// All fields are readonly and set only in the constructor.
      /// </summary>
      private readonly string _displayName;
      private readonly string _methodFullDisplayName;
      private readonly string _name;
      private readonly string _help;
      /// <summary>
      /// The array is returned as given, so a caller can change its items.
      /// </summary>
      private readonly string[] _constraint;
      /// <summary>
      /// The default value is kept as a string, whatever the parameter's type.
      /// </summary>
      private readonly string _default;
      /// <summary>
      /// Aliases are returned as the array that was passed in, which may be null.
      /// </summary>
      private readonly string[] _aliases;

      /// <summary>
      /// Creates a new instance of EsxCliParameterHelpImpl.
      /// </summary>
      /// <param name="displayName"></param>
      /// <param name="methodFullDisplayName"></param>
      /// <param name="name"></param>
      /// <param name="help"></param>
      /// <param name="constraint"></param>
      /// <param name="default"></param>
      /// <param name="aliases"></param>
      internal EsxCliParameterHelpImpl(
         string displayName,
         string methodFullDisplayName,
         string name,
         string help,
         string[] constraint,
         string @default,
         string[] aliases)
      {
         // Any argument may be null; nothing is checked here.
         _displayName = displayName;
         _methodFullDisplayName = methodFullDisplayName;
         _name = name;
         _help = help;
         _constraint = constraint;
         _default = @default;
         _aliases = aliases;
      }

      /// <summary>
      /// Returns a friendly name indicating that this instance is an EsxCliParameterHelp instance.
      /// </summary>
      public string DisplayName
      {
         // Passes the field through; nothing is computed here.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _displayName; }
      }

      /// <summary>
      /// Returns the display name of the method.
      /// </summary>
      public string MethodFullDisplayName
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _methodFullDisplayName; }
      }

      /// <summary>
      /// Returns the friendly name of the ESXCLI Element.
      /// </summary>
      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _name; }
      }

      /// <summary>
      /// Returns the help text of the current ESXCLI Element.
      /// </summary>
      public string Help
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _help; }
      }

      /// <summary>
      /// Returns an array of constraints for the parameter.
      /// </summary>
      public string[] Constraint
      {
         // May be null or empty when the parameter has no constraint.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _constraint; }
      }

      /// <summary>
      /// Returns the default value for the parameter, expressed as a string.
      /// </summary>
      public string Default
      {
         // Null when the constructor was given no default.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _default; }
      }

      /// <summary>
      /// Returns the list of valid aliases for the parameter.
      /// </summary>
      public string[] Aliases
      {
         // The same array that was passed in, not a copy.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _aliases; }
      }

      #region Overriden methods

      /// <summary>
      /// Gets the string representation of the current view.
      /// 
      /// Returns the display name.
      /// </summary>
      /// <returns>Returns the string representation of the current view.</returns>
      public override string ToString()
      {
         // The display name is what a shell shows when it prints this object.
         return _displayName;
      }

      #endregion
   }
}
