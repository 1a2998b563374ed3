using System;
using EvteTo.VimAutomation.Cloud.Shared;

namespace EvteTo.VimAutomation.PCloud.Views.Util
{
   /// <summary>
   /// Custom Message Converter.
   /// </summary>
   public class PCloudXmlSerializableHttpMessageConverter : EvteTo.VimAutomation.Cloud.Shared.CloudXmlSerializableHttpMessageConverter
   {
      /// <summary>
      /// The data helper
      /// </summary>
      private static PCloudDataHelper _dataHelper = PCloudDataHelper.Instance;

      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudXmlSerializableHttpMessageConverter" /> class.
      /// </summary>
      public PCloudXmlSerializableHttpMessageConverter()
         : base(DataHelper)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudXmlSerializableHttpMessageConverter" /> class.
      /// </summary>
      /// <param name="supportedMediaTypes">The supported media types.</param>
      public PCloudXmlSerializableHttpMessageConverter(params Spring.Http.MediaType[] supportedMediaTypes)
         : base(DataHelper, supportedMediaTypes)
      {
      }

      /// <summary>
      /// Gets the data helper.
      /// </summary>
      /// <value>
      /// The data helper.
      /// </value>
      public static PCloudDataHelper DataHelper
      {
         // This returns the singleton captured in a static field. It is never null after type
         // initialisation.
         get { return _dataHelper; }
      }
   }
}
