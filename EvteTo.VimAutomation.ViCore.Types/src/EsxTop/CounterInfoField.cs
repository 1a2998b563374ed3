namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxTop
{
   using System;
   using System.Diagnostics.CodeAnalysis;

   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Base class for reporting esxtop counterinfo field.
   /// </summary>
   public interface CounterInfoField
   {
      /// <summary>
      /// Name property.
      /// </summary>
      string Name
      {
         // Name of one field of a counter.
         get;
      }

      /// <summary>
      /// Type property.
      /// </summary>
      string Type
      {
         // Field type as a plain string rather than a typed value.
         get;
      }
   }
}
