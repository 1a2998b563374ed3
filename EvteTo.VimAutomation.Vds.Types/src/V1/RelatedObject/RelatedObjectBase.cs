namespace EvteTo.VimAutomation.Vds.Types.V1.RelatedObject
{
   /// <summary>
   /// Marks an object from which the related distributed switches can be found, so that it can be passed to the
   /// RelatedObject parameter of Get-VDSwitch.
   /// </summary>
   public interface VDSwitchRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related distributed port groups can be found, so that it can be passed to
   /// the RelatedObject parameter of Get-VDPortgroup.
   /// </summary>
   public interface VDPortgroupRelatedObjectBase
   {
   }
}
