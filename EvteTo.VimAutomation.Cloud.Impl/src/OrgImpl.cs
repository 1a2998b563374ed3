/*
 * Represents a cloud organization whose details are loaded lazily: an object built from only an id
 * or name holds no full name or extension data until a public getter needs them. The getters of
 * Href, Type, FullName and ExtensionData each call Initialize first. While IsInitialized is false,
 * Initialize fetches the organization by Id from the client's organization service and copies the
 * base fields and the two local fields from the returned object. Once IsInitialized is set, later
 * calls return at once.
 */
using System;

using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;

using SdkErrorHandling = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   internal class OrgImpl : CIObjectImpl,
                            EvteTo.VimAutomation.Cloud.Interop.V1.OrgInterop,
                            EvteTo.VimAutomation.Cloud.Types.V1.Org
   {
      private String _fullName;
      private EvteTo.VimAutomation.Cloud.Views.Org _extensionData;
      private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(OrgImpl), "urn:vcloud:org");
      internal static ApiTypeInfo ApiTypeInfo { [System.Diagnostics.DebuggerStepThrough] get { return _apiTypeInfo; } }

      public OrgImpl(string id, string name, string fullName, string description,
                     string href, string type,
                     EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client,
                     EvteTo.VimAutomation.Cloud.Views.Org extensionData)
         : base(id, name, description, "Org", href, type, client)
      {

         _fullName = fullName;
         _extensionData = extensionData;
      }

      public OrgImpl(string id, string name, EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client)
         : base(id, name, null, "Org", null, null, client)
      {
         // Marks the object as a stub, so the first property read triggers a fetch by this id.
         IsInitialized = false;
      }

      public OrgImpl(string name, CIClientImpl client)
         : base(null, name, null, "Org", null, null, client)
      {
      }

      protected override void Initialize()
      {
         if (IsInitialized)
            return;

         // The service result is cast directly, so a non-null result that is not an OrgImpl throws
         // here before any state is touched.
         OrgImpl result = (OrgImpl)CIClient.OrganizationService.GetOrganization(this.Id);
         Initialize(result);
         // Set only after copying, so a failed fetch or cast leaves the object uninitialized and
         // the next read tries again.
         IsInitialized = true;
      }

      protected void Initialize(OrgImpl organization)
      {
         base.Initialize(organization);
         CopyData(organization);
      }

      private void CopyData(OrgImpl result)
      {
         _fullName = result._fullName;
         _extensionData = result._extensionData;
      }

      public override string Href
      {
         get
         {
            Initialize();
            return base.Href;
         }
         internal set
         {
            base.Href = value;
         }
      }

      internal override string Type
      {
         get
         {
            Initialize();
            return base.Type;
         }
         set
         {
            base.Type = value;
         }
      }

      public String FullName
      {
         get
         {
            Initialize();
            return _fullName;
         }
      }

      public object ExtensionData
      {
         get
         {
            Initialize();
            return _extensionData;
         }
      }
   }
}
