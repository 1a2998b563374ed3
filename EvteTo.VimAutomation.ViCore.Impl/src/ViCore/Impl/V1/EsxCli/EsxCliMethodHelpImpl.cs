namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using Interop.V1.EsxCli;
   using Types.V1.EsxCli;
   using IDictionary = System.Collections.IDictionary;

   /// <summary>
   /// EsxCli type information for methods.
   /// </summary>
   public class EsxCliMethodHelpImpl :
      EsxCliMethodHelpInterop
   {
      /// <summary>
      /// All fields are readonly, so a help instance is unchanged after it is built.
      /// </summary>
      private readonly string _displayName;
      private readonly string _fullDisplayName;
      private readonly string _name;
      private readonly string _help;
      /// <summary>
      /// The help for the return value uses the same type as a parameter's help.
      /// </summary>
      private readonly EsxCliParameterHelp _ret;
      /// <summary>
      /// The array is stored and returned as given, so a caller can change its items.
      /// </summary>
      private readonly EsxCliParameterHelp[] _param;
      /// <summary>
      /// Extra hints are kept as a plain dictionary with no key type enforced.
      /// </summary>
      private readonly IDictionary _hints;

      /// <summary>
      /// Creates a new instance of EsxCliMethodHelpImpl.
      /// </summary>
      /// <param name="displayName"></param>
      /// <param name="fullDisplayName"></param>
      /// <param name="name"></param>
      /// <param name="help"></param>
      /// <param name="ret"></param>
      /// <param name="param"></param>
      /// <param name="hints"></param>
      internal EsxCliMethodHelpImpl(
         string displayName,
         string fullDisplayName,
         string name,
         string help,
         EsxCliParameterHelp ret,
         EsxCliParameterHelp[] param,
         IDictionary hints)
      {
         // Any argument may be null; nothing is checked here.
         _displayName = displayName;
         _fullDisplayName = fullDisplayName;
         _name = name;
         _help = help;
         _ret = ret;
         _param = param;
         _hints = hints;
      }

      /// <summary>
      /// Returns a friendly name indicating that this instance is an EsxCliMethodHelp instance.
      /// </summary>
      public string DisplayName
      {
         // Passes the field through; nothing is computed here.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _displayName; }
      }

      /// <summary>
      /// Returns a friendly name indicating that this instance is an EsxCliMethodHelp instance.
      /// </summary>
      public string FullDisplayName
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _fullDisplayName; }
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
      /// Returns the return type.
      /// </summary>
      public EsxCliParameterHelp Ret
      {
         // Whatever was passed at construction, including null.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _ret; }
      }

      /// <summary>
      /// Returns an array of the method parameter descriptions.
      /// </summary>
      public EsxCliParameterHelp[] Param
      {
         // The same array that was passed in; it may be null or empty.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _param; }
      }

      /// <summary>
      /// Returns a dictionary of extensible properties.
      /// </summary>
      public IDictionary Hints
      {
         // The same dictionary that was passed in; it may be null.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _hints; }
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
