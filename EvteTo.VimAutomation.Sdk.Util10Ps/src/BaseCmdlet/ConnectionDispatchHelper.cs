using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Writes one non-terminating error of the cmdlet.
   /// </summary>
   public delegate void WriteNonTerminatingErrorDelegate(VimException error);

   /// <summary>
   /// Splits the objects a cmdlet works on by the connection they were read through, and decides
   /// the connections to work on when there are no objects: those of -Server, else the default
   /// ones. An error of one connection does not stop the others; it is written as a
   /// non-terminating error, except that with a single connection the original error is thrown
   /// when throwOriginalErrorWhenSingle is set.
   /// </summary>
   public class ConnectionDispatchHelper
   {
      private readonly WriteNonTerminatingErrorDelegate _writeNonTerminatingError;
      private readonly bool _needGlobalConnection;
      private readonly bool _throwOriginalErrorWhenSingle;

      /// <param name="writeNonTerminatingError">Where per-connection errors go.</param>
      /// <param name="needGlobalConnection">False when the cmdlet may run with no connection at
      /// all: it then runs once with a null connection when there are no default servers.</param>
      /// <param name="throwOriginalErrorWhenSingle">True to throw the error of the only
      /// connection as it is, instead of writing it. False also lets the cmdlet run with no
      /// connection when there are no default servers, instead of throwing that error.</param>
      public ConnectionDispatchHelper(WriteNonTerminatingErrorDelegate writeNonTerminatingError,
         bool needGlobalConnection = true, bool throwOriginalErrorWhenSingle = true)
      {
         _writeNonTerminatingError = writeNonTerminatingError;
         _needGlobalConnection = needGlobalConnection;
         _throwOriginalErrorWhenSingle = throwOriginalErrorWhenSingle;
      }

      public bool NeedGlobalConnection
      {
         get { return _needGlobalConnection; }
      }

      public bool ThrowOriginalErrorWhenSingle
      {
         get { return _throwOriginalErrorWhenSingle; }
      }

      /// <summary>
      /// The connections to work on, each with its objects, in the order first met.
      /// moList null: no object parameter was given; each connection of serverList (or of the
      /// default ones) gets a null list, as the cmdlets' DoWork expects for "no objects".
      /// Otherwise each object goes to its own connection; with
      /// a server list that is not for name lookups only, objects of other servers are reported
      /// and left out. Objects of the local (client-side) root go to the null connection.
      /// </summary>
      public virtual List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> Dispatch(
         IList<VIObjectCoreInterop> moList, string parameterName, bool isServerParameterObnOnly,
         List<VIConnection> serverList, Func<List<VIConnection>> getDefaultConnectionList)
      {
         var result = new List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>>();
         if (moList == null)
         {
            var connections = serverList;
            if (connections == null)
            {
               if (_needGlobalConnection && _throwOriginalErrorWhenSingle)
               {
                  connections = getDefaultConnectionList();
               }
               else
               {
                  try
                  {
                     connections = getDefaultConnectionList();
                  }
                  catch (VimException)
                  {
                     connections = null;
                  }
                  if (connections == null || connections.Count == 0)
                  {
                     connections = new List<VIConnection> { null };
                  }
               }
            }
            foreach (var connection in connections ?? new List<VIConnection>())
            {
               if (!result.Exists(r => SameConnection(r.Key, connection)))
               {
                  result.Add(new KeyValuePair<VIConnection, List<VIObjectCoreInterop>>(connection, null));
               }
            }
            return result;
         }

         var known = new List<VIConnection>();
         if (serverList != null)
         {
            known.AddRange(serverList.Where(s => s != null));
         }
         known.AddRange(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         foreach (var mo in moList)
         {
            if (mo == null)
            {
               continue;
            }
            var connectionDn = GetConnectionDn(mo.Uid);
            VIConnection connection = null;
            if (connectionDn != null && connectionDn != DistinguishedName.LocalRootDn)
            {
               connection = known.FirstOrDefault(c => GetConnectionDn(c.Uid) == connectionDn);
               if (connection == null)
               {
                  WriteError(new VimException("Sdk_ConnectionDispatch_ServerNotConnected", ErrorCategory.ResourceUnavailable,
                     ResourceHelper.Format("Sdk_ConnectionDispatch_ServerNotConnected",
                        DistinguishedName.GetRdnValue(connectionDn)), VimExceptionSeverity.Error, mo));
                  continue;
               }
               if (serverList != null && !isServerParameterObnOnly && !serverList.Exists(s => SameConnection(s, connection)))
               {
                  WriteError(new VimException("Sdk_ConnectionDispatch_ObjectNotOnServer", ErrorCategory.InvalidArgument,
                     ResourceHelper.Format("Sdk_ConnectionDispatch_ObjectNotOnServer", Describe(mo), parameterName),
                     VimExceptionSeverity.Error, mo));
                  continue;
               }
            }
            var index = result.FindIndex(r => SameConnection(r.Key, connection));
            if (index < 0)
            {
               result.Add(new KeyValuePair<VIConnection, List<VIObjectCoreInterop>>(connection, new List<VIObjectCoreInterop> { mo }));
            }
            else
            {
               result[index].Value.Add(mo);
            }
         }
         return result;
      }

      /// <summary>
      /// Handles the error of one connection's work: throws it when it is terminating, or when it
      /// is the only connection and the original error is to be thrown; writes it otherwise.
      /// </summary>
      public virtual void ReportConnectionError(Exception error, VIConnection connection, int connectionCount)
      {
         var vimException = error as VimException ??
                            new UnexpectedErrorException(error, connection == null ? null : connection.Id);
         if (VimExceptionSeverityInfo.IsTerminating(vimException.Severity) ||
             CoreServiceFactory.CoreService.ErrorService.IsDistributedTerminatingError(vimException) ||
             (connectionCount <= 1 && _throwOriginalErrorWhenSingle))
         {
            if (error is VimException)
            {
               throw error;
            }
            throw vimException;
         }
         WriteError(vimException);
      }

      private void WriteError(VimException error)
      {
         if (_writeNonTerminatingError != null)
         {
            _writeNonTerminatingError(error);
         }
         else
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
         }
      }

      private static string Describe(VIObjectCoreInterop mo)
      {
         var named = mo as NamedObject;
         return named != null && named.Name != null ? named.Name : mo.Uid;
      }

      private static string GetConnectionDn(string uid)
      {
         if (!DistinguishedName.IsDistinguishedName(uid))
         {
            return null;
         }
         return DistinguishedName.GetConnectionDn(uid);
      }

      private static bool SameConnection(VIConnection a, VIConnection b)
      {
         if (a == null || b == null)
         {
            return a == null && b == null;
         }
         return ReferenceEquals(a, b) || a.Id == b.Id;
      }
   }
}
