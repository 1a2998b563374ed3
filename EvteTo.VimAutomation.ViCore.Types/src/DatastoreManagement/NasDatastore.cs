/*
 * A network-attached datastore, naming its remote hosts and path, user, authentication method and
 * file system version.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface NasDatastore : Datastore
   {
      string[] RemoteHost { get; }
      string RemotePath { get; }
      string UserName { get; }
      AuthenticationMethod AuthenticationMethod { get; }
      string FileSystemVersion { get; }
   }
}
