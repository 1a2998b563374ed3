/*
 * Lets a bare string be passed wherever a PIServer is expected. Its only working data is the
 * wrapped string and ExtendedInfo inherited from StringWrapperImpl. Each PIServer, VIConnection,
 * VIObject, VIObjectCore and NamedObject member declared here throws NotImplementedException.
 * These members are explicit implementations, so they can be reached only through an
 * interface-typed reference, and any such read fails. Code that receives this object must
 * therefore read String rather than connection or identity members.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {

   /// <summary>
   /// Wrapper object for PowerCLI to properly bind PIServer during connect operation
   /// </summary>
   /// <remarks>
   /// <b>Never use directly</b></remarks>
   public class StringWrapperPIServer : StringWrapperImpl, PIServer {

      public StringWrapperPIServer(string str) : base(str) {
      }

      #region VIConnection interface forwarding - Used by higher level cmdlets

      /// <summary>
      /// Explicit implementation keeps RefCount and the members below off the class's own public
      /// surface; a caller must cast to the interface to reach them.
      /// </summary>
      int PIServer.RefCount {
         get { throw new NotImplementedException(); }
      }

      bool VIConnection.IsConnected {
         get { 
            throw new NotImplementedException();
         }
      }

      Uri VIConnection.ServiceUri {
         get { throw new NotImplementedException(); }
      }

      string VIConnection.SessionSecret {
         get { throw new NotImplementedException(); }
      }

      string VIConnection.User {
         get { throw new NotImplementedException(); }
      }

      #endregion

      #region VIObject interface forwarding - Used by higher level cmdlets

      string VIObject.Id {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// VIObject.Name and NamedObject.Name are separate explicit members here, so a caller reaches
      /// a different member depending on which interface it casts to, and both throw.
      /// </summary>
      string VIObject.Name {
         get { throw new NotImplementedException(); }
      }

      #endregion

      #region VIObjectCore interface forwarding - Used by higher level cmdlets

      string VIObjectCore.Uid {
         get { throw new NotImplementedException(); }
      }

      #endregion

      #region NamedObject interface forwarding - These may only be used by PowerCLI

      string NamedObject.Name {
         get { throw new NotImplementedException(); }
      }

      #endregion
   }
}
