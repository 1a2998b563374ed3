/*
 * Stores an object's id, name, distinguished-name key and connection id, all set once by the
 * constructor, and builds its Uid from them on each read instead of storing it. Converting to
 * another version is a plain cast, so it works only for types this instance already implements.
 */
using System;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Base of the object implementations: an id and a name on one connection, with the Uid
   /// made of the connection id and "distinguishedNameKey=id".
   /// </summary>
   public class VIObjectImpl : VIObjectCoreInterop, VIObject
   {
      protected readonly string _id;
      /// <summary>
      /// Unlike the other fields, the name is not readonly, so a subclass can change it after
      /// construction.
      /// </summary>
      protected string _name;
      protected readonly string _distinguishedNameKey;
      protected readonly string _connectionId;

      public VIObjectImpl(string id, string name, string distinguishedNameKey, string connectionId)
      {
         _id = id;
         _name = name;
         _distinguishedNameKey = distinguishedNameKey;
         _connectionId = connectionId;
      }

      public virtual string Id
      {
         get { return _id; }
      }

      public virtual string Name
      {
         get { return _name; }
      }

      public virtual string Uid
      {
         // This reads the field _id, so a subclass that overrides Id does not change the Uid.
         get { return DistinguishedName.AppendRdn(_connectionId, _distinguishedNameKey, _id); }
      }

      public string ConnectionId
      {
         get { return _connectionId; }
      }

      public T ConvertToVersion<T>()
      {
         // If T is not a type this instance implements, the cast throws InvalidCastException;
         // IsConvertableTo tests exactly that case.
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      public override string ToString()
      {
         // When Name is null, Id is used instead, so an unnamed object still prints something.
         return Name ?? Id;
      }
   }
}
