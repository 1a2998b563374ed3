/*
 * Wraps inventory objects in PSObjects tagged with a formatting type name. Wrap picks the name
 * from the FormattingWrapper value. WrapInPSObject gives a VIServer a shallow copy whose Name
 * reads as name@port, and puts the type name first so PowerShell formatting uses it.
 */
using System;
using System.Reflection;
using MethodInfo = System.Reflection.MethodInfo;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Utilities
{
   public static class WrappingFactory
   {
      public static object Wrap(this VIObjectCoreInterop sourceObject, FormattingWrapper formattingWrapper)
      {
          object newObject = null;

          if (formattingWrapper == FormattingWrapper.Datastore)
          {
              newObject = WrapInPSObject(sourceObject, "EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreProviderWrapper");
          }
          else if (formattingWrapper == FormattingWrapper.Inventory)
          {
              newObject = WrapInPSObject(sourceObject, "EvteTo.VimAutomation.ViCore.Impl.V1.InventoryWrapper");
          }

          // Stays null for any FormattingWrapper other than Datastore or Inventory.
          return newObject;
      }

      private static PSObject WrapInPSObject(VIObjectCoreInterop sourceObject, string typeName)
      {
          // Wrap the VIObject in a PSObject to allow the user to tack on 
          // Additional properties if desired (like a friendlier name).
          PSObject wrappedObject;
          var vIServer = sourceObject as VIServerInterop;
          if (vIServer != null)
          {
             // The PSObject wraps a shallow copy, so the Name replacement is made on a wrapper
             // around the copy. The original server is still passed to the extension property.
             var newObject = CloneObject(sourceObject);
             wrappedObject = new PSObject(newObject);
             wrappedObject.Properties.Remove("Name");
             wrappedObject.Properties.Add(new SimpleExtensionProperty("Name", GetVIServerName(vIServer), sourceObject));
          }
          else
          {
            wrappedObject = new PSObject(sourceObject);
          }

          // Index 0 gives this name precedence over the object's own type names when PowerShell
          // picks a formatting view.
          wrappedObject.TypeNames.Insert(0, typeName);
          return wrappedObject;
      }

        /// <summary>
      /// Generates a server name based on the VIServer specific properties
      /// </summary>
      /// <param name="server">source VIServer object</param>
      /// <returns>string</returns>
      public static string GetVIServerName(VIServerInterop server)
      {
         // For Name "vc01" and Port 443, this yields "vc01@443".
         return String.Format(
            "{0}@{1}", server.Name, server.Port);
      }

      private static object CloneObject(object objectToClone)
      {
         object clonedObject = null;
         if (objectToClone != null)
         {
            // MemberwiseClone is protected on System.Object, so the NonPublic flag is needed to
            // find it. Invoking it gives a shallow copy whose fields still share the objects they
            // reference.
            MethodInfo clone = objectToClone.GetType()
               .GetMethod(
               "MemberwiseClone",
               BindingFlags.Instance
            | BindingFlags.NonPublic
            | BindingFlags.Public);
            if (clone != null)
               clonedObject = clone.Invoke(objectToClone, null);
            else
            {
                   throw new InvalidOperationException("Unable to retrieve object.MemberwiseClone() method info.");
            }
         }
         return clonedObject;
      }
   }
}
