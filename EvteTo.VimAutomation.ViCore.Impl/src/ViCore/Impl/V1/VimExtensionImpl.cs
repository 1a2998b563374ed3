/*
 * Immutable description of an extension: a version plus per-server information, both checked in
 * the constructor. A null or empty version or serversInfo throws ArgumentException with the
 * parameter name as its message, e.g. an empty array gives "serversInfo". The array is kept by
 * reference, so later changes to its elements show through ServersInfo.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   internal class VimExtensionImpl : VimExtension
   {
      #region Constructors

      public VimExtensionImpl(string version, VimExtensionServerInfo[] serversInfo)
      {
         if ((version == null) || (version.Length == 0))
            throw new ArgumentException("version");

         if ((serversInfo == null) || (serversInfo.Length == 0))
            throw new ArgumentException("serversInfo");

         _version = version;
         _serversInfo = serversInfo;
      }

      #endregion

      #region Properties
      public string Version
      {
         get { return _version; }
      }

      public VimExtensionServerInfo[] ServersInfo
      {
         get { return _serversInfo; }
      }

      #endregion
      #region Data members

      private readonly VimExtensionServerInfo[] _serversInfo;
      private readonly string _version;

      #endregion
   }
}
