using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace evteto.vapi.core {
   /// <summary>
   /// The context a method runs in: application data (such as the operation id) and the
   /// security context that authenticates the call. Either part may be null.
   /// </summary>
   public sealed class ExecutionContext {
      public ExecutionContext() : this(null, null) {
      }

      public ExecutionContext(SecurityContext securityContext) : this(null, securityContext) {
      }

      public ExecutionContext(ApplicationData applicationData, SecurityContext securityContext) {
         ExecApplicationData = applicationData;
         ExecSecurityContext = securityContext;
      }

      public ApplicationData ExecApplicationData { get; private set; }

      public SecurityContext ExecSecurityContext { get; private set; }

      /// <summary>
      /// Authentication data of a call. Every context reports its scheme under
      /// AUTHENTICATION_SCHEME_ID.
      /// </summary>
      public abstract class SecurityContext {
         /// <summary>
         /// Key of the authentication scheme identifier; also the wire name of that field.
         /// </summary>
         public const string AUTHENTICATION_SCHEME_ID = "schemeId";

         public abstract object GetProperty(string key);

         public abstract Dictionary<string, object> GetAllProperties();
      }

      /// <summary>
      /// String properties sent with each call, such as the operation id "opId".
      /// </summary>
      public sealed class ApplicationData {
         private readonly Dictionary<string, string> data;

         public ApplicationData() : this(null) {
         }

         /// <summary>
         /// The entries are copied, so later changes to the caller's dictionary do not show here.
         /// </summary>
         public ApplicationData(IDictionary<string, string> data) {
            this.data = data == null ? new Dictionary<string, string>() : new Dictionary<string, string>(data);
         }

         public IReadOnlyDictionary<string, string> WireData {
            get { return new ReadOnlyDictionary<string, string>(data); }
         }

         public string GetProperty(string key) {
            string value;
            return data.TryGetValue(key, out value) ? value : null;
         }
      }
   }
}
