using System;

namespace EvteTo.Vim
{
   /// <summary>
   /// Base of the managed-object views: the object's reference and the client its calls go through.
   /// A view holds the server properties read by <see cref="UpdateViewData(string[])"/> as .NET
   /// properties and offers the object's methods, each a request type sent through
   /// <see cref="VimMethod"/>.
   /// </summary>
   public partial class ViewBase
   {
      private readonly VimClient _client;

      private readonly ManagedObjectReference _moRef;

      /// <summary>
      /// Both arguments are checked before either field is set, so a view never exists with a null
      /// client or reference.
      /// </summary>
      public ViewBase(VimClient client, ManagedObjectReference moRef)
      {
         if (moRef == null)
         {
            throw new ArgumentNullException("moRef");
         }
         if (client == null)
         {
            throw new ArgumentNullException("client");
         }
         _client = client;
         _moRef = moRef;
      }

      public virtual VimClient Client
      {
         get { return _client; }
      }

      public virtual ManagedObjectReference MoRef
      {
         get { return _moRef; }
      }

      /// <summary>
      /// The port is read from the client on every call, so a view always uses the client's current
      /// connection.
      /// </summary>
      protected virtual VimPortType VimServiceProxy
      {
         get { return _client.VimService; }
      }

      /// <summary>
      /// The view class of a server type name (EvteTo.Vim.{typeName}, for example "VirtualMachine");
      /// null when there is none.
      /// </summary>
      public static Type GetViewType(string typeName)
      {
         if (string.IsNullOrEmpty(typeName))
         {
            return null;
         }
         var viewType = typeof(ViewBase).Assembly.GetType(typeof(ViewBase).Namespace + "." + typeName);
         return viewType != null && typeof(ViewBase).IsAssignableFrom(viewType) ? viewType : null;
      }

      /// <summary>
      /// Reads all properties of the object from the server into this view.
      /// </summary>
      public void UpdateViewData()
      {
         ViewData.Update(this, null);
      }

      /// <summary>
      /// Reads the given property paths (.NET or wire spelling, "config.hardware", "Config.Hardware")
      /// into this view. A path that runs through a reference ("ConfigManager.NetworkSystem.NetworkInfo",
      /// or with a type filter "[Datastore]ChildEntity.VM") also loads the referenced objects' views
      /// with the rest of the path into the owner's LinkedView.
      /// </summary>
      public void UpdateViewData(params string[] properties)
      {
         ViewData.Update(this, properties);
      }

      /// <summary>
      /// Copies the properties of a collector result for this object into the view.
      /// </summary>
      public void SetViewData(ObjectContent objectContent)
      {
         ViewData.Set(this, objectContent);
      }
   }

   /// <summary>
   /// Base of the views that carry custom field values.
   /// </summary>
   public partial class ExtensibleManagedObject : ViewBase
   {
      public ExtensibleManagedObject(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }
   }

   /// <summary>
   /// Base of the inventory views (what <see cref="VimClient.FindEntityViews"/> returns).
   /// </summary>
   public partial class EntityViewBase : ExtensibleManagedObject
   {
      public EntityViewBase(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }
   }
}
