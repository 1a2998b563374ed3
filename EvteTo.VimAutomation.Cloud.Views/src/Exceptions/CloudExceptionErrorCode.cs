namespace EvteTo.VimAutomation.Cloud.Views.Exceptions 
{
   /// <summary>
   /// Provides constants for common error codes.
   /// </summary>
   /// <seealso cref="CloudException.Error"/> as the source<see cref="Schema.Error.majorErrorCode"/>.
   public static class CloudExceptionErrorCode 
   {
      /// <summary>
      /// Error code for request to a resource that does not exist.
      /// </summary>
      public const string InvalidReference = "INVALID_REFERENCE";
      /// <summary>
      /// Compared against Error.majorErrorCode on a CloudException.
      /// </summary>
      public const string AccessForbidden = "ACCESS_TO_RESOURCE_IS_FORBIDDEN";
      /// <summary>
      /// Reported when the target entity is busy with another operation.
      /// </summary>
      public const string BUSY_ENTITY = "BUSY_ENTITY";
   }
}
