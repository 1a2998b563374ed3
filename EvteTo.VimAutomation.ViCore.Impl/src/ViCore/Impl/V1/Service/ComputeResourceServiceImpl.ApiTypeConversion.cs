using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      /// <summary>
      /// Converts VimPowerCLI HA isolation response to VSphere API type (ClusterConfigInfoEx.DasConfig). 
      /// </summary>
      /// <param name="response">VimPowerCLI isolation response value</param>
      /// <returns>VSphere API isolation response value</returns>
      internal static bool? HAIsolationResponseToApiType20(HAIsolationResponse response)
      {
         // Shutdown has no case and, like any value not listed, maps to null, the same as
         // AsSpecifiedByCluster.
         bool? retVal = null;
         switch (response)
         {
            case HAIsolationResponse.AsSpecifiedByCluster:
               retVal = null;
               break;
            case HAIsolationResponse.PowerOff:
               retVal = true;
               break;
            case HAIsolationResponse.DoNothing:
               retVal = false;
               break;
         }
         return retVal;
      }

      /// <summary>
      /// Converts VSphere API type isolation response (three possible values) to corresponding VimPowerCLI type. 
      /// </summary>
      /// <param name="response">VSphere API isolation response value</param>
      /// <returns>VimPowerCLI isolation response value</returns>
      internal static HAIsolationResponse HAIsolationResponseFromApiType(string response)
      {
         // Any string not matched below, including null, falls back to DoNothing.
         HAIsolationResponse retVal = HAIsolationResponse.DoNothing;
         if (response == "clusterIsolationResponse")
         {
            // "clusterIsolationResponse" means the VM follows the cluster default.
            retVal = HAIsolationResponse.AsSpecifiedByCluster;
         }
         else if (response == "none")
         {
            retVal = HAIsolationResponse.DoNothing;
         }
         else if (response == "powerOff")
         {
            retVal = HAIsolationResponse.PowerOff;
         }
         else if (response == "shutdown")
         {
            retVal = HAIsolationResponse.Shutdown;
         }
         return retVal;
      }

      /// <summary>
      /// Converts VSphere API type isolation response (two possible values - null or predefined) to corresponding VimPowerCLI type. 
      /// </summary>
      /// <param name="response">VSphere API isolation response value</param>
      /// <returns>VimPowerCLI isolation response value</returns>
      internal static HAIsolationResponse HAIsolationResponseFromApiType20(bool? response)
      {
         // A null API value means the VM uses the cluster setting.
         HAIsolationResponse retVal = HAIsolationResponse.AsSpecifiedByCluster;
         if(response != null)
            retVal = response.Value ? HAIsolationResponse.PowerOff : HAIsolationResponse.DoNothing;
         return retVal;
      }

      internal static VMSwapfilePolicy VMSwapfilePolicyFromApiType(string swapPolicy)
      {
         return UniversalConverter.Convert<string, VMSwapfilePolicy>(swapPolicy);
      }

      public static string VMSwapfilePolicyToApiType(VMSwapfilePolicy swapPolicy)
      {
         // Values not listed below return null.
         string retVal = null;
         switch (swapPolicy)
         {
            case VMSwapfilePolicy.InHostDatastore:
               retVal = "hostLocal";
               break;
            case VMSwapfilePolicy.WithVM:
               // The API spells WithVM as "vmDirectory", not by the enum name.
               retVal = "vmDirectory";
               break;
            case VMSwapfilePolicy.Inherit:
               retVal = "inherit";
               break;
         }
         return retVal;
      }

      private delegate void ClusterConfigUpdate(ClusterConfigSpecEx configSpec, ComputeResource initialState);
   }
}
