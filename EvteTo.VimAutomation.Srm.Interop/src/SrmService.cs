/*
 * Loads the SRM service implementation by reflection and declares the contracts for connecting to
 * SRM servers. SrmServiceFactory creates one implementation instance from an assembly in the same
 * directory as this one and returns that same instance on every access. SrmService connects to a
 * given host, with an overload that also takes remote credentials, and returns a RelatedSrmService
 * for an existing VIAutomation client, whose connect calls take no host name.
 */
using EvteTo.VimAutomation.Srm.Interop.V1;
using EvteTo.VimAutomation.Srm.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using System;
using System.IO;
using System.Reflection;
using System.Security;
using Path = System.IO.Path;

namespace EvteTo.VimAutomation.Srm.Interop.V1
{
   public static class SrmServiceFactory
   {
      /// <summary>
      /// Single shared instance, assigned only in the static constructor.
      /// </summary>
      static readonly SrmServiceInterop s_srmService;

      static SrmServiceFactory()
      {
         // Runs once, before the first access; if the assembly or type cannot be loaded, the
         // exception is wrapped in a TypeInitializationException and every later use of this class
         // fails as well.
         s_srmService = (SrmServiceInterop)System.Activator.CreateInstanceFrom(
            Path.Combine(
               Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location ?? "."),
               "EvteTo.VimAutomation.Srm.Impl.dll"),
            "EvteTo.VimAutomation.Srm.Impl.V1.Service.SrmServiceImpl").Unwrap();
      }

      public static SrmServiceInterop SrmService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return s_srmService;
         }
      }
   }

   public interface SrmService
   {
      SrmServerInterop ConnectSrmServers(
           string hostName,
           int? port,
           string protocol,
           string username,
           SecureString password,
           string locale);

      SrmServerInterop ConnectSrmServers(
           string hostName,
           int? port,
           string protocol,
           string username,
           SecureString password,
           string remoteUsername,
           SecureString remotePassword,
           string locale);

      RelatedSrmService GetRelatedSrmService(VIAutomation client);
   }

   public interface RelatedSrmService
        {
            System.Collections.Generic.IEnumerable<SrmServerInterop> ConnectSrmServers(
                 int? port,
                 string protocol);


            System.Collections.Generic.IEnumerable<SrmServerInterop> ConnectSrmServers(
                  int? port,
                  string protocol,
                  string localUser,
                  SecureString localPassword,
                  string remoteUsername,
                  SecureString remotePassword,
                  string localeOverride);


            bool IsAssociatedWithSrm(string host, int port, string userName);
        }
}
