namespace EvteTo.VimAutomation.Cloud.Impl.V1
{   
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Views;

   /// <summary>
   /// Implementation of CIObject for Role
   /// </summary>
   internal class CIRoleImpl : CIObjectImpl, CIRoleInterop
   {
      /// <summary>
      /// Holds the api type info.
      /// </summary>
      private static readonly ApiTypeInfo _apiTypeInfo;

      /// <summary>
      /// Holds the extended data.
      /// </summary>
      private readonly Role _extensionData;

      /// <summary>
      /// Holds the ReadOnly flag of the role
      /// </summary>
      private readonly bool _readOnly;

      /// <summary>
      /// Holds the array of the rights of the role
      /// </summary>
      private readonly CIRight[] _rights;

      static CIRoleImpl()
      {
         // The role URN type is registered together with this implementation type, so ids of this
         // type can be mapped back to this class.
         _apiTypeInfo = new ApiTypeInfo(typeof(CIRoleImpl), "urn:vcloud:role");
      }

      /// <summary>
      /// Initializes an instance of the CIRoleImpl class.
      /// </summary>
      /// <param name="id">The id of the role</param>
      /// <param name="name">The name of the role</param>
      /// <param name="description">The description of the role</param>
      /// <param name="href">The href of the role</param>
      /// <param name="type">The type of the role</param>
      /// <param name="client">The cloud client</param>
      /// <param name="extensionData">The extension data of the role</param>
      /// <param name="readOnly">Flag that indicates if the role is read only.</param>
      /// <param name="rights">The rights of the role</param>
      public CIRoleImpl(
         string id, string name, string description, string href, string type, CIClient client, 
         Role extensionData, bool readOnly, CIRight[] rights)
         : base(id, name, description, "CIRole", href, type, client)
      {
         _extensionData = extensionData;
         _readOnly = readOnly;
         // The array is stored and returned by reference, so changes made by the caller through
         // Rights show up in this role.
         _rights = rights; 
      }

      /// <summary>
      /// Gets the api type info.
      /// </summary>
      internal static ApiTypeInfo ApiTypeInfo
      {
         get { return CIRoleImpl._apiTypeInfo; }
      }

      /// <summary>
      /// Gets a value indicating whether the role is read only.
      /// </summary>
      public bool ReadOnly
      {
         get { return _readOnly; }
      }

      /// <summary>
      /// Gets the array of the rights of the role.
      /// </summary>
      public CIRight[] Rights
      {
         get { return _rights; }
      }

      /// <summary>
      /// Gets the extension data of the CIRole object.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData; }
      }
   }
}
