using System;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System.IO;
using System.Reflection;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   public static class CIServiceFactory
   {
	   /// <summary>
	   /// Set once by the static constructor and never reassigned, so every caller in the process
	   /// shares this one core service instance.
	   /// </summary>
	   private static readonly EvteTo.VimAutomation.Cloud.Interop.Service.V1.CICoreServiceInterop _sCICoreService;
		static CIServiceFactory()
		{
			 // The implementation is loaded by file path from the directory holding this assembly,
			 // so the implementation DLL must be deployed next to it; a missing file or type makes
			 // the type initializer throw and leaves this factory unusable for the process.
			 _sCICoreService = (EvteTo.VimAutomation.Cloud.Interop.Service.V1.CICoreServiceInterop)Activator
				.CreateInstanceFrom(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ?? "."),
				   "EvteTo.VimAutomation.Cloud.Impl.dll"), "EvteTo.VimAutomation.Cloud.Impl.V1.Service.CICoreServiceImpl").Unwrap();
		}
		/// <summary>
		/// Returns the instance created in the static constructor; the first access to it is what
		/// triggers loading the implementation assembly.
		/// </summary>
		public static EvteTo.VimAutomation.Cloud.Interop.Service.V1.CICoreServiceInterop CICoreService
		{
			 [System.Diagnostics.DebuggerStepThrough]
			 get { return _sCICoreService; }
		}
   }

   /// <summary>
   /// Constants defined by the VIM object model.
   /// </summary>
   public class Constants
   {
	   /// <summary>
	   /// The relationship name for GetCiView() to get vapps in the same org using SearchContext relation.
	   /// </summary>
	   public const string CONTEXT_RELATION_NAME_VAPP_IN_SAME_ORG = "VAppInSameOrg";

	   /// <summary>
	   /// The relationship name for GetCiView() to get the vapp networks in the same org using SearchContext relation.
	   /// </summary>
	   public const string CONTEXT_RELATION_NAME_VAPP_NETWORK_IN_SAME_ORG = "VAppNetworkInSameOrg";
   }
}
