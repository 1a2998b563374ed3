using System;
using System.Collections;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Base of the transformations below: a collection always comes back as object[], with each
   /// element converted separately; PSObject wrappers are removed; null input returns null.
   /// </summary>
   public abstract class ItemTransformationAttribute : ArgumentTransformationAttribute
   {
      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         object input = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         if (input == null)
         {
            return null;
         }
         if (input is ICollection && !(input is string))
         {
            var result = new ArrayList();
            foreach (var item in (ICollection)input)
            {
               result.Add(TransformSingleItem(engineIntrinsics, item is PSObject ? ((PSObject)item).BaseObject : item));
            }
            return result.ToArray(typeof(object));
         }
         return TransformSingleItem(engineIntrinsics, input);
      }

      /// <summary>
      /// Converts one item; types the attribute does not know pass through unchanged so that
      /// parameter binding reports them.
      /// </summary>
      protected abstract object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item);
   }

   /// <summary>
   /// Lets a ManagedObjectReference parameter of Get-View take an id string ("VirtualMachine-vm-12",
   /// or a value alone) or a view, whose MoRef is used.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class MoRefTransformationAttribute : ItemTransformationAttribute
   {
      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         if (item is string)
         {
            if (string.IsNullOrEmpty((string)item))
            {
               throw new ArgumentTransformationMetadataException(Strings.Core_DotNetInterop_InvalidMoRef);
            }
            return new ManagedObjectReference((string)item);
         }
         var view = item as ViewBase;
         if (view != null)
         {
            return view.MoRef;
         }
         return item;
      }
   }

   /// <summary>
   /// Lets the ViewType parameter of Get-View take a type name ("VirtualMachine"); the name is
   /// looked up among the view types, ignoring case.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ViewTypeTransformationAttribute : ItemTransformationAttribute
   {
      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         var name = item as string;
         if (name == null)
         {
            return item;
         }
         var type = typeof(ViewBase).Assembly.GetType(typeof(ViewBase).Namespace + "." + name.Trim(), false, true);
         if (type == null || !typeof(ViewBase).IsAssignableFrom(type))
         {
            throw new ArgumentTransformationMetadataException(Strings.Core_DotNetInterop_ViewTypeNotValid);
         }
         return type;
      }
   }

   /// <summary>
   /// Admits as ViewType only the view types of managed entities, the types an entity search can
   /// return.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ValidateViewTypeAttribute : ValidateArgumentsAttribute
   {
      protected override void Validate(object arguments, EngineIntrinsics engineIntrinsics)
      {
         var type = (arguments is PSObject ? ((PSObject)arguments).BaseObject : arguments) as Type;
         if (type == null || !typeof(ManagedEntity).IsAssignableFrom(type))
         {
            throw new ValidationMetadataException(Strings.Core_DotNetInterop_ViewTypeNotValid);
         }
      }
   }

   /// <summary>
   /// Lets an interval parameter in minutes take StatInterval objects (from Get-StatInterval):
   /// each becomes its sampling period in minutes.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class StatIntervalMinutesTransformationAttribute : ItemTransformationAttribute
   {
      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         var interval = item as StatInterval;
         return interval != null ? (object)(interval.SamplingPeriodSecs / 60) : item;
      }
   }

   /// <summary>
   /// Lets an interval parameter in seconds take StatInterval objects (from Get-StatInterval):
   /// each becomes its sampling period in seconds.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class StatIntervalSecondsTransformationAttribute : ItemTransformationAttribute
   {
      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         var interval = item as StatInterval;
         return interval != null ? (object)interval.SamplingPeriodSecs : item;
      }
   }

   /// <summary>
   /// Object by name that the cmdlet resolves itself: each string becomes the name wrapper
   /// registered for the type, and no lookup is made here or by the base cmdlet (the cmdlet
   /// matches the name, wildcards included, per connection). Objects pass unchanged.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class CustomObnAttribute : ItemTransformationAttribute
   {
      private readonly Type _type;

      public CustomObnAttribute(Type type)
      {
         _type = type;
      }

      public Type Type
      {
         get { return _type; }
      }

      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         var name = item as string;
         if (name == null)
         {
            return item;
         }
         var wrapper = CoreServiceFactory.CoreService.CreateStringWrapper(_type, name);
         return wrapper != null ? wrapper : item;
      }
   }

   /// <summary>
   /// Lets a DatastoreItem parameter take a datastore provider path: each string is resolved
   /// through the session's providers (e.g. "vmstore:\Dc\ds1\vm1\vm1.vmdk") to its item.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class DatastoreItemTransformationAttributteAttribute : ItemTransformationAttribute
   {
      protected override object TransformSingleItem(EngineIntrinsics engineIntrinsics, object item)
      {
         var path = item as string;
         if (path == null || engineIntrinsics == null)
         {
            return item;
         }
         var items = engineIntrinsics.InvokeProvider.Item.Get(path);
         var result = new ArrayList();
         foreach (var found in items)
         {
            var baseObject = found != null ? found.BaseObject : null;
            if (!(baseObject is DatastoreItem))
            {
               return item;
            }
            result.Add(baseObject);
         }
         return result.Count == 1 ? result[0] : result.ToArray(typeof(object));
      }
   }
}
