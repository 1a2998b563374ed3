/*
 * Provides a fixed service name and one client manager, which the constructor creates and a
 * readonly field holds for the object's lifetime, so every read of the ClientManager property
 * returns that same instance, through which callers reach cloud connection handling.
 */
using System;

using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.Service.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   public class CICoreServiceImpl
      : CICoreServiceInterop
   {
      #region CICoreService interop implementation

      public ClientManager ClientManager
      {
         get { return _clientManager; }
      }

      #endregion // CICoreService interop implementation 
      #region CICoreService implementation

      public String Name
      {
         get { return "CICoreService"; }
      }

      #endregion

      #region Constructors
      /// <summary>
      /// The manager exists before any caller can read the property, so the property never returns
      /// null.
      /// </summary>
      public CICoreServiceImpl()
      {
         _clientManager = new ClientManagerImpl();
      }

      #endregion

      #region Private variable holders
      private readonly ClientManager _clientManager;
      #endregion
   }
      
}
