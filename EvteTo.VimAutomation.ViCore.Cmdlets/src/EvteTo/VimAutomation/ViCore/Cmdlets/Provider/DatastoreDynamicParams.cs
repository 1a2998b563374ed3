/*
 * Holds a dynamic parameter that binds from the pipeline or by the name Datastore or the alias
 * Location, and keeps only values whose underlying object is a DatastoreInterop.
 */
using System.Management.Automation;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   public class DatastoreDynamicParams
   {
      [Parameter(ValueFromPipeline = true)]
      [Alias("Location")]
      public object Datastore
      {
         get
         {
            return this._datastore;
         }
         set
         {
            // Pipeline values often arrive wrapped in a PSObject, so the wrapper is stripped
            // before the type test.
            object val = (value is PSObject) ? ((PSObject)value).BaseObject 
                                             : value;
            if (val is DatastoreInterop)
            {
               this._datastore = val;
            }
            else
            {
               // Any other type, null included, fails binding with the localized message.
               throw new ParameterBindingException(Strings.Core_DatastoreProvider_DynamicParams_Location_Set_InvalidLocationType);
            }
         }
      }

      private object _datastore;
   }
}
