/*
 * Holds what a stub reads when it is built: a security context that may be null, and a set of
 * registered error types that grows through RegisterErrorTypes.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.core;

using ExecutionContext = evteto.vapi.core.ExecutionContext;


namespace evteto.vapi.bindings
{
   /**
    * Default implementation of the StubConfiguration interface.
    *
    * This class provides capability for setting the security
    * token and also keeps track of the error types.
    */
   public sealed class StubConfiguration : IStubConfiguration
   {
      private ExecutionContext.SecurityContext securityContext;
      private ISet<ErrorType> registeredErrorTypes = new HashSet<ErrorType>();

      public StubConfiguration()
      {
      }

      public StubConfiguration(ExecutionContext.SecurityContext context)
      {
         this.securityContext = context;
      }

      public void SetSecurityContext(ExecutionContext.SecurityContext context)
      {
         this.securityContext = context;
      }

      public ExecutionContext.SecurityContext GetSecurityContext()
      {
         return this.securityContext;
      }

      /// <summary>
      /// Returns the live set, not a copy, so changes made through it change this configuration.
      /// </summary>
      public ISet<ErrorType> GetErrorTypes()
      {
         return this.registeredErrorTypes;
      }

      public void RegisterErrorTypes(IList<ErrorType> errors)
      {
         if (errors == null)
         {
            throw new ArgumentNullException("errors");
         }

         // Nulls are rejected before anything is added, so a list with a null adds none of its
         // entries; duplicate entries collapse in the set.
         if (errors.Contains(null))
         {
            throw new ArgumentException("Can not accept null errors.");
         }

         foreach (ErrorType each in errors)
         {
            this.registeredErrorTypes.Add(each);
         }
      }
   }
}
