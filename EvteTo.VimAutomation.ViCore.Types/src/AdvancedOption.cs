namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Base of the advanced options that some cmdlets accept (for example storage DRS rules for a
   /// new or moved virtual machine); each kind of option is a subclass.
   /// </summary>
   public abstract class AdvancedOption
   {
   }
}
