namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
   using EvteTo.VimAutomation.Sdk.Interop;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using System;
   using Impl = EvteTo.VimAutomation.ViCore.Impl;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// Provides access to an ESXCLI element.
   /// </summary>
   public class EsxCliElementImpl :
      EsxCliElementInterop
   {
      /// <summary>
      /// Only the connection id is kept; the client is resolved from it whenever it is needed.
      /// </summary>
      private readonly string _connectionId;

      #region Constructors
      /// <summary>
      /// Basic constructor.
      /// Initializes a new instance of the <see cref="EsxCliElementImpl"/> class.
      /// </summary>
      internal EsxCliElementImpl(
         string id,
         string name,
         string fullName,
         string connectionId,
         string esxCliUid,
         bool isManagedObjectInstance)
      {
         Id = id;
         Name = name;
         FullName = fullName;
         _connectionId = connectionId;
         // The Uid nests this element under the Uid of its EsxCli, and the help and invoke calls
         // read the EsxCli id back out of it.
         Uid = DistinguishedName.AppendRdn(esxCliUid, "EsxCliElement", id);
         IsManagedObjectInstance = isManagedObjectInstance;
         // Both lists start empty and are never null; the setters are private, so callers fill the
         // lists in place.
         ChildElements = new List<EsxCliElement>();
         Methods = new List<MethodInfo>();
      }
      #endregion

      #region Properties
      /// <summary>
      /// An identifier of the element.
      /// </summary>
      public string Id { get; private set; }

      /// <summary>
      /// The display name of the element for data presentation.
      /// </summary>
      public string Name { get; private set; }

      /// <summary>
      /// The full display name of the element for data presentation.
      /// </summary>
      public string FullName { get; private set; }

      /// <summary>
      /// The unique identifier of the element.
      /// </summary>
      public string Uid { get; private set; }

      /// <summary>
      /// A boolean flag indicating whether the element is a Managed Object instance.
      /// </summary>
      public bool IsManagedObjectInstance { get; private set; }
      #endregion

      #region Child elements

      /// <summary>
      /// A list of child elements contained in the element.
      /// </summary>
      public List<EsxCliElement> ChildElements { get; private set;}

      #endregion // Child elements

      #region Methods

      /// <summary>
      /// A list of methods exposed on the element.
      /// </summary>
      public List<MethodInfo> Methods { get; private set; }

      #endregion

      protected VimClient VimClient
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            // Resolved per access, so a session that is no longer registered gives whatever the
            // client manager returns for a missing connection.
            return (VimClient)ViCoreServiceFactory
                .ViCoreService
                .ClientManager
#pragma warning disable 0612, 618
                .TryGetClientByConnectionId(_connectionId);
#pragma warning restore 0612, 618
         }
      }

      /// <summary>
      /// If the EsxCliElement represents a method, gets a help object for the method.
      /// </summary>
      /// <returns>
      /// An object containing information on the method, including the symbol information (e.g. parameters and types).
      /// </returns>
      public EsxCliHelp help()
      {
         // Looks up the type manager service for this element's session.
         var dtmService = 
            (DynamicTypeManagerServiceImpl)ViCoreServiceFactory
            .ViCoreService
            .GetClientService((VIAutomation)this.VimClient, typeof(DynamicTypeManagerService));

         // Help for the whole element is keyed by the EsxCli id taken from the Uid, plus the full
         // name, not the element id.
         return dtmService.Help(DistinguishedName.GetRdnValue(this.Uid, "EsxCli"), this.FullName);
      }

      /// <summary>
      /// Gets a help object for the ESXCLI method.
      /// </summary>
      /// <param name="methodName">The name of the method to retrieve information for.</param>
      /// <returns>
      /// An object containing information on the method, including the symbol information (e.g. parameters and types).
      /// </returns>
      public EsxCliMethodHelp help(string methodName)
      {
         var dtmService = 
            (DynamicTypeManagerServiceImpl)ViCoreServiceFactory
            .ViCoreService
            .GetClientService((VIAutomation)this.VimClient, typeof(DynamicTypeManagerService));

         // Same key as the element help, narrowed to the one method named.
         return dtmService.Help(
            DistinguishedName.GetRdnValue(this.Uid, "EsxCli"), 
            this.FullName, 
            methodName);
      }

      /// <summary>
      /// Arguments go through unchanged; checking them against the method's inputs happens in
      /// EsxCliMethodInfoImpl before this is called.
      /// </summary>
      internal object InvokeMethod(string methodName, Dictionary<string, object> parameters)
      {
         var dtmService = 
            (DynamicTypeManagerServiceImpl)ViCoreServiceFactory
            .ViCoreService
            .GetClientService((VIAutomation)this.VimClient, typeof(DynamicTypeManagerService));

         // Invocation uses the element Id, while help uses FullName.
         return dtmService.InvokeOperation(
            DistinguishedName.GetRdnValue(this.Uid, "EsxCli"), 
            this.Id, 
            methodName, 
            parameters);
      }

      #region INTERNAL INTERFACE IMPLEMENTATIONS

      /// <summary>
      /// Get client instance to which this object 'belongs' to.
      /// </summary>
      Interop.V1.VIAutomation Interop.V1.VIObjectCoreInterop.GetClient()
      {
         // Resolves the client through the same connection lookup used by the VimClient property.
         return ViCoreServiceFactory
                .ViCoreService
                .ClientManager
                .TryGetClientByConnectionId(_connectionId);
      }

      #region IVersionedObject methods

      /// <summary>
      /// Convert current object instance to an instance of another class that
      /// implements IVIObjectCoreAdapter.
      /// </summary>
      /// <typeparam name="T">
      /// Specifies the type of the object to which the conversion will be made.
      /// </typeparam>
      /// <returns>
      /// A valid object instance if the conversion can be made, or exception otherwise.
      /// </returns>
      T VersionedObjectInterop.ConvertToVersion<T>()
      {
         // A cast, not a conversion: it succeeds only when T is a type this instance already
         // implements.
         return (T)(VersionedObjectInterop)this;
      }

      /// <summary>
      /// Check if current object instance can be converted to an instance of another class that
      /// implements IVersionedObject.
      /// </summary>
      /// <param name="type">Specifies the type of the object to which the check will be made.</param>
      /// <returns>True if the instance can be converted, or false otherwise.</returns>
      bool VersionedObjectInterop.IsConvertableTo(Type type)
      {
         // True only for types this instance already is, which matches what ConvertToVersion can
         // return.
         return type.IsInstanceOfType(this);
      }

      #endregion

      #endregion // INTERNAL INTERFACE IMPLEMENTATIONS


      #region Overriden methods

      /// <summary>
      /// Gets the string representation of the current view.
      /// 
      /// Returns the name of the element.
      /// </summary>
      /// <returns>Returns the string representation of the current view.</returns>
      public override string ToString()
      {
          // Shows the short name, not the full name or the Uid.
          return Name;
      }
      #endregion
   }
}
