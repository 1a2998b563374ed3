/*
 * Fetches managed object properties through MoServiceImpl. The request asks only for the
 * properties the class info marks as supported at the given API version. ExtractProperties turns a
 * returned property set into a name-to-value dictionary.
 */
using System.Collections.Generic;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class MoGetterHelper
   {
      private readonly MoServiceImpl _moService;

      public MoGetterHelper(MoServiceImpl moService)
      {
         _moService = moService;
      }

      internal void GetMoDataViNet(ManagedObjectReference moRef, ManagedClassInfo classInfo, out ObjectContent objectData, ApiVersion supportedApiVersion)
      {
         var moData = _moService.GetMoPropertyList(moRef, classInfo.TypeName, classInfo.GetPropertiesByApiVersion(supportedApiVersion));
         // A null or empty result sets objectData to null, and only the first element is used when
         // several come back.
         if ((moData != null) && (moData.Length > 0))
            objectData = moData[0];
         else
            objectData = null;
      }

      public static Dictionary<string, object> ExtractProperties(DynamicProperty[] propSet)
      {
         var properties = new Dictionary<string, object>();
         foreach (var prop in propSet)
         {
            var propName = prop.Name;
            // Only the "name" value is decoded, and it is cast to string. A repeated property name
            // makes Add throw ArgumentException.
            properties.Add(propName, (propName.Equals("name")) ? MoServiceImpl.DecodeViName((string) prop.Val) : prop.Val);
         }
         return properties;
      }
   }
}
