using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Interop.Service;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Lookup contract for VM templates. The overloads differ only in scope: by name within vApp
   /// templates, by name within catalogs, or by id alone, with no overload that mixes ids and
   /// names.
   /// </summary>
   public interface VMTemplateService
   {
      /// <summary>
      /// Get a List of VM Templates using the provided details.
      /// </summary>
      /// <param name="names">template names</param>
      /// <param name="vAppTemplates">vAppTemplates containing the templates.</param>
      /// <returns>List of Templates holding the provided details</returns>
      IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(string[] names, List<CIVAppTemplateInterop> vAppTemplates);

      /// <summary>
      /// Get a List of VM Templates using the provided details.
      /// </summary>
      /// <param name="names">template names</param>
      /// <param name="catalogs">catalogs containing the templates.</param>
      /// <returns>List of Templates holding the provided details</returns>
      IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(string[] names, List<CatalogInterop> catalogs);

      /// <summary>
      /// Get a List of VM Templates using the provided details.
      /// </summary>
      /// <param name="ids">template ids</param>
      /// <returns>List of Templates holding the provided details</returns>
      IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(string[] ids);
   }
}
