/*
 * Describes gateway access users and groups. GatewayAccessUserOrGroupInfo pairs a UserOrGroupId
 * with a GatewayAccessUserOrGroupData record of identity and contact strings, and GatewayAccessId
 * adds a distinct id type. All properties store and return fields directly with no checks.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
   
   /// <summary>
   /// Adds no members of its own; it exists as a separate type deriving from EntityId, so it
   /// carries only what EntityId defines.
   /// </summary>
   public class GatewayAccessId : EntityId
   {
   } // end class GatewayAccessId

   
   public class GatewayAccessUserOrGroupData
   {
      protected string _sid;
      public string Sid
      {
         get
         {
            return _sid;
         }
         set
         {
            _sid = value;
         }
      }

      protected Nullable<System.Boolean> _group;
      /// <summary>
      /// Nullable, so null means whether this entry is a group was not given, distinct from false;
      /// Sid, Domain, Name, Phone and Email are unchecked strings.
      /// </summary>
      public Nullable<System.Boolean> Group
      {
         get
         {
            return _group;
         }
         set
         {
            _group = value;
         }
      }

      protected string _domain;
      public string Domain
      {
         get
         {
            return _domain;
         }
         set
         {
            _domain = value;
         }
      }

      protected string _name;
      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }

      protected string _phone;
      public string Phone
      {
         get
         {
            return _phone;
         }
         set
         {
            _phone = value;
         }
      }

      protected string _email;
      public string Email
      {
         get
         {
            return _email;
         }
         set
         {
            _email = value;
         }
      }

   } // end class GatewayAccessUserOrGroupData

   
   public class GatewayAccessUserOrGroupInfo
   {
      protected UserOrGroupId _userOrGroupId;
      public UserOrGroupId UserOrGroupId
      {
         get
         {
            return _userOrGroupId;
         }
         set
         {
            _userOrGroupId = value;
         }
      }

      protected GatewayAccessUserOrGroupData _data;
      public GatewayAccessUserOrGroupData Data
      {
         get
         {
            return _data;
         }
         set
         {
            _data = value;
         }
      }

   } // end class GatewayAccessUserOrGroupInfo

} // end namespace EvteTo.Hv
