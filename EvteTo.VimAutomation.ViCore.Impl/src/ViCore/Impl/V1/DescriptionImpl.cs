/*
 * Holds a fixed label and summary pair that describes an item.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using V1=EvteTo.VimAutomation.ViCore.Impl.V1;


namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class DescriptionImpl : VersionedObjectImpl, Types.V1.Description, DescriptionInterop
   {
      private readonly string _label;

      public string Label
      {
         get { return _label; }
      }

      private readonly string _summary;

      public string Summary
      {
         get { return _summary; }
      }

      internal DescriptionImpl(string label, string summary)
      {
         _label   = label;
         _summary = summary;
      }

      public override string ToString()
      {
         // A null label or summary formats as empty, so a null label gives ":summary".
         return string.Format("{0}:{1}", Label, Summary);
      }
   }
}
