/*
 * Object-not-found error for an Href whose resolved type differs from the one expected. The
 * message is built from the Href and both type names, and the Href also becomes the target object.
 * The error id is fixed, and no inner exception, action or connection id is set. A null type
 * argument throws while the message is being built.
 */
using System;
using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class CIUnexpectedHrefType : CIException
   {
      private readonly string _href;
      private readonly Type _actualType;
      private readonly Type _expectedType;

      public CIUnexpectedHrefType(string href, Type actualType, Type expectedType)
         : base("Core_CloudImpl_EntityNotFound", VimException.ErrorCategory.ObjectNotFound,
               string.Format(Strings.Cloud_Types_UnexpectedHrefType, href, actualType.Name, expectedType.Name),
              VimException.VimExceptionSeverity.Severe, href, null, null, null)
      {
         _href = href;
         _actualType = actualType;
         _expectedType = expectedType;
      }

      public Type ExpectedType { get { return _expectedType; } }

      public Type ActualType { get { return _actualType; } }

      public string Href { get { return _href; } }
   }
}
