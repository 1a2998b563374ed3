/*
 * Keeps a PowerShell variable, named at construction, that holds the array of default cloud
 * servers. It reads the array back as typed objects, removes one server, or puts new servers at
 * the front. Values may arrive wrapped in PSObject and are unwrapped before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Host;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class SessionStateManager
   {
      private string _cloudServersVarName;

      public SessionStateManager(string cloudServersVarName)
      {
         _cloudServersVarName = cloudServersVarName;
      }

      /// <summary>
      /// Returns null, not an empty array, when the variable is missing, null, not an array or
      /// empty. Null entries are skipped; every other entry is cast to T, failing on a wrong type,
      /// then passed through ConvertToVersion.
      /// </summary>
      public T[] GetDefaultCloudSeversFromPSVariable<T>(SessionState sessionState)
      {
         T[] servers = null;

         PSVariable psVariable = sessionState.PSVariable.Get(_cloudServersVarName);
         if (psVariable != null && psVariable.Value != null)
         {
            Array cloudServersVarValue = GetValueComingFromPSVariable(psVariable.Value) as Array;
            if (null != cloudServersVarValue && 0 < cloudServersVarValue.Length)
            {
               List<T> curServers = new List<T>();
               foreach (object obj in cloudServersVarValue)
               {
                  T server = (T)GetValueComingFromPSVariable(obj);
                  if (server != null)
                  {
                     curServers.Add(((VersionedObjectInterop) (object) server).ConvertToVersion<T>());
                  }
               }

               servers = curServers.ToArray();
            }
         }
         
         return servers;
      }

      public void RemoveServerFromDefaultCloudSeversPSVariable<T>(T server, SessionState sessionState, PSHost host)
      {
         T[] defaultServers = GetDefaultCloudSeversFromPSVariable<T>(sessionState);

         if (defaultServers != null)
         {
            var newServers = new List<T>(defaultServers);
            // Only the first matching entry is removed, using T's own equality. The array is
            // written back in the current scope without AllScope, and nothing is written when no
            // list was found.
            if (newServers.Contains(server))
            {
               newServers.Remove(server);
            }
            sessionState.PSVariable.Set(_cloudServersVarName, newServers.ToArray());
         }
      }

      public void AddServerToDefaultCloudServersPSVariable<T>(List<T> server, SessionState session, PSHost host)
      {
         List<T> curServers = new List<T>();
         var defaultServers = GetDefaultCloudSeversFromPSVariable<T>(session);
         if (defaultServers != null)
         {
            curServers.AddRange(defaultServers);
         }

         foreach (var newServer in server)
         {
            if (curServers.Contains(newServer))
            {
               curServers.Remove(newServer);
            }
         }

         // Each new server is inserted at index 0, which reverses the input order: existing [C, A]
         // plus new [A, B] gives [C] after the removal loop, then [A, C], then [B, A, C].
         foreach (var newServer in server)
         {
            curServers.Insert(0, newServer);
         }

         SetAllScopePSVariable(session, this._cloudServersVarName, curServers.ToArray());
      }

      private object GetValueComingFromPSVariable(object obj)
      {
         if (!(obj is PSObject))
         {
            return obj;
         }
         return ((PSObject) obj).BaseObject;
      }

      private void SetAllScopePSVariable(SessionState session, string variableName, object value)
      {
         // AllScope makes the variable visible in every child scope of the session.
         session.PSVariable.Set(new PSVariable(variableName, value, ScopedItemOptions.AllScope));
      }
   }
}
