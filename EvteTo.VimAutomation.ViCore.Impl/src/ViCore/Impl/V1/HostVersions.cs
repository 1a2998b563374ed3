using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   /// <summary>
   /// Host product major versions, as <see cref="Interop.V1.Service.ComputeResourceService.IsVMHostVersionSupported"/> takes them.
   /// </summary>
   internal static class HostVersion
   {
      public const int Esx4 = 4;
   }

   /// <summary>
   /// Host API versions: HostApi40 for a property filter, HostApi45 as the minor part that goes
   /// with <see cref="HostVersion.Esx4"/> (4.5).
   /// </summary>
   internal static class ApiVersions
   {
      public const ApiVersion HostApi40 = ApiVersion.V40;

      public const int HostApi45 = 5;
   }
}
