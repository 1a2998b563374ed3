using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>Represents a VM Template.</summary>
   internal class CIVMTemplateImpl
      : CIObjectImpl, CIVMTemplateInterop
   {
      #region Data

      private static readonly ApiTypeInfo _apiTypeInfo;

      #endregion

      #region Constructors

      static CIVMTemplateImpl()
      {
         // The type info is built from this type with the VM urn.
         _apiTypeInfo = new ApiTypeInfo(typeof(CIVMTemplateImpl), "urn:vcloud:vm");
      }

      /// <summary>
      /// Initializes a new instance of the class.
      /// </summary>
      /// <param name="id">Id of the vapp template.</param>
      /// <param name="name">Name of the vapp template.</param>
      /// <param name="description">Description of the vapp template.</param>
      /// <param name="href">Link to the vapp template.</param>
      /// <param name="type">Type of the vapp template.</param>
      /// <param name="client">CIClient on which the created object will be used.</param>
      /// <exception cref="CIException">Thrown if any of the 'id', 'href' or 'type' parameters is either
      /// null or empty string. Thrown as well if the 'client' parameter is null.</exception>
      /// <param name="status">what is the status of the VM template?</param>
      /// <param name="vAppTemplateHref">Link to the vapp of the vapp template.</param>
      /// <param name="published">Is the template already published?</param>
      /// <param name="orgVdcHref">the organization virtual datacenter href.</param>
      /// <param name="cpuCount">how many cpus in this VM template</param>
      /// <param name="memoryGB">what is the max memory in GB for this vm template.</param>
      /// <param name="vmVersion">the VMVersion used in the template.</param>
      /// <param name="guestOSFullName">the name of the guest operating system.</param>
      public CIVMTemplateImpl(string id, string name, string description,
                              string distinguishedNameKey, string href, string type, CIClient client,
                              CIVAppStatus status, string vAppTemplateHref, bool published,
                              string orgVdcHref, int cpuCount, decimal memoryGB, VMVersion vmVersion, string guestOSFullName)
         : base(id, name, null, distinguishedNameKey, href, type, client)
      {
         // Only the description is cached from construction; a null description is fetched lazily
         // from the view on first read.
         Status = status;
         _vAppTemplateHref = vAppTemplateHref;
         Published = published;
         _orgVdcHref = orgVdcHref;
         CpuCount = cpuCount;
         MemoryGB = memoryGB;
         VMVersion = vmVersion;
         GuestOSFullName = guestOSFullName;
         _description = description;
      }

      #endregion

      #region Implementation of CIVMTemplateInterop

      /// <summary>
      ///  Get the information related to the Views VApp
      /// </summary>
      public object ExtensionData
      {
         get
         {
            if (_extensionData == null)
            {
               InitializeExtensionData();
            }
            return _extensionData;
         }
      }
      /// <summary>
      /// Unlike the VM version, only CIExceptions are caught here. Access-denied leaves the view
      /// null, and anything else propagates.
      /// </summary>
      private void InitializeExtensionData()
      {
         try
         {
            _extensionData = CIClient.ConnectivityService.ViewClient.GetView<VAppTemplate>(this.Href);
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }

      /// <summary>
      /// Gets the Status of the CIVM
      /// </summary>
      /// <remarks>
      /// Gets the Status of the CIVM
      /// </remarks>
      public CIVAppStatus Status { get; private set; }

      /// <summary>
      /// Gets the VApp template that the VM is part of, or null if the VM is
      /// not part of any VApp template.
      /// </summary>
      public CIVAppTemplate VAppTemplate
      {
         get
         {
            if (_vAppTemplate == null)
            {
               InitializeVAppTemplate();
            }
            return _vAppTemplate;
         }
      }

      /// <summary>
      /// Gets a value indicating whether this vapp template is in
      /// a public organization vdc and is therefore visible to other
      /// organizations.
      /// </summary>
      public bool Published { get; private set; }

      /// <summary>
      /// Gets the organization vdc that the CIVMTemplate is a part of.
      /// </summary>
      public OrgVdc OrgVdc
      {
         get
         {
            if (_orgVdc == null)
            {
               InitializeOrganizationVdc();
            }
            return _orgVdc;
         }
      }

      /// <summary>
      /// Gets the CPU count.
      /// </summary>
      public int CpuCount { get; private set; }

      /// <summary>
      /// Gets the memory, in GB.
      /// </summary>
      public decimal MemoryGB { get; private set; }

      /// <summary>
      /// Gets the VMVersion.
      /// </summary>
      public VMVersion VMVersion { get; private set; }

      /// <summary>
      /// Gets the GuestOSFullName.
      /// </summary>
      public string GuestOSFullName { get; private set; }

      public override string Description
      {
         get
         {
            // A null description from the view is not cached, so the view lookup is retried on the
            // next read.
            if (_description == null)
            {
               // Stays null if the view could not be loaded because access was denied, since
               // ExtensionData is then null.
               VAppTemplate view = (VAppTemplate)ExtensionData;
               if (view != null)
               {
                  _description = view.Description;
               }
            }
            return _description;
         }
      }

      #endregion
      /// <summary>
      /// Gets ApiTypeInfo for the current api type
      /// </summary>
      /// <returns></returns>
      internal static ApiTypeInfo ApiTypeInfo
      {
         get 
         { 
            return _apiTypeInfo; 
         }
      }

      #region Data

      private VAppTemplate _extensionData;
      private readonly string _vAppTemplateHref;
      private CIVAppTemplate _vAppTemplate;
      private readonly string _orgVdcHref;
      private OrgVdc _orgVdc;
      private string _description;
      #endregion

      #region Initialize methods

      /// <summary>
      /// Collects per-item VimExceptions through the standard callback instead of silencing them. A
      /// null result leaves _orgVdc null; otherwise the first item is taken.
      /// </summary>
      private void InitializeOrganizationVdc()
      {
         try
         {
            using (var callback = new ErrorCallbackScope(new StandardErrorCallback()
               .SetCollectedType(typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException))))
            {
               IEnumerable<OrgVdcInterop> orgVdcs =
                   CIClient.OrganizationVdcService.GetOrganizationVdc(
                       new string[] { IdUtil.GetIdFromUrl(_orgVdcHref, OrgVdcImpl.ApiTypeInfo.IdTypeName) });
               if (orgVdcs != null)
               {
                  _orgVdc = CommonUtil.First(orgVdcs);
               }
            }
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }

      /// <summary>
      /// Same pattern as the data center lookup, for the parent template; null means it was not
      /// found or access was denied.
      /// </summary>
      private void InitializeVAppTemplate()
      {
         try
         {
            using (var callback = new ErrorCallbackScope(new StandardErrorCallback()
               .SetCollectedType(typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException))))
            {
               IEnumerable<CIVAppTemplateInterop> vAppTemplates =
                   CIClient.VAppTemplateService.GetCloudVAppTemplate(
                       new string[] { IdUtil.GetIdFromUrl(_vAppTemplateHref, CIVAppTemplateImpl.ApiTypeInfo.IdTypeName) });
               if (vAppTemplates != null)
               {
                  _vAppTemplate = CommonUtil.First(vAppTemplates);
               }
            }
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }
      #endregion
   }
}
