namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// Server API versions as flags, one bit a version: a server's supported set is the OR of
   /// every version it supports (ConnectivityServiceImpl.ApiVersionSupported), a property is tagged
   /// with the versions that have it, and it is requested when the two share a bit. None (0) is
   /// the empty set; several names stand for the same flag.
   /// </summary>
   [System.Flags]
   public enum ApiVersion
   {
      None = 0,
      NoApiVersion = None,
      ApiUnset = None,
      VI_EMPTY = None,
      NotAvailable = None,
      Unsupported = None,

      V2 = 1 << 0,
      LOWEST = V2,

      V25 = 1 << 1,
      v2_5 = V25,
      Vim25 = V25,
      Vim25Version = V25,
      Vi25Rel2 = V25,
      All_Api_25 = V25,
      Vi25Rel5 = 1 << 2,
      Vim25Update9Version = 1 << 3,
      Beta5 = 1 << 4,

      V40 = 1 << 5,
      Vim40 = V40,
      Vim40Version = V40,
      Version4 = V40,
      All_Api_4x = V40,
      Vim41Version = 1 << 6,

      V50 = 1 << 7,
      Vim50 = V50,
      Vim50Version = V50,
      Vim5_0 = V50,

      Vim55Version = 1 << 8,
      Vim5_5 = Vim55Version,
      Update01_ApiVersion55 = 1 << 9,
      Update01 = Update01_ApiVersion55,

      Nimbus = 1 << 10,

      /// <summary>
      /// Every version this client knows.
      /// </summary>
      All = (1 << 11) - 1,
      AllVersions = All,

      /// <summary>
      /// A property whose first version is not known is taken to be on every version.
      /// </summary>
      Unknown = All,
      All_Api_Versions = All,
      Any = All,
      Latest = All
   }

   /// <summary>
   /// The kind of server at the other end, as named by the server's about information.
   /// </summary>
   public enum ApiType
   {
      VirtualCenter,
      HostAgent,
      VIServer = VirtualCenter,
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
