using System;
using vCloudSchema = EvteTo.VimAutomation.Cloud.Schema;
using Rest = Spring.Rest.Client;


namespace EvteTo.VimAutomation.Cloud.Views
{
   ///<summary>
   /// Provides ability to keep and unify original Href returned by server in case it needs to be used.
   ///</summary>
   internal interface IOriginalHref
   {
      /// <summary>
      /// Gets or sets the original href that was provided by server and parsed for corresponding ID
      /// if original HREF is needed for any reason.
      /// </summary>
      String OriginalHref { get; set; }
   }
}
