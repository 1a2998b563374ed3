using System;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
   /// Base class for the all CI vSphere objects for UI infrastructure
   /// </summary>
   internal abstract class CIVSphereObjectReferenceImpl
      : VIObjectImpl, CIVSphereObjectReferenceInterop
   {
      #region Data

      private string _vSphereMoRef;
      private CIVirtualCenterServer _vCenterServer;
      private CIClientImpl _client;

      /// <summary>
      /// Starts true, so the base Initialize does nothing until a subclass sets this to false.
      /// </summary>
      protected bool IsInitialized
      {
         get { return _isInitialized; }
         set { _isInitialized = value; }
      }
      private bool _isInitialized = true;
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the class.
      /// </summary>
      /// <param name="id">Id of the object.</param>
      /// <param name="name">Name of the object.</param>
      /// <param name="distinguishedNameKey">The string key for the name of this object in the localization resources file.</param>
      /// <param name="vSphereMoRef">Reference Id of the vSphere object.</param>
      /// <param name="vCenterServer">the vCenter server reference.</param>
      /// <param name="client">CIClient on which the created object will be used.</param>
      protected CIVSphereObjectReferenceImpl(string id, string name, string distinguishedNameKey, string vSphereMoRef,
                                             CIVirtualCenterServer vCenterServer, CIClientImpl client)
         : base(id, name, distinguishedNameKey, client.ConnectionId)
      {
         _vSphereMoRef = vSphereMoRef;
         _client = client;
         _vCenterServer = vCenterServer;
      }

      #endregion

      /// <summary>
      /// Initialize the instance with the start data.
      /// </summary>
      protected virtual void Initialize()
      {
         // Makes initialization run at most once; subclasses that override this should check the
         // flag the same way.
         if (IsInitialized)
         {
            return;
         }
         IsInitialized = true;
      }

      /// <summary>
      /// Copies the client, reference and server of another instance into this one; the flag and
      /// base-class data are left unchanged.
      /// </summary>
      protected void Initialize(CIVSphereObjectReferenceImpl value)
      {
         CopyData(value);
      }
      private void CopyData(CIVSphereObjectReferenceImpl value)
      {
         _client = value._client;
         _vSphereMoRef = value._vSphereMoRef;
         _vCenterServer = value._vCenterServer;
      }

      #region Implementation of CIObject
      /// <summary>
      /// Gets the object identitier.
      /// </summary>
      public string VSphereMoRef
      {
         get { return _vSphereMoRef; }
      }

      /// <summary>
      /// Gets the vCenter server of the object.
      /// </summary>
      public CIVirtualCenterServer VCenterServer
      {
         get
         {
            return _vCenterServer;
         }
      }

      CIClient CIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      /// <summary>
      /// Gets the CI client.
      /// </summary>
      protected CIClientImpl Client
      {
         get { return _client; }
      }
      #endregion

      T VersionedObjectInterop.ConvertToVersion<T>()
      {
         // This is a plain cast of this same object with no conversion; a type it does not
         // implement throws InvalidCastException.
         return (T)(object) this;
      }

      bool VersionedObjectInterop.IsConvertableTo(Type toType)
      {
         // Must stay consistent with the cast in ConvertToVersion: a true result here guarantees
         // that cast succeeds.
         return toType.IsInstanceOfType(this);
      }
   }
}
