/*
 * Converts between server schema objects and editable view classes for metadata values, migration
 * parameters, MksTicket data and several NAT rule and service shapes. Each class fills its private
 * fields in PopulateFromSchemaObject. That method first lets the base class read the shared
 * members, then converts nested schema objects through SchemaConvertable, and calls
 * AfterUpdateFromServer last. GetSchemaObject goes the other way: it builds a fresh schema object
 * from the current properties and converts nested views and arrays element by element.
 * MetadataValue is the only class here that talks to the server. UpdateViewData reads it with GET
 * and repopulates it, and Delete and UpdateServerData send DELETE or PUT and wrap the TaskType
 * reply in a Task view.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Schema = EvteTo.VimAutomation.Cloud.Schema;
	using System.Threading.Tasks;
	
	
	/// <summary>
	/// <para>Represents access to a metadata item.</para>
	/// </summary>
	public class MetadataValue: Resource
	{
	/// <summary>
	/// Filled from the schema Domain through SchemaConvertable and written back by GetSchemaObject
	/// only when non-null.
	/// </summary>
	private Views.MetadataDomainTag _domain;
	private string _value;
	private Views.MetadataTypedValue _typedValue;
		/// <summary>
		/// Builds the view from a schema object received from the server; the base constructor gets
		/// the same object and client, then the explicit PopulateFromSchemaObject call reads the
		/// metadata-specific members.
		/// </summary>
		internal MetadataValue(Schema.MetadataValueType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// Takes an untyped object because the override signature is shared with the base; anything
		/// other than a Schema.MetadataValueType makes the cast below throw InvalidCastException,
		/// after the base call has already run.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			// Base members are read first so that AfterUpdateFromServer at the end sees inherited
			// and local state both refreshed.
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.MetadataValueType schemaObject = ((Schema.MetadataValueType)(schemaObjectData));
			// Domain and TypedValue are nested schema objects and are turned into view types by
			// SchemaConvertable, while Value is a plain string copied as received.
			this._domain = SchemaConvertable.ConvertFromSchemaObject<MetadataDomainTag>(schemaObject.Domain, client);
			this._value = schemaObject.Value;
			this._typedValue = SchemaConvertable.ConvertFromSchemaObject<MetadataTypedValue>(schemaObject.TypedValue, client);
			// Runs last so any hook behind it sees the object fully refreshed from the schema
			// data.
			this.AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Creates an instance bound to the entity at the given href.
		/// </summary>
		/// <param name="href">
		///  initial value for property Href. Note that
		///  providing an initial value for this property also sets an initial value to the property Id.
		///  Href
		///  to the entity.
		/// 
		/// </param>
		/// <param name="client">Client to use in all operations with this entity instance.</param>
		public MetadataValue(string href, CloudClient client) : 
				base(href, client)
		{
		}
		
		/// <summary>
		/// Leaves every field at its default, so Domain, Value and TypedValue are null until set or
		/// until the object is repopulated.
		/// </summary>
		public MetadataValue()
		{
		}
		
		public Views.MetadataDomainTag Domain
		{
			get
			{
				return this._domain;
			}
			set
			{
				this._domain = value;
			}
		}
		
		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		
		public Views.MetadataTypedValue TypedValue
		{
			get
			{
				return this._typedValue;
			}
			set
			{
				this._typedValue = value;
			}
		}
		
		/// <summary>
		/// Builds a new schema object on each call from the current property values;
		/// UpdateServerData_Task uses it as the PUT body.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.MetadataValueType schemaObject = new Schema.MetadataValueType();
			// Type, Href and AnyAttr come from inherited members, so the body carries the resource
			// identity along with the metadata.
			schemaObject.type = this.Type;
			schemaObject.href = this.Href;
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			// A null array stays null in the schema object; otherwise the schema gets an array of
			// the same length, e.g. two extensions become schema entries 0 and 1, each from that
			// element's own GetSchemaObject, so no element may be null.
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			// Links follow the same rules as the extensions above: null stays null and each
			// non-null element converts itself.
			if ((this.Link != null))
			{
				schemaObject.Link = new Schema.LinkType[this.Link.Length];
				for (int i = 0; (i < this.Link.Length); i = (i + 1))
				{
					schemaObject.Link[i] = ((Schema.LinkType)(this.Link[i].GetSchemaObject()));
				}
			}
			// Null nested views are skipped and leave the schema member at its default, whereas
			// Value below is copied even when null.
			if ((this.Domain != null))
			{
				schemaObject.Domain = ((Schema.MetadataDomainTagType)(this.Domain.GetSchemaObject()));
			}
			schemaObject.Value = this.Value;
			if ((this.TypedValue != null))
			{
				schemaObject.TypedValue = ((Schema.MetadataTypedValue)(this.TypedValue.GetSchemaObject()));
			}
			return schemaObject;
		}
		
		/// <summary>
		/// Re-reads this resource with GET at GetHref() and overwrites the view's fields from the
		/// reply.
		/// </summary>
		public override void UpdateViewData()
		{
			Schema.MetadataValueType schemaObject;
			try
			{
				schemaObject = this.Client.RestClient.GetForObject<Schema.MetadataValueType>(GetHref());
			}
			catch (Exception exception)
			{
				// Every failure of the request is passed through ExceptionUtil.ConvertException
				// and rethrown, so callers see the converted exception; the view stays unchanged
				// because repopulation only follows a successful read.
				throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exception, this.Client);
			}
			this.PopulateFromSchemaObject(schemaObject, this.Client);
		}
		
		/// <summary>
		/// 			Task call for Delete.
		/// 			Do not use this method unless you` are sure that you really need
		/// 			non-blocking Task-based call. Use Delete() instead.
		/// 		
		/// </summary>
		public Task Delete_Task()
		{
			// The accept callback asks for a TaskType reply and uses the message converters held
			// by the client's REST client, and so does the extractor on the next line.
			Spring.Rest.Client.Support.AcceptHeaderRequestCallback requestCallback = new Spring.Rest.Client.Support.AcceptHeaderRequestCallback(typeof(Schema.TaskType), this.Client.RestClient.MessageConverters);
			Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType> responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType>(this.Client.RestClient.MessageConverters);
			Schema.TaskType schemaObject;
			try
			{
				// DELETE goes to Href as stored, not to GetHref() as in UpdateViewData; the
				// extractor deserializes the server's answer into a TaskType.
				schemaObject = this.Client.RestClient.Execute<Schema.TaskType>(this.Href, Spring.Http.HttpMethod.DELETE, requestCallback, responseExtractor);
			}
			catch (Exception exception)
			{
				throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exception, this.Client);
			}
			// Inside this namespace the name Task resolves to the Views Task type, which is what
			// the method declares and returns here.
			return new EvteTo.VimAutomation.Cloud.Views.Task(schemaObject, this.Client);
		}
		
		public void Delete()
		{
			// Blocking form of Delete_Task: a failed request throws from Delete_Task itself before
			// Wait runs, and Wait is called only on a task that was actually returned.
			this.Delete_Task().Wait();
		}
		
		/// <summary>
		/// 			Task call for UpdateServerData.
		/// 			Do not use this method unless you` are sure that you really need
		/// 			non-blocking Task-based call. Use UpdateServerData() instead.
		/// 		
		/// </summary>
		public Task UpdateServerData_Task()
		{
			// The view is snapshotted into a schema object first, so that BeforeUpdateServerData
			// can adjust it before the request callback wraps it as the body.
			Schema.MetadataValueType schemaObject = ((Schema.MetadataValueType)(this.GetSchemaObject()));
			BeforeUpdateServerData(schemaObject);
			Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObject, typeof(Schema.MetadataValueType), this.Client.RestClient.MessageConverters);
			Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType> responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType>(this.Client.RestClient.MessageConverters);
			Schema.TaskType retval;
			try
			{
				// PUT to Href with the schema object as the body; the reply is a TaskType rather
				// than the updated metadata, so this view is not refreshed here and UpdateViewData
				// is needed to read back what the server stored.
				retval = this.Client.RestClient.Execute<Schema.TaskType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
			}
			catch (Exception exception)
			{
				throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exception, this.Client);
			}
			return new EvteTo.VimAutomation.Cloud.Views.Task(retval, this.Client);
		}
		
		public void UpdateServerData()
		{
			// Same blocking pattern as Delete: errors from sending the PUT surface before Wait is
			// called.
			this.UpdateServerData_Task().Wait();
		}
	}
	
	/// <summary>
	/// Holds a VmRef array and a ResourcePoolRef and only converts them to and from the schema
	/// type; it makes no server calls of its own.
	/// </summary>
	public class MigrateParams : SchemaConvertable
	{
	private Views.Reference[] _vmRef;
	private Views.VimObjectRef _resourcePoolRef;
		internal MigrateParams(Schema.MigrateParamsType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.MigrateParamsType schemaObject = ((Schema.MigrateParamsType)(schemaObjectData));
			// When the schema has no VmRef array, the field is left as it was instead of being set
			// to null; a fresh object stays null, while a repopulated one keeps its earlier list.
			if ((schemaObject.VmRef != null))
			{
				this._vmRef = new Views.Reference[schemaObject.VmRef.Length];
				for (int i = 0; (i < schemaObject.VmRef.Length); i = (i + 1))
				{
					// Each element is converted on its own and keeps its position, e.g. a schema
					// array of three references gives a view array of three in the same order.
					this._vmRef[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VmRef[i], client);
				}
			}
			// ResourcePoolRef is passed to the converter even when null; the outcome for null
			// depends on ConvertFromSchemaObject.
			this._resourcePoolRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.ResourcePoolRef, client);
			this.AfterUpdateFromServer();
		}
		
		public MigrateParams()
		{
		}
		
		public Views.Reference[] VmRef
		{
			get
			{
				return this._vmRef;
			}
			set
			{
				this._vmRef = value;
			}
		}

		public Views.VimObjectRef ResourcePoolRef
		{
			get
			{
				return this._resourcePoolRef;
			}
			set
			{
				this._resourcePoolRef = value;
			}
		}

		/// <summary>
		/// Only VmRef and ResourcePoolRef are written into the new schema object.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.MigrateParamsType schemaObject = new Schema.MigrateParamsType();
			// A null VmRef stays null; otherwise each element must be non-null, since its
			// GetSchemaObject is called directly.
			if ((this.VmRef != null))
			{
				schemaObject.VmRef = new Schema.ReferenceType[this.VmRef.Length];
				for (int i = 0; (i < this.VmRef.Length); i = (i + 1))
				{
					schemaObject.VmRef[i] = ((Schema.ReferenceType)(this.VmRef[i].GetSchemaObject()));
				}
			}
			if ((this.ResourcePoolRef != null))
			{
				schemaObject.ResourcePoolRef = ((Schema.VimObjectRefType)(this.ResourcePoolRef.GetSchemaObject()));
			}
			return schemaObject;
		}
	}
	
	/// <summary>
	/// Carries Host, Vmx, Ticket and Port as plain values, copied both ways without any checks.
	/// </summary>
	public class MksTicket : VCloudExtensible
	{
	private string _host;
	private string _vmx;
	private string _ticket;
	private int _port;
		internal MksTicket(Schema.MksTicketType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.MksTicketType schemaObject = ((Schema.MksTicketType)(schemaObjectData));
			this._host = schemaObject.Host;
			this._vmx = schemaObject.Vmx;
			this._ticket = schemaObject.Ticket;
			// Port is an int on both sides with no range check, e.g. 443 and 70000 both pass
			// through unchanged.
			this._port = schemaObject.Port;
			this.AfterUpdateFromServer();
		}
		
		public MksTicket()
		{
		}
		
		public string Host
		{
			get
			{
				return this._host;
			}
			set
			{
				this._host = value;
			}
		}
		
		public string Vmx
		{
			get
			{
				return this._vmx;
			}
			set
			{
				this._vmx = value;
			}
		}
		
		public string Ticket
		{
			get
			{
				return this._ticket;
			}
			set
			{
				this._ticket = value;
			}
		}
		
		public int Port
		{
			get
			{
				return this._port;
			}
			set
			{
				this._port = value;
			}
		}

		internal override object GetSchemaObject()
		{
			Schema.MksTicketType schemaObject = new Schema.MksTicketType();
			// AnyAttr and the VCloudExtension array are the inherited members written back; a null
			// extension array stays null.
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.Host = this.Host;
			schemaObject.Vmx = this.Vmx;
			schemaObject.Ticket = this.Ticket;
			schemaObject.Port = this.Port;
			return schemaObject;
		}
	}
	
	/// <summary>
	/// 			Represents rule for automatic 1:1 NAT configuration.
	/// 		
	/// </summary>
	public class NatOneToOneBasicRule : VCloudExtensible
	{
	private string _mappingMode;
	private string _externalIpAddress;
	private string _internalIpAddress;
		internal NatOneToOneBasicRule(Schema.NatOneToOneBasicRuleType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatOneToOneBasicRuleType schemaObject = ((Schema.NatOneToOneBasicRuleType)(schemaObjectData));
			// All three values are strings copied as received; MappingMode is not checked against
			// the values its property documents.
			this._mappingMode = schemaObject.MappingMode;
			this._externalIpAddress = schemaObject.ExternalIpAddress;
			this._internalIpAddress = schemaObject.InternalIpAddress;
			this.AfterUpdateFromServer();
		}
		
		public NatOneToOneBasicRule()
		{
		}
		
		/// <summary>
		/// 				Determines how internal addresses are automatically mapped to routable external ip addresses.
		/// 				Valid Values:
		///                 -AUTOMATIC - auto assign first available external address that is on the same subnet used by subnet.
		/// 						external_ip = nic.AUTOMATIC: example : 10.1.2.21 = 10.1.2.21/255.255.0.0
		/// 				Restrictions:
		///                 -Is valid only when the corresponding 1:1 NAT network service is in AUTOMATIC mode.
		/// 			
		/// </summary>
		public string MappingMode
		{
			get
			{
				return this._mappingMode;
			}
			set
			{
				this._mappingMode = value;
			}
		}
		
		/// <summary>
		/// 				External IP address to which internal address is mapped.
		/// 				External IP address must be a routable IP address.
		/// 			
		/// </summary>
		public string ExternalIpAddress
		{
			get
			{
				return this._externalIpAddress;
			}
			set
			{
				this._externalIpAddress = value;
			}
		}
		
		/// <summary>
		/// 				The internal address. The internal address specifies the IP address that is
		/// 				presented to the providers internal network.
		/// 			
		/// </summary>
		public string InternalIpAddress
		{
			get
			{
				return this._internalIpAddress;
			}
			set
			{
				this._internalIpAddress = value;
			}
		}
		
		/// <summary>
		/// Writes the three strings back unchanged, so whatever address or mapping-mode text was
		/// set is exactly what goes into the schema object.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.NatOneToOneBasicRuleType schemaObject = new Schema.NatOneToOneBasicRuleType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.MappingMode = this.MappingMode;
			schemaObject.ExternalIpAddress = this.ExternalIpAddress;
			schemaObject.InternalIpAddress = this.InternalIpAddress;
			return schemaObject;
		}
	}
	
	/// <summary>
	/// 			Represents rule for configuring 1:1 NAT vm-based on NIC  configuration.
	/// 		
	/// </summary>
	public class NatOneToOneVmRule : VCloudExtensible
	{
	private string _mappingMode;
	private string _externalIpAddress;
	private string _vAppScopedVmId;
	private int _vmNicId;
		internal NatOneToOneVmRule(Schema.NatOneToOneVmRuleType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatOneToOneVmRuleType schemaObject = ((Schema.NatOneToOneVmRuleType)(schemaObjectData));
			this._mappingMode = schemaObject.MappingMode;
			this._externalIpAddress = schemaObject.ExternalIpAddress;
			this._vAppScopedVmId = schemaObject.VAppScopedVmId;
			// VmNicId is an int and is always assigned, so it has no unset state; a view made with
			// the parameterless constructor writes 0 into the schema object unless it is set.
			this._vmNicId = schemaObject.VmNicId;
			this.AfterUpdateFromServer();
		}
		
		public NatOneToOneVmRule()
		{
		}
		
		/// <summary>
		/// 				Determines how internal addresses are automatically mapped to routable external ip addresses.
		/// 				Valid Values:
		///                 -AUTOMATIC - auto assign first available external address that is on the
		/// 				same subnet used by subnet.
		/// 						external_ip = nic.AUTOMATIC: example : 10.1.2.21 = 10.1.2.21/255.255.0.0
		/// 				Restrictions:
		///                 -Is valid only when the corresponding 1:1 vm-based NAT network service is in
		/// 				AUTOMATIC mode.
		/// 			
		/// </summary>
		public string MappingMode
		{
			get
			{
				return this._mappingMode;
			}
			set
			{
				this._mappingMode = value;
			}
		}
		
		/// <summary>
		/// 				External IP address to which internal address is mapped.
		/// 				External IP address must be a routable IP address.
		/// 			
		/// </summary>
		public string ExternalIpAddress
		{
			get
			{
				return this._externalIpAddress;
			}
			set
			{
				this._externalIpAddress = value;
			}
		}
		
		/// <summary>
		/// A string copied both ways with no format check.
		/// </summary>
		public string VAppScopedVmId
		{
			get
			{
				return this._vAppScopedVmId;
			}
			set
			{
				this._vAppScopedVmId = value;
			}
		}
		
		public int VmNicId
		{
			get
			{
				return this._vmNicId;
			}
			set
			{
				this._vmNicId = value;
			}
		}
		
		/// <summary>
		/// Same shape as the basic rule's GetSchemaObject, with VAppScopedVmId and VmNicId where
		/// that rule has InternalIpAddress.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.NatOneToOneVmRuleType schemaObject = new Schema.NatOneToOneVmRuleType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.MappingMode = this.MappingMode;
			schemaObject.ExternalIpAddress = this.ExternalIpAddress;
			schemaObject.VAppScopedVmId = this.VAppScopedVmId;
			schemaObject.VmNicId = this.VmNicId;
			return schemaObject;
		}
	}
	
	/// <summary>
	/// 			Represents rule for configuring port and IP 1:1 NAT.
	/// 		
	/// </summary>
	public class NatPortForwardingRule : VCloudExtensible
	{
	private string _externalIpAddress;
	private int _externalPort;
	private string _internalIpAddress;
	private int _internalPort;
	private string _protocol;
		internal NatPortForwardingRule(Schema.NatPortForwardingRuleType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatPortForwardingRuleType schemaObject = ((Schema.NatPortForwardingRuleType)(schemaObjectData));
			this._externalIpAddress = schemaObject.ExternalIpAddress;
			// Ports are ints copied as received, e.g. external 8080 to internal 80 keeps both
			// numbers; nothing checks their range or that Protocol is TCP or UDP.
			this._externalPort = schemaObject.ExternalPort;
			this._internalIpAddress = schemaObject.InternalIpAddress;
			this._internalPort = schemaObject.InternalPort;
			this._protocol = schemaObject.Protocol;
			this.AfterUpdateFromServer();
		}
		
		public NatPortForwardingRule()
		{
		}
		
		/// <summary>
		/// 				External IP address. The IP address that outside devices use to access the internal address.
		/// 			
		/// </summary>
		public string ExternalIpAddress
		{
			get
			{
				return this._externalIpAddress;
			}
			set
			{
				this._externalIpAddress = value;
			}
		}
		
		/// <summary>
		/// 				External port. External port number that is paired with the external IP address.
		/// 			
		/// </summary>
		public int ExternalPort
		{
			get
			{
				return this._externalPort;
			}
			set
			{
				this._externalPort = value;
			}
		}
		
		/// <summary>
		/// 				Internal address. The internal address specifies the IP address that is
		/// 				presented to the private network.
		/// 			
		/// </summary>
		public string InternalIpAddress
		{
			get
			{
				return this._internalIpAddress;
			}
			set
			{
				this._internalIpAddress = value;
			}
		}
		
		/// <summary>
		/// 				Internal port. Internal port number that maps to the external port number.
		/// 			
		/// </summary>
		public int InternalPort
		{
			get
			{
				return this._internalPort;
			}
			set
			{
				this._internalPort = value;
			}
		}
		
		/// <summary>
		/// 				TCP or UDP protocol.
		/// 			
		/// </summary>
		public string Protocol
		{
			get
			{
				return this._protocol;
			}
			set
			{
				this._protocol = value;
			}
		}
		
		/// <summary>
		/// Writes all five values back unchanged after the inherited extension data; the ports are
		/// always written, even when still 0.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.NatPortForwardingRuleType schemaObject = new Schema.NatPortForwardingRuleType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.ExternalIpAddress = this.ExternalIpAddress;
			schemaObject.ExternalPort = this.ExternalPort;
			schemaObject.InternalIpAddress = this.InternalIpAddress;
			schemaObject.InternalPort = this.InternalPort;
			schemaObject.Protocol = this.Protocol;
			return schemaObject;
		}
	}
	
	/// <summary>
	/// 			Represents a rule in the network address translation service.
	/// 		
	/// </summary>
	public class NatRule : VCloudExtensible
	{
	private string _description;
	private string _ruleType;
	/// <summary>
	/// Nullable so that a value the schema did not mark as specified stays distinct from false or
	/// 0.
	/// </summary>
	private System.Nullable<bool> _isEnabled;
	private System.Nullable<int> _id;
	private VCloudExtensible _item;
		internal NatRule(Schema.NatRuleType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatRuleType schemaObject = ((Schema.NatRuleType)(schemaObjectData));
			this._description = schemaObject.Description;
			this._ruleType = schemaObject.RuleType;
			// A value is copied only when its Specified flag is set; otherwise the field keeps its
			// earlier value, so a fresh rule stays null while a repopulated one keeps its old
			// setting.
			if (schemaObject.IsEnabledSpecified)
			{
				this._isEnabled = new System.Nullable<bool>(schemaObject.IsEnabled);
			}
			if (schemaObject.IdSpecified)
			{
				this._id = new System.Nullable<int>(schemaObject.Id);
			}
			// Item is converted to the general VCloudExtensible type; its concrete view type
			// depends on what ConvertFromSchemaObject produces for the schema item.
			this._item = SchemaConvertable.ConvertFromSchemaObject<VCloudExtensible>(schemaObject.Item, client);
			this.AfterUpdateFromServer();
		}
		
		public NatRule()
		{
		}
		
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		public string RuleType
		{
			get
			{
				return this._ruleType;
			}
			set
			{
				this._ruleType = value;
			}
		}
		
		/// <summary>
		/// 				Optional attribute which indicates whether the nat rule is enabled or disabled. By
		/// 				default the rule is disabled.
		/// 			
		/// </summary>
		public System.Nullable<bool> IsEnabled
		{
			get
			{
				return this._isEnabled;
			}
			set
			{
				this._isEnabled = value;
			}
		}
		
		public System.Nullable<int> Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		public VCloudExtensible Item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}
		
		internal override object GetSchemaObject()
		{
			Schema.NatRuleType schemaObject = new Schema.NatRuleType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.Description = this.Description;
			schemaObject.RuleType = this.RuleType;
			// Mirrors the read side: IsEnabled = false writes false with IsEnabledSpecified true,
			// while null sets only IsEnabledSpecified false, so an absent value never turns into
			// false.
			if (this.IsEnabled.HasValue)
			{
				schemaObject.IsEnabled = this.IsEnabled.Value;
				schemaObject.IsEnabledSpecified = true;
			}
			else
			{
				schemaObject.IsEnabledSpecified = false;
			}
			// Same rule for Id, e.g. Id 3 gives Id 3 with IdSpecified true, and null gives
			// IdSpecified false.
			if (this.Id.HasValue)
			{
				schemaObject.Id = this.Id.Value;
				schemaObject.IdSpecified = true;
			}
			else
			{
				schemaObject.IdSpecified = false;
			}
			if ((this.Item != null))
			{
				// The cast needs the item's own GetSchemaObject to return a VCloudExtensibleType;
				// anything else throws InvalidCastException.
				schemaObject.Item = ((Schema.VCloudExtensibleType)(this.Item.GetSchemaObject()));
			}
			return schemaObject;
		}
	}
	
	/// <summary>
	/// Extends NetworkService with a NAT type, a policy, an external IP and a NatRule array,
	/// converting the rules one by one in both directions.
	/// </summary>
	public class NatService : NetworkService
	{
	private string _natType;
	private string _policy;
	private Views.NatRule[] _natRule;
	private string _externalIp;
		internal NatService(Schema.NatServiceType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatServiceType schemaObject = ((Schema.NatServiceType)(schemaObjectData));
			this._natType = schemaObject.NatType;
			this._policy = schemaObject.Policy;
			// A null NatRule array leaves the field as it was; otherwise each rule is converted by
			// SchemaConvertable in order, and nested items are handled inside each rule.
			if ((schemaObject.NatRule != null))
			{
				this._natRule = new Views.NatRule[schemaObject.NatRule.Length];
				for (int i = 0; (i < schemaObject.NatRule.Length); i = (i + 1))
				{
					this._natRule[i] = SchemaConvertable.ConvertFromSchemaObject<NatRule>(schemaObject.NatRule[i], client);
				}
			}
			this._externalIp = schemaObject.ExternalIp;
			this.AfterUpdateFromServer();
		}
		
		public NatService()
		{
		}
		
		public string NatType
		{
			get
			{
				return this._natType;
			}
			set
			{
				this._natType = value;
			}
		}
		
		/// <summary>
		/// 				NAT policy type. Valid values are allowTraffic or allowTrafficIn.
		/// 			
		/// </summary>
		public string Policy
		{
			get
			{
				return this._policy;
			}
			set
			{
				this._policy = value;
			}
		}
		
		/// <summary>
		/// 			Represents the NAT rules defined.
		/// 		
		/// </summary>
		public Views.NatRule[] NatRule
		{
			get
			{
				return this._natRule;
			}
			set
			{
				this._natRule = value;
			}
		}
		
		/// <summary>
		/// 				Optional. External IP address. This IP address is automatically assigned if no
		/// 				value is specified.
		/// 			
		/// </summary>
		public string ExternalIp
		{
			get
			{
				return this._externalIp;
			}
			set
			{
				this._externalIp = value;
			}
		}
		
		internal override object GetSchemaObject()
		{
			Schema.NatServiceType schemaObject = new Schema.NatServiceType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			// IsEnabled is inherited and uses the same Specified pattern as NatRule, so null marks
			// the value as not specified instead of sending false.
			if (this.IsEnabled.HasValue)
			{
				schemaObject.IsEnabled = this.IsEnabled.Value;
				schemaObject.IsEnabledSpecified = true;
			}
			else
			{
				schemaObject.IsEnabledSpecified = false;
			}
			schemaObject.NatType = this.NatType;
			schemaObject.Policy = this.Policy;
			if ((this.NatRule != null))
			{
				// Each NatRule view becomes a NatRuleType through its own GetSchemaObject, which
				// in turn converts the rule's Item, so the whole rule tree is rebuilt on every
				// call.
				schemaObject.NatRule = new Schema.NatRuleType[this.NatRule.Length];
				for (int i = 0; (i < this.NatRule.Length); i = (i + 1))
				{
					schemaObject.NatRule[i] = ((Schema.NatRuleType)(this.NatRule[i].GetSchemaObject()));
				}
			}
			// ExternalIp is copied even when null; this method does not pick an address.
			schemaObject.ExternalIp = this.ExternalIp;
			return schemaObject;
		}
	}
	
	/// <summary>
	/// 			Represents rule for configuring port and IP 1:1 vm-based NAT.
	/// 		
	/// </summary>
	public class NatVmRule : VCloudExtensible
	{
	private string _externalIpAddress;
	private int _externalPort;
	private string _vAppScopedVmId;
	private int _vmNicId;
	private int _internalPort;
	private string _protocol;
		internal NatVmRule(Schema.NatVmRuleType schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// Six values are copied as received; ExternalPort, VmNicId and InternalPort are ints, so
		/// they have no unset state.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NatVmRuleType schemaObject = ((Schema.NatVmRuleType)(schemaObjectData));
			this._externalIpAddress = schemaObject.ExternalIpAddress;
			this._externalPort = schemaObject.ExternalPort;
			this._vAppScopedVmId = schemaObject.VAppScopedVmId;
			this._vmNicId = schemaObject.VmNicId;
			// InternalPort pairs with ExternalPort, e.g. 2222 and 22 are kept as given, with no
			// range check.
			this._internalPort = schemaObject.InternalPort;
			this._protocol = schemaObject.Protocol;
			this.AfterUpdateFromServer();
		}
		
		public NatVmRule()
		{
		}
		
		/// <summary>
		/// External IP address.
		/// 			
		/// </summary>
		public string ExternalIpAddress
		{
			get
			{
				return this._externalIpAddress;
			}
			set
			{
				this._externalIpAddress = value;
			}
		}
		
		/// <summary>
		/// 				External port. External port number that is used to connect to the accessing of
		/// 				the VM.
		/// 			
		/// </summary>
		public int ExternalPort
		{
			get
			{
				return this._externalPort;
			}
			set
			{
				this._externalPort = value;
			}
		}
		
		/// <summary>
		/// VM scoped id
		/// 			
		/// </summary>
		public string VAppScopedVmId
		{
			get
			{
				return this._vAppScopedVmId;
			}
			set
			{
				this._vAppScopedVmId = value;
			}
		}
		
		public int VmNicId
		{
			get
			{
				return this._vmNicId;
			}
			set
			{
				this._vmNicId = value;
			}
		}

		public int InternalPort
		{
			get
			{
				return this._internalPort;
			}
			set
			{
				this._internalPort = value;
			}
		}

		public string Protocol
		{
			get
			{
				return this._protocol;
			}
			set
			{
				this._protocol = value;
			}
		}

		/// <summary>
		/// Writes all six values back after the inherited extension data; VAppScopedVmId and
		/// VmNicId appear where NatPortForwardingRule writes InternalIpAddress.
		/// </summary>
		internal override object GetSchemaObject()
		{
			Schema.NatVmRuleType schemaObject = new Schema.NatVmRuleType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null))
			{
				schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
				{
					schemaObject.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.ExternalIpAddress = this.ExternalIpAddress;
			schemaObject.ExternalPort = this.ExternalPort;
			schemaObject.VAppScopedVmId = this.VAppScopedVmId;
			schemaObject.VmNicId = this.VmNicId;
			schemaObject.InternalPort = this.InternalPort;
			schemaObject.Protocol = this.Protocol;
			return schemaObject;
		}
	}
}
