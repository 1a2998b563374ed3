namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// The server API version a property or operation needs. The values are ordered by version, so a
   /// version range is checked with plain comparisons; several names stand for the same version.
   /// </summary>
   public enum ApiVersion
   {
      /// <summary>
      /// No version is required or known.
      /// </summary>
      None = 0,
      NoApiVersion = None,
      ApiUnset = None,
      VI_EMPTY = None,
      NotAvailable = None,
      Unknown = None,

      /// <summary>
      /// Available on every API version.
      /// </summary>
      All = 1,
      AllVersions = All,
      All_Api_Versions = All,
      Any = All,

      V2 = 20,
      LOWEST = V2,

      V25 = 25,
      v2_5 = V25,
      Vim25 = V25,
      Vim25Version = V25,
      Vi25Rel2 = V25,
      All_Api_25 = V25,
      Vi25Rel5 = 26,
      Vim25Update9Version = 27,
      Beta5 = 28,

      V40 = 40,
      Vim40 = V40,
      Vim40Version = V40,
      Version4 = V40,
      All_Api_4x = V40,
      Vim41Version = 41,

      V50 = 50,
      Vim50 = V50,
      Vim50Version = V50,
      Vim5_0 = V50,

      Vim55Version = 55,
      Vim5_5 = Vim55Version,
      Update01_ApiVersion55 = 56,
      Update01 = Update01_ApiVersion55,

      Nimbus = 60,

      Latest = 100,

      /// <summary>
      /// Not available on any API version this client knows.
      /// </summary>
      Unsupported = 1000
   }

   /// <summary>
   /// The kind of server at the other end, as named by the server's about information.
   /// </summary>
   public enum ApiType
   {
      VirtualCenter,
      HostAgent,
      VIServer,
      ViServer,
      ClassicAgent,
      library
   }

   /// <summary>
   /// High level information about a server API: its type, version and namespace.
   /// </summary>
   public struct ApiInfo
   {
      public ApiType ApiType { get; set; }

      public float ApiVersion { get; set; }

      public string ApiNamespace { get; set; }
   }
}
