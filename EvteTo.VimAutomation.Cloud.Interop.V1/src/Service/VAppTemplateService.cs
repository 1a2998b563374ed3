using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Interop.Service;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;

   /// <summary>
   /// Contract for vApp template lookup, import, modification, conversion and removal. Long-running
   /// operations return a TaskInterop, while ModifyVAppTemplate and UpdateVAppTemplateStorageLease
   /// return the CIVAppTemplate directly.
   /// </summary>
   public interface VAppTemplateService
   {
      /// <summary>
      /// Get vApp templates by name, catalog and owner
      /// </summary>
      /// <param name="name">vApp template name</param>
      /// <param name="catalogs">catalogs that contains vAPp templates</param>
      /// <param name="owners">owners of vApp templates</param>
      /// <returns>a collection of vApp templates</returns>
      IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplate(string[] name, List<CatalogInterop> catalogs, List<CIUserInterop> owners);

      /// <summary>
      /// Get vApp templates by id
      /// </summary>
      /// <param name="id">vApp template ids</param>
      /// <returns>a collection of vApp templates</returns>
      IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplate(string[] id);

      /// <summary>
      /// Import given vms to given vdc and catalog as vApp template
      /// </summary>
      /// <param name="name">imported vapp name</param>
      /// <param name="vm">VM to import</param>
      /// <param name="organizationVdc">destination organization VDC</param>
      /// <param name="catalog">destination catalog</param>
      ///  <param name="description">the description of the copied vApp template</param>
      /// <param name="computerName">the optional computer name for all the virtual machines in the vApp template</param>
      /// <param name="noCopy">determines whether to create full or linked clone of source VM</param>
      /// <param name="goldMaster">determines whether the existing vApp template will become Gold Master or not.</param>
      /// <returns>taskInterop</returns>
      TaskInterop ImportVmAsVAppTemplate(string name, VirtualMachineInterop vm, OrgVdcInterop organizationVdc, CatalogInterop catalog, string description, string computerName, bool noCopy, bool goldMaster, bool runAsync);

      /// <summary>
      /// Import the local vApp template to given catalog and vdc
      /// </summary>
      /// <param name="name">imported vapp name</param>
      /// <param name="ovfPath">vApp template's ovf path</param>
      /// <param name="organizationVdc">destination organization VDC</param>
      /// <param name="catalog">destination catalog</param>
      /// <param name="runAsync">whether to execute asynchronously</param>
      /// <param name="checkStopping">checkStopping delegate that can trigger exception if current processing operation should be stopped</param>
      /// <returns>taskInterop</returns>
      TaskInterop ImportVAppTemplate(String name, String ovfPath, OrgVdcInterop organizationVdc, CatalogInterop catalog, bool runAsync, CheckStoppingDelegate checkStopping);

      /// <summary>
      /// Resumes vApp template import
      /// </summary>
      /// <param name="template">vApp template</param>
      /// <param name="ovfPath">path to ovf file</param>
      /// <param name="runAsync">whether to execute asynchronously</param>
      /// <param name="checkStopping">checkStopping delegate that can trigger exception if current processing operation should be stopped</param>
      /// <returns>taskInterop</returns>
      TaskInterop ResumeVAppTemplateImport(CIVAppTemplateInterop template, String ovfPath, bool runAsync, CheckStoppingDelegate checkStopping);

      /// <summary>
      /// Deletes vApp template from source catalog.
      /// </summary>
      /// <param name="vAppTemplate">VAppTemplate object</param>
      /// <returns>taskInterop</returns>
      TaskInterop RemoveVAppTemplate(CIVAppTemplate vAppTemplate);

      /// <summary>
      /// Updates vApp template name and/or description
      /// </summary>
      /// <param name="vAppTemplate">VAppTemplate object</param>
      /// <param name="name">VAppTemplate name</param>
      /// <param name="description">VAppTemplate description</param>
      /// <returns>VAppTemplate</returns>
      CIVAppTemplate ModifyVAppTemplate(CIVAppTemplate vAppTemplate, String name, String description);

      /// <summary>
      /// Sets vapp template's storage lease period in given vdc in catalog
      /// </summary>
      /// <param name="vAppTemplate">VAppTemplate</param>
      /// <param name="storageLease">Storage lease duration to be set</param>
      /// <param name="isStorageLeaseSpecified">Flag entity representing if storage lease is specified</param>
      /// <returns>VAppTemplate</returns>
      CIVAppTemplate UpdateVAppTemplateStorageLease(CIVAppTemplate vAppTemplate, TimeSpan? storageLease, Boolean isStorageLeaseSpecified);

      /// <summary>
      /// Converts given vApp to vApp template and put it in given vdc and catalog
      /// </summary>
      /// <param name="name">vApp name</param>
      /// <param name="vApp">source vApp</param>
      /// <param name="orgVdc">destination organization VDC</param>
      /// <param name="catalog">destination catalog</param>
      /// <param name="customizeOnInstantiate">determines whether the target vApp template will
      /// be customized for the instantiating users or not. If it is set to false the customize options 
      /// in vApp networking and its each virtual machines will be ignored</param>
      /// <param name="description">the description of the copied vApp template</param>
      /// <returns>taskInterop</returns>
      TaskInterop NewTemplateFromVApp(string name, CIVAppInterop vApp, OrgVdcInterop orgVdc, CatalogInterop catalog, bool customizeOnInstantiate, string description, TimeSpan? storageLease);

      /// <summary>
      /// Converts given vApp to vApp template and put it in given catalog
      /// </summary>
      /// <param name="name">vApp name</param>
      /// <param name="vApp">source vApp</param>
      /// <param name="catalog">destination catalog</param>
      /// <param name="customizeOnInstantiate">determines whether the target vApp template will
      /// be customized for the instantiating users or not. If it is set to false the customize options 
      /// in vApp networking and its each virtual machines will be ignored</param>
      /// <param name="description">the description of the copied vApp template</param>
      /// <returns>taskInterop</returns>
      TaskInterop NewTemplateFromVApp(string name, CIVAppInterop vApp, CatalogInterop catalog, bool customizeOnInstantiate, string description, TimeSpan? storageLease);
   }
}
