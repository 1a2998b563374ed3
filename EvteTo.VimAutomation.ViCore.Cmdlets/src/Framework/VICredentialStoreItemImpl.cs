/*
 * Immutable credential record holding a host, user name, password and file path, all fixed by the
 * constructor and exposed through read-only properties.
 */
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   internal class VICredentialStoreItemImpl : VICredentialStoreItem
   {
      private readonly string _file;
      private readonly string _host;
      private readonly string _password;
      private readonly string _user;

      /// <summary>
      /// host and user must be non-empty, and password must be non-null, though an empty password
      /// is accepted. file is stored unchecked and may be null. Each failure throws with the
      /// argument's name.
      /// </summary>
      public VICredentialStoreItemImpl(string host, string user, string password, string file)
      {
         if (string.IsNullOrEmpty(host)) throw new System.ArgumentException("host");
         if (string.IsNullOrEmpty(user)) throw new System.ArgumentException("user");
         if (null == password) throw new System.ArgumentNullException("password");

         _host = host;
         _user = user;
         _password = password;
         _file = file;
      }

      public string Host
      {
         get { return _host; }
      }

      public string User
      {
         get { return _user; }
      }

      public string Password
      {
         get { return _password; }
      }

      public string File
      {
         get { return _file; }
      }
   }
}
