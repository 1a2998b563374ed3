/*
 * Describes a named custom attribute with its server and server id; TargetType is nullable, so an
 * attribute may carry no target type.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement
{
   public interface CustomAttribute : NamedObject, VIObjectCore
   {
      String ServerId { get; }

      VIServer Server { get; }
      
      CustomAttributeTargetType? TargetType { get; }



   }
}
