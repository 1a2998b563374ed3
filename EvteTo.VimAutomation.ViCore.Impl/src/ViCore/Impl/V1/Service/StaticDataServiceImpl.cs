namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Collections.Generic;

   using EvteTo.Vim;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;


   /// <summary>
   /// Static data service provides services for fetching various static data definitions like task description data.
   /// </summary>
   public class StaticDataServiceImpl
   {
      private readonly VimClient _client;
      private Dictionary<string, ElementDescription> _taskDescriptionList;
      private Dictionary<string, OptionDef> _optionDefinitionList;
      private readonly object _stateLock = new object();

      public StaticDataServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Returns label for specified task description key
      /// </summary>
      public string GetTaskDescription(string taskDescriptionId)
      {
         PopulateTaskDescriptionDictionary();

         ElementDescription ed;
         _taskDescriptionList.TryGetValue(taskDescriptionId, out ed);
         // An unknown key gives an empty string, never null.
         return ed == null ? "" : ed.Label;
      }

      /// <summary>
      /// Returns label for specified option key
      /// </summary>
      public string GetVIServerOptionDescription(string optionKey)
      {
         PopulateOptionDefinitionDictionary();

         OptionDef od;
         _optionDefinitionList.TryGetValue(optionKey, out od);
         // An unknown key gives an empty string. The definition lookup below returns null instead.
         return od == null ? "" : od.Label;
      }

      /// <summary>
      /// Returns option definition for the specified option key
      /// </summary>
      public OptionDef GetVIServerOptionDefinition(string optionKey)
      {
         PopulateOptionDefinitionDictionary();

         OptionDef od;
         _optionDefinitionList.TryGetValue(optionKey, out od);
         return od;
      }

      #region Private Methods

      private void PopulateTaskDescriptionDictionary()
      {
         lock (_stateLock)
         {
            // Both loaders share one lock, so each cache is filled at most once even with
            // concurrent callers.
            if (_taskDescriptionList != null) return;

            // The dictionary is set before the server call. If the call throws, the cache is
            // cleared again so that a later lookup retries the load.
            _taskDescriptionList = new Dictionary<string, ElementDescription>();
            var viClient = _client.ConnectivityService.ViNetClient;
            var taskManager = new TaskManager(viClient, viClient.ServiceContent.TaskManager);
            try
            {
               taskManager.UpdateViewData("description");
            }
            catch (System.Exception e)
            {
               _taskDescriptionList = null;
               throw _client.ErrorService.ConvertRawServerException("Client20_StaticDataServiceImpl_PopulateTaskDescriptionDictionary_VIError", e);
            }

            if (taskManager.Description != null && taskManager.Description.MethodInfo != null)
            {
               foreach (var ie in taskManager.Description.MethodInfo)
               {
                  // When keys repeat, the first entry wins and later ones are skipped, not thrown
                  // on.
                  if (!_taskDescriptionList.ContainsKey(ie.Key))
                  {
                     _taskDescriptionList.Add(ie.Key, ie);
                  }
               }
            }
         }
      }

      private void PopulateOptionDefinitionDictionary()
      {
         lock (_stateLock)
         {
            if (_optionDefinitionList != null) return;

            // The same rule applies here: a failed load clears the cache so it is refilled later.
            _optionDefinitionList = new Dictionary<string, OptionDef>();
            var viClient = _client.ConnectivityService.ViNetClient;
            var optionManager = new OptionManager(viClient, viClient.ServiceContent.Setting);
            try
            {
               optionManager.UpdateViewData("supportedOption");
            }
            catch (System.Exception e)
            {
               _optionDefinitionList = null;
               throw _client.ErrorService.ConvertRawServerException("Client20_StaticDataServiceImpl_PopulateOptionDefinitionDictionary_VIError", e);
            }

            if (optionManager.SupportedOption != null)
            {
               foreach (var optionDef in optionManager.SupportedOption)
               {
                  // When option keys repeat, the first definition is kept.
                  if (!_optionDefinitionList.ContainsKey(optionDef.Key))
                  {
                     _optionDefinitionList.Add(optionDef.Key, optionDef);
                  }
               }
            }
         }
      }

      #endregion
   }
}
