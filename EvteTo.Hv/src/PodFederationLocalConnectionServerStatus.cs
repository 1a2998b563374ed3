/*
 * Status of one connection server in the local pod: a status string, an optional pending
 * percentage and error details.
 */
using System;

namespace EvteTo.Hv {
   public class PodFederationLocalConnectionServerStatus {
      protected ConnectionServerId _id;
      protected string _status;
      /// <summary>
      /// Nullable, so null means no percentage was given, and no 0 to 100 range is enforced.
      /// </summary>
      protected Nullable<int> _pendingPercentage;
      protected string _errorMessage;
      /// <summary>
      /// ErrorMessageId and ErrorMessageValues sit beside the ErrorMessage text. The MapEntry array
      /// carries key and untyped value pairs and may be null.
      /// </summary>
      protected string _errorMessageId;
      protected MapEntry[] _errorMessageValues;
      public ConnectionServerId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public string Status { 
         get { return _status; }
         set { _status = value; }
      }
      public Nullable<int> PendingPercentage { 
         get { return _pendingPercentage; }
         set { _pendingPercentage = value; }
      }
      public string ErrorMessage { 
         get { return _errorMessage; }
         set { _errorMessage = value; }
      }
      public string ErrorMessageId { 
         get { return _errorMessageId; }
         set { _errorMessageId = value; }
      }
      public MapEntry[] ErrorMessageValues { 
         get { return _errorMessageValues; }
         set { _errorMessageValues = value; }
      }
   }
}
