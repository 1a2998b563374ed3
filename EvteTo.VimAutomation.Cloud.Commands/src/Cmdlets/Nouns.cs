namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// The nouns of the cmdlets that name theirs through a constant.
   /// </summary>
   internal static class Nouns
   {
      public const string CIAccessControlRule = "CIAccessControlRule";
      public const string CINetworkAdapter = "CINetworkAdapter";
      public const string Cloud = "Cloud";
      public const string OrgVdc = "OrgVdc";
   }
}
