/*
 * Represents an audit event from an audit query: its type, service namespace, time stamp and
 * success flag, the organization, owner and user it concerns, and free-text details.
 * PopulateFromSchemaObject copies these after the base entity fields and turns the three
 * references into Reference views. GetSchemaObject rebuilds an AuditEventType from the current
 * properties and converts those references back only when they are set. UpdateViewData reloads
 * everything from the server by GET and routes request failures through
 * ExceptionUtil.ConvertException.
 */
using EvteTo.Vim;
using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Represents an audit event as returned from a query for audit events.
   /// </summary>
   public class AuditEvent : Entity
   {   
      private string _eventType;
      private string _serviceNamespace;
      /// <summary>
      /// A value type, so an event that has not been populated holds DateTime.MinValue rather than
      /// null.
      /// </summary>
      private DateTime _timeStamp;
      /// <summary>
      /// Defaults to false before anything is loaded, which reads the same as an event recorded as
      /// unsuccessful.
      /// </summary>
      private bool _success;
      private Reference _org;
      private Reference _owner;
      private Reference _user;
      private string _details;
      
      
      internal AuditEvent(EvteTo.VimAutomation.Cloud.Schema.AuditEventType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.AuditEventType schemaObject = (Schema.AuditEventType)schemaObjectData;
         this._eventType = schemaObject.eventType;
         this._serviceNamespace = schemaObject.serviceNamespace;
         this._timeStamp = schemaObject.timeStamp;
         this._success = schemaObject.success;
         // Org, Owner and User are kept as Reference views so that GetSchemaObject can call their
         // own GetSchemaObject when writing back.
         this._org = ConvertFromSchemaObject<Reference>(schemaObject.Org, client);
         this._owner = ConvertFromSchemaObject<Reference>(schemaObject.Owner, client);
         this._user = ConvertFromSchemaObject<Reference>(schemaObject.User, client);
         this._details = schemaObject.Details;
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Only the location is set; the audit fields keep their defaults until UpdateViewData runs.
      /// </summary>
      public AuditEvent(string href, CloudClient client) : base(href, client)
      {
      }
      
      public AuditEvent()
      {
      }  
           
      public string EventType
      {
         get
         {
            return this._eventType;
         }
        
        set
        {
         this._eventType = value;
        }
      }
      
      public string ServiceNamespace
      {
         get
         {
            return this._serviceNamespace;
         }
        
        set
        {
         this._serviceNamespace = value;
        }
      }
      
      public DateTime TimeStamp
      {
         get
         {
            return this._timeStamp;
         }
        
        set
        {
         this._timeStamp = value;
        }
      }
      
      public bool Success
      {
         get
         {
            return this._success;
         }
        
        set
        {
         this._success = value;
        }
      }
      
      public Reference Org
      {
         get
         {
            return this._org;
         }
        
        set
        {
         this._org = value;
        }
      }
      
      public Reference Owner
      {
         get
         {
            return this._owner;
         }
        
        set
        {
         this._owner = value;
        }
      }
      
      public Reference User
      {
         get
         {
            return this._user;
         }
        
        set
        {
         this._user = value;
        }
      }
      
      public string Details
      {
         get
         {
            return this._details;
         }
        
        set
        {
         this._details = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.AuditEventType schemaObject = new Schema.AuditEventType();
         schemaObject.id = this.Id;
         // timeStamp and success are copied without any check, so an event that was never loaded
         // writes DateTime.MinValue and false.
         schemaObject.timeStamp = this.TimeStamp;
         schemaObject.name = this.Name;
         schemaObject.serviceNamespace = this.ServiceNamespace;
         schemaObject.eventType = this.EventType;
         schemaObject.type = this.Type;
         schemaObject.success = this.Success;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         // Extension and link arrays are rebuilt element by element at the same index, and a null
         // array is left null.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
                schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
            }
         }
         schemaObject.Description = this.Description;
         if (this.Tasks != null)
         {
            schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
         }
         // Each reference is converted only when present; a null Org, Owner or User leaves the
         // matching schema property at its default.
         if (this.Org != null)
         {
            schemaObject.Org = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Org.GetSchemaObject()));
         }
         if (this.Owner != null)
         {
            schemaObject.Owner = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Owner.GetSchemaObject()));
         }
         if (this.User != null)
         {
            schemaObject.User = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.User.GetSchemaObject()));
         }
         schemaObject.Details = this.Details;
         return schemaObject;
      }
      
      
      public override void UpdateViewData()
      {
         Schema.AuditEventType schemaObject = null;
         try
         {
             schemaObject = Client.RestClient.GetForObject<Schema.AuditEventType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         // Populating runs outside the try, so only exceptions from the GET itself are converted.
         this.PopulateFromSchemaObject(schemaObject, Client);
      }
   }
}
