/*
 * Declares the WCF client side of the urn:imagefactory SOAP port: a service contract, a pair of
 * message contracts for each operation, and a ClientBase client that wraps them. A call goes
 * through one of the client's public methods, which builds a new XxxRequest holding a new
 * XxxRequestType, copies its arguments into it and sets the Specified flag of each value-typed
 * argument it handles. It then calls the explicit interface implementation, which forwards the
 * message to ClientBase's channel. The XmlSerializer writes the request and reads the reply, and
 * the method returns the reply's returnval. Operations with no result get response classes with no
 * body members, and their public methods return void.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace ImagefactoryApi
{
	/// <summary>
	/// The urn:imagefactory port. Every operation is a document/literal call: the request body is one
	/// element named after the operation and typed by its XxxRequestType, whose <c>_this</c> is the
	/// managed object the call acts on; the reply wraps the result as <c>returnval</c>.
	/// </summary>
	[ServiceContract(Namespace = "urn:imagefactory", ConfigurationName = "ImagefactoryApi.ImagefactoryPortType")]
	public interface ImagefactoryPortType
	{
		/// <summary>
		/// Action is the SOAP action sent with the request. ReplyAction "*" lets a reply with any
		/// action match this operation. SupportFaults makes the XmlSerializer read SOAP fault
		/// details too. ServiceKnownType registers DynamicData, the base of the data classes, with
		/// the serializer. Every other operation below carries the same three attributes and
		/// differs only in its action name.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/GetDepotManager", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		GetDepotManagerResponse GetDepotManager(GetDepotManagerRequest request);

		[OperationContract(Action = "urn:imagefactory/GetImageProfileEngine", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		GetImageProfileEngineResponse GetImageProfileEngine(GetImageProfileEngineRequest request);

		[OperationContract(Action = "urn:imagefactory/GetImageBuilder", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		GetImageBuilderResponse GetImageBuilder(GetImageBuilderRequest request);

		[OperationContract(Action = "urn:imagefactory/GetConfigManager", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		GetConfigManagerResponse GetConfigManager(GetConfigManagerRequest request);

		/// <summary>
		/// Replies with a plain bool. The other polling-style operations beside it take only the
		/// _this reference.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/QueryDone", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryDoneResponse QueryDone(QueryDoneRequest request);

		[OperationContract(Action = "urn:imagefactory/QueryError", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryErrorResponse QueryError(QueryErrorRequest request);

		/// <summary>
		/// Its response member is typed object, so the contract fixes no result type and the caller
		/// must cast.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/QueryResult", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryResultResponse QueryResult(QueryResultRequest request);

		[OperationContract(Action = "urn:imagefactory/WaitUntilDone", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		WaitUntilDoneResponse WaitUntilDone(WaitUntilDoneRequest request);

		/// <summary>
		/// Sends a depot URL list with a timeout. The result is a reference of the same type that
		/// other operations take as _this.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/Connect", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		ConnectResponse Connect(ConnectRequest request);

		/// <summary>
		/// DisconnectResponse has no body member, so only the empty wrapper element comes back.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/Disconnect", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		DisconnectResponse Disconnect(DisconnectRequest request);

		[OperationContract(Action = "urn:imagefactory/QueryConfiguredDepot", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryConfiguredDepotResponse QueryConfiguredDepot(QueryConfiguredDepotRequest request);

		[OperationContract(Action = "urn:imagefactory/QueryChannels", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryChannelsResponse QueryChannels(QueryChannelsRequest request);

		[OperationContract(Action = "urn:imagefactory/QueryPackages", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryPackagesResponse QueryPackages(QueryPackagesRequest request);

		[OperationContract(Action = "urn:imagefactory/QueryProfiles", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		QueryProfilesResponse QueryProfiles(QueryProfilesRequest request);

		[OperationContract(Action = "urn:imagefactory/AddProfile", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		AddProfileResponse AddProfile(AddProfileRequest request);

		[OperationContract(Action = "urn:imagefactory/RemoveProfile", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		RemoveProfileResponse RemoveProfile(RemoveProfileRequest request);

		[OperationContract(Action = "urn:imagefactory/AddVibFromUrl", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		AddVibFromUrlResponse AddVibFromUrl(AddVibFromUrlRequest request);

		[OperationContract(Action = "urn:imagefactory/AddVib", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		AddVibResponse AddVib(AddVibRequest request);

		[OperationContract(Action = "urn:imagefactory/DiffProfile", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		DiffProfileResponse DiffProfile(DiffProfileRequest request);

		/// <summary>
		/// Returns an array of problem records rather than a bool, so "no problems" has to be read
		/// from the array's contents.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/Validate", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		ValidateResponse Validate(ValidateRequest request);

		[OperationContract(Action = "urn:imagefactory/ImageFactoryExportProfile", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		ImageFactoryExportProfileResponse ImageFactoryExportProfile(ImageFactoryExportProfileRequest request);

		/// <summary>
		/// Takes a profile, a file path and ISO options, and returns a ManagedObjectReference
		/// rather than data.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/CreateIso", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		CreateIsoResponse CreateIso(CreateIsoRequest request);

		/// <summary>
		/// SetTimeout and SetRetries both have empty responses, like Disconnect and RemoveProfile.
		/// </summary>
		[OperationContract(Action = "urn:imagefactory/SetTimeout", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		SetTimeoutResponse SetTimeout(SetTimeoutRequest request);

		[OperationContract(Action = "urn:imagefactory/SetRetries", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		[ServiceKnownType(typeof(DynamicData))]
		SetRetriesResponse SetRetries(SetRetriesRequest request);
	}

	[MessageContract(IsWrapped = false)]
	public partial class GetDepotManagerRequest
	{
		/// <summary>
		/// Because the request contract is unwrapped, this field is the entire SOAP body. Its
		/// element is named after the field, GetDepotManager, in urn:imagefactory. Order 0 only
		/// places it, since it is the sole body part. Every request class below follows this
		/// pattern.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public GetDepotManagerRequestType GetDepotManager;

		/// <summary>
		/// Leaves the body field null. The client methods use this constructor and then assign a
		/// fresh request type object before sending.
		/// </summary>
		public GetDepotManagerRequest()
		{
		}

		/// <summary>
		/// Stores the given request type object itself, so later changes to that object before
		/// sending still reach the wire.
		/// </summary>
		public GetDepotManagerRequest(GetDepotManagerRequestType GetDepotManager)
		{
			this.GetDepotManager = GetDepotManager;
		}
	}

	[MessageContract(WrapperName = "GetDepotManagerResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class GetDepotManagerResponse
	{
		/// <summary>
		/// The response contract is wrapped, so returnval is read from inside a
		/// GetDepotManagerResponse element in urn:imagefactory. Here it is a managed object
		/// reference that callers can pass as _this to later operations.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public GetDepotManagerResponse()
		{
		}

		public GetDepotManagerResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class GetImageProfileEngineRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public GetImageProfileEngineRequestType GetImageProfileEngine;

		public GetImageProfileEngineRequest()
		{
		}

		public GetImageProfileEngineRequest(GetImageProfileEngineRequestType GetImageProfileEngine)
		{
			this.GetImageProfileEngine = GetImageProfileEngine;
		}
	}

	[MessageContract(WrapperName = "GetImageProfileEngineResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class GetImageProfileEngineResponse
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public GetImageProfileEngineResponse()
		{
		}

		public GetImageProfileEngineResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class GetImageBuilderRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public GetImageBuilderRequestType GetImageBuilder;

		public GetImageBuilderRequest()
		{
		}

		public GetImageBuilderRequest(GetImageBuilderRequestType GetImageBuilder)
		{
			this.GetImageBuilder = GetImageBuilder;
		}
	}

	[MessageContract(WrapperName = "GetImageBuilderResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class GetImageBuilderResponse
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public GetImageBuilderResponse()
		{
		}

		public GetImageBuilderResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class GetConfigManagerRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public GetConfigManagerRequestType GetConfigManager;

		public GetConfigManagerRequest()
		{
		}

		public GetConfigManagerRequest(GetConfigManagerRequestType GetConfigManager)
		{
			this.GetConfigManager = GetConfigManager;
		}
	}

	[MessageContract(WrapperName = "GetConfigManagerResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class GetConfigManagerResponse
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public GetConfigManagerResponse()
		{
		}

		public GetConfigManagerResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryDoneRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryDoneRequestType QueryDone;

		public QueryDoneRequest()
		{
		}

		public QueryDoneRequest(QueryDoneRequestType QueryDone)
		{
			this.QueryDone = QueryDone;
		}
	}

	[MessageContract(WrapperName = "QueryDoneResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryDoneResponse
	{
		/// <summary>
		/// This is a value type, so it is false until a reply sets it. The caller cannot tell false
		/// from a missing element.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public bool returnval;

		public QueryDoneResponse()
		{
		}

		public QueryDoneResponse(bool returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryErrorRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryErrorRequestType QueryError;

		public QueryErrorRequest()
		{
		}

		public QueryErrorRequest(QueryErrorRequestType QueryError)
		{
			this.QueryError = QueryError;
		}
	}

	[MessageContract(WrapperName = "QueryErrorResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryErrorResponse
	{
		/// <summary>
		/// A LocalizedMethodFault is returned as ordinary data here. It is not raised as a SOAP
		/// fault, so the caller has to check it.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public LocalizedMethodFault returnval;

		public QueryErrorResponse()
		{
		}

		public QueryErrorResponse(LocalizedMethodFault returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryResultRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryResultRequestType QueryResult;

		public QueryResultRequest()
		{
		}

		public QueryResultRequest(QueryResultRequestType QueryResult)
		{
			this.QueryResult = QueryResult;
		}
	}

	[MessageContract(WrapperName = "QueryResultResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryResultResponse
	{
		/// <summary>
		/// Declared as object, so its runtime type depends on what the XmlSerializer reads from the
		/// reply. With only DynamicData registered as a known type, callers should test the
		/// result's type before using it.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public object returnval;

		public QueryResultResponse()
		{
		}

		public QueryResultResponse(object returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class WaitUntilDoneRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public WaitUntilDoneRequestType WaitUntilDone;

		public WaitUntilDoneRequest()
		{
		}

		public WaitUntilDoneRequest(WaitUntilDoneRequestType WaitUntilDone)
		{
			this.WaitUntilDone = WaitUntilDone;
		}
	}

	[MessageContract(WrapperName = "WaitUntilDoneResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class WaitUntilDoneResponse
	{
		/// <summary>
		/// The same bool pattern as QueryDone. The caller's timeout goes in the request; this field
		/// carries only the outcome.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public bool returnval;

		public WaitUntilDoneResponse()
		{
		}

		public WaitUntilDoneResponse(bool returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class ConnectRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ConnectRequestType Connect;

		public ConnectRequest()
		{
		}

		public ConnectRequest(ConnectRequestType Connect)
		{
			this.Connect = Connect;
		}
	}

	[MessageContract(WrapperName = "ConnectResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class ConnectResponse
	{
		/// <summary>
		/// Connect returns a reference rather than a ConnectResult. Any ConnectResult data has to
		/// come from a separate call.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public ConnectResponse()
		{
		}

		public ConnectResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class DisconnectRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public DisconnectRequestType Disconnect;

		public DisconnectRequest()
		{
		}

		public DisconnectRequest(DisconnectRequestType Disconnect)
		{
			this.Disconnect = Disconnect;
		}
	}

	[MessageContract(WrapperName = "DisconnectResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class DisconnectResponse
	{
		/// <summary>
		/// Has no body members. The reply is an empty DisconnectResponse wrapper, and the client
		/// method discards it.
		/// </summary>
		public DisconnectResponse()
		{
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryConfiguredDepotRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryConfiguredDepotRequestType QueryConfiguredDepot;

		public QueryConfiguredDepotRequest()
		{
		}

		public QueryConfiguredDepotRequest(QueryConfiguredDepotRequestType QueryConfiguredDepot)
		{
			this.QueryConfiguredDepot = QueryConfiguredDepot;
		}
	}

	[MessageContract(WrapperName = "QueryConfiguredDepotResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryConfiguredDepotResponse
	{
		/// <summary>
		/// With XmlElement("returnval") on an array, each depot arrives as its own sibling
		/// returnval element, with no container element around them. Two depots in the reply
		/// therefore give a two-item array, in reply order.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		[XmlElement("returnval")]
		public DepotManagerDepotSpec[] returnval;

		public QueryConfiguredDepotResponse()
		{
		}

		public QueryConfiguredDepotResponse(DepotManagerDepotSpec[] returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryChannelsRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryChannelsRequestType QueryChannels;

		public QueryChannelsRequest()
		{
		}

		public QueryChannelsRequest(QueryChannelsRequestType QueryChannels)
		{
			this.QueryChannels = QueryChannels;
		}
	}

	[MessageContract(WrapperName = "QueryChannelsResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryChannelsResponse
	{
		/// <summary>
		/// Each channel comes back as its own repeated returnval element, in the same flat array
		/// form as QueryConfiguredDepot.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		[XmlElement("returnval")]
		public DepotManagerChannelSpec[] returnval;

		public QueryChannelsResponse()
		{
		}

		public QueryChannelsResponse(DepotManagerChannelSpec[] returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryPackagesRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryPackagesRequestType QueryPackages;

		public QueryPackagesRequest()
		{
		}

		public QueryPackagesRequest(QueryPackagesRequestType QueryPackages)
		{
			this.QueryPackages = QueryPackages;
		}
	}

	[MessageContract(WrapperName = "QueryPackagesResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryPackagesResponse
	{
		/// <summary>
		/// Each item is a full VIB package spec, including its relationship lists and tag arrays,
		/// so large catalogues produce large replies.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		[XmlElement("returnval")]
		public ImagefactoryPkgVibPackageSpec[] returnval;

		public QueryPackagesResponse()
		{
		}

		public QueryPackagesResponse(ImagefactoryPkgVibPackageSpec[] returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class QueryProfilesRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public QueryProfilesRequestType QueryProfiles;

		public QueryProfilesRequest()
		{
		}

		public QueryProfilesRequest(QueryProfilesRequestType QueryProfiles)
		{
			this.QueryProfiles = QueryProfiles;
		}
	}

	[MessageContract(WrapperName = "QueryProfilesResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class QueryProfilesResponse
	{
		/// <summary>
		/// The profiles come back as flat repeated returnval elements and deserialize to
		/// ImagefactoryPkgImageProfile items.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		[XmlElement("returnval")]
		public ImagefactoryPkgImageProfile[] returnval;

		public QueryProfilesResponse()
		{
		}

		public QueryProfilesResponse(ImagefactoryPkgImageProfile[] returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class AddProfileRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public AddProfileRequestType AddProfile;

		public AddProfileRequest()
		{
		}

		public AddProfileRequest(AddProfileRequestType AddProfile)
		{
			this.AddProfile = AddProfile;
		}
	}

	[MessageContract(WrapperName = "AddProfileResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class AddProfileResponse
	{
		/// <summary>
		/// The server returns the profile it stored. Callers should use this object rather than the
		/// one they sent.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ImagefactoryPkgImageProfile returnval;

		public AddProfileResponse()
		{
		}

		public AddProfileResponse(ImagefactoryPkgImageProfile returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class RemoveProfileRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public RemoveProfileRequestType RemoveProfile;

		public RemoveProfileRequest()
		{
		}

		public RemoveProfileRequest(RemoveProfileRequestType RemoveProfile)
		{
			this.RemoveProfile = RemoveProfile;
		}
	}

	[MessageContract(WrapperName = "RemoveProfileResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class RemoveProfileResponse
	{
		public RemoveProfileResponse()
		{
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class AddVibFromUrlRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public AddVibFromUrlRequestType AddVibFromUrl;

		public AddVibFromUrlRequest()
		{
		}

		public AddVibFromUrlRequest(AddVibFromUrlRequestType AddVibFromUrl)
		{
			this.AddVibFromUrl = AddVibFromUrl;
		}
	}

	[MessageContract(WrapperName = "AddVibFromUrlResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class AddVibFromUrlResponse
	{
		/// <summary>
		/// Returns the package spec for the VIB added from the URL.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ImagefactoryPkgVibPackageSpec returnval;

		public AddVibFromUrlResponse()
		{
		}

		public AddVibFromUrlResponse(ImagefactoryPkgVibPackageSpec returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class AddVibRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public AddVibRequestType AddVib;

		public AddVibRequest()
		{
		}

		public AddVibRequest(AddVibRequestType AddVib)
		{
			this.AddVib = AddVib;
		}
	}

	[MessageContract(WrapperName = "AddVibResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class AddVibResponse
	{
		/// <summary>
		/// AddVib returns a profile rather than a package: the server's version of the profile
		/// after the VIBs are applied.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ImagefactoryPkgImageProfile returnval;

		public AddVibResponse()
		{
		}

		public AddVibResponse(ImagefactoryPkgImageProfile returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class DiffProfileRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public DiffProfileRequestType DiffProfile;

		public DiffProfileRequest()
		{
		}

		public DiffProfileRequest(DiffProfileRequestType DiffProfile)
		{
			this.DiffProfile = DiffProfile;
		}
	}

	[MessageContract(WrapperName = "DiffProfileResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class DiffProfileResponse
	{
		/// <summary>
		/// The diff of the two profiles comes back as one IPCompareResult object.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public IPCompareResult returnval;

		public DiffProfileResponse()
		{
		}

		public DiffProfileResponse(IPCompareResult returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class ValidateRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ValidateRequestType Validate;

		public ValidateRequest()
		{
		}

		public ValidateRequest(ValidateRequestType Validate)
		{
			this.Validate = Validate;
		}
	}

	[MessageContract(WrapperName = "ValidateResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class ValidateResponse
	{
		/// <summary>
		/// The array's element type is the base problem class. The document's problem classes, such
		/// as ImageFactoryProfileEngineMissingDependency and
		/// ImageFactoryProfileEnginePackageConflicts, derive from it and each carry their own
		/// package id fields.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		[XmlElement("returnval")]
		public ImageFactoryProfileEngineProblem[] returnval;

		public ValidateResponse()
		{
		}

		public ValidateResponse(ImageFactoryProfileEngineProblem[] returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class ImageFactoryExportProfileRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ImageFactoryExportProfileRequestType ImageFactoryExportProfile;

		public ImageFactoryExportProfileRequest()
		{
		}

		public ImageFactoryExportProfileRequest(ImageFactoryExportProfileRequestType ImageFactoryExportProfile)
		{
			this.ImageFactoryExportProfile = ImageFactoryExportProfile;
		}
	}

	[MessageContract(WrapperName = "ImageFactoryExportProfileResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class ImageFactoryExportProfileResponse
	{
		/// <summary>
		/// The export returns a reference rather than file content, just as CreateIso does.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public ImageFactoryExportProfileResponse()
		{
		}

		public ImageFactoryExportProfileResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class CreateIsoRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public CreateIsoRequestType CreateIso;

		public CreateIsoRequest()
		{
		}

		public CreateIsoRequest(CreateIsoRequestType CreateIso)
		{
			this.CreateIso = CreateIso;
		}
	}

	[MessageContract(WrapperName = "CreateIsoResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class CreateIsoResponse
	{
		/// <summary>
		/// Returns a ManagedObjectReference. It is the same type that QueryDone, QueryError,
		/// QueryResult and WaitUntilDone take as _this.
		/// </summary>
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public ManagedObjectReference returnval;

		public CreateIsoResponse()
		{
		}

		public CreateIsoResponse(ManagedObjectReference returnval)
		{
			this.returnval = returnval;
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class SetTimeoutRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public SetTimeoutRequestType SetTimeout;

		public SetTimeoutRequest()
		{
		}

		public SetTimeoutRequest(SetTimeoutRequestType SetTimeout)
		{
			this.SetTimeout = SetTimeout;
		}
	}

	[MessageContract(WrapperName = "SetTimeoutResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class SetTimeoutResponse
	{
		/// <summary>
		/// Has no body members. The caller only learns that the call completed without an
		/// exception.
		/// </summary>
		public SetTimeoutResponse()
		{
		}
	}

	[MessageContract(IsWrapped = false)]
	public partial class SetRetriesRequest
	{
		[MessageBodyMember(Namespace = "urn:imagefactory", Order = 0)]
		public SetRetriesRequestType SetRetries;

		public SetRetriesRequest()
		{
		}

		public SetRetriesRequest(SetRetriesRequestType SetRetries)
		{
			this.SetRetries = SetRetries;
		}
	}

	[MessageContract(WrapperName = "SetRetriesResponse", WrapperNamespace = "urn:imagefactory", IsWrapped = true)]
	public partial class SetRetriesResponse
	{
		/// <summary>
		/// Empty like SetTimeoutResponse. A failure can surface only as an exception from the
		/// channel.
		/// </summary>
		public SetRetriesResponse()
		{
		}
	}

	/// <summary>
	/// Client of the image factory server's urn:imagefactory port; each method takes the parts of
	/// its request and returns the reply's returnval.
	/// </summary>
	public partial class ImagefactoryPortTypeClient : ClientBase<ImagefactoryPortType>, ImagefactoryPortType
	{
		/// <summary>
		/// Binding and endpoint come only from the arguments, since this is the only constructor
		/// shown. ClientBase builds the channel from them when it is first used.
		/// </summary>
		public ImagefactoryPortTypeClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		/// <summary>
		/// This explicit implementation is the only path to the wire. It passes the whole message
		/// contract to ClientBase.Channel, and a fault or transport error comes back as an
		/// exception.
		/// </summary>
		GetDepotManagerResponse ImagefactoryPortType.GetDepotManager(GetDepotManagerRequest request)
		{
			return base.Channel.GetDepotManager(request);
		}

		/// <summary>
		/// The convenience overload with the same name. It takes only the target reference and
		/// builds the unwrapped request around it.
		/// </summary>
		public ManagedObjectReference GetDepotManager(ManagedObjectReference _this)
		{
			GetDepotManagerRequest inValue = new GetDepotManagerRequest();
			inValue.GetDepotManager = new GetDepotManagerRequestType();
			inValue.GetDepotManager._this = _this;
			// The cast reaches the explicit interface member, which is not callable by name on the
			// class. Calling GetDepotManager with a request message here would not compile
			// otherwise.
			GetDepotManagerResponse retVal = ((ImagefactoryPortType)this).GetDepotManager(inValue);
			// Unwraps the reply and hands back only returnval, so the response message object is
			// never visible to callers.
			return retVal.returnval;
		}

		GetImageProfileEngineResponse ImagefactoryPortType.GetImageProfileEngine(GetImageProfileEngineRequest request)
		{
			return base.Channel.GetImageProfileEngine(request);
		}

		public ManagedObjectReference GetImageProfileEngine(ManagedObjectReference _this)
		{
			GetImageProfileEngineRequest inValue = new GetImageProfileEngineRequest();
			inValue.GetImageProfileEngine = new GetImageProfileEngineRequestType();
			inValue.GetImageProfileEngine._this = _this;
			GetImageProfileEngineResponse retVal = ((ImagefactoryPortType)this).GetImageProfileEngine(inValue);
			return retVal.returnval;
		}

		GetImageBuilderResponse ImagefactoryPortType.GetImageBuilder(GetImageBuilderRequest request)
		{
			return base.Channel.GetImageBuilder(request);
		}

		public ManagedObjectReference GetImageBuilder(ManagedObjectReference _this)
		{
			GetImageBuilderRequest inValue = new GetImageBuilderRequest();
			inValue.GetImageBuilder = new GetImageBuilderRequestType();
			inValue.GetImageBuilder._this = _this;
			GetImageBuilderResponse retVal = ((ImagefactoryPortType)this).GetImageBuilder(inValue);
			return retVal.returnval;
		}

		GetConfigManagerResponse ImagefactoryPortType.GetConfigManager(GetConfigManagerRequest request)
		{
			return base.Channel.GetConfigManager(request);
		}

		public ManagedObjectReference GetConfigManager(ManagedObjectReference _this)
		{
			GetConfigManagerRequest inValue = new GetConfigManagerRequest();
			inValue.GetConfigManager = new GetConfigManagerRequestType();
			inValue.GetConfigManager._this = _this;
			GetConfigManagerResponse retVal = ((ImagefactoryPortType)this).GetConfigManager(inValue);
			return retVal.returnval;
		}

		QueryDoneResponse ImagefactoryPortType.QueryDone(QueryDoneRequest request)
		{
			return base.Channel.QueryDone(request);
		}

		/// <summary>
		/// Sends the reference given as _this and returns the server's bool. No timeout is set in
		/// this request.
		/// </summary>
		public bool QueryDone(ManagedObjectReference _this)
		{
			QueryDoneRequest inValue = new QueryDoneRequest();
			inValue.QueryDone = new QueryDoneRequestType();
			inValue.QueryDone._this = _this;
			QueryDoneResponse retVal = ((ImagefactoryPortType)this).QueryDone(inValue);
			return retVal.returnval;
		}

		QueryErrorResponse ImagefactoryPortType.QueryError(QueryErrorRequest request)
		{
			return base.Channel.QueryError(request);
		}

		public LocalizedMethodFault QueryError(ManagedObjectReference _this)
		{
			QueryErrorRequest inValue = new QueryErrorRequest();
			inValue.QueryError = new QueryErrorRequestType();
			inValue.QueryError._this = _this;
			QueryErrorResponse retVal = ((ImagefactoryPortType)this).QueryError(inValue);
			return retVal.returnval;
		}

		QueryResultResponse ImagefactoryPortType.QueryResult(QueryResultRequest request)
		{
			return base.Channel.QueryResult(request);
		}

		/// <summary>
		/// Returns returnval untyped. A caller expecting a specific class must cast it and handle a
		/// mismatch.
		/// </summary>
		public object QueryResult(ManagedObjectReference _this)
		{
			QueryResultRequest inValue = new QueryResultRequest();
			inValue.QueryResult = new QueryResultRequestType();
			inValue.QueryResult._this = _this;
			QueryResultResponse retVal = ((ImagefactoryPortType)this).QueryResult(inValue);
			return retVal.returnval;
		}

		WaitUntilDoneResponse ImagefactoryPortType.WaitUntilDone(WaitUntilDoneRequest request)
		{
			return base.Channel.WaitUntilDone(request);
		}

		/// <summary>
		/// The timeout is an int passed straight through. No range check or unit conversion happens
		/// here, so any value, including 0 or a negative one, reaches the server as given.
		/// </summary>
		public bool WaitUntilDone(ManagedObjectReference _this, int timeout)
		{
			WaitUntilDoneRequest inValue = new WaitUntilDoneRequest();
			inValue.WaitUntilDone = new WaitUntilDoneRequestType();
			inValue.WaitUntilDone._this = _this;
			inValue.WaitUntilDone.timeout = timeout;
			// Without this flag the XmlSerializer would leave the timeout element out, even for a
			// value like 30. Setting it makes the caller's value always go on the wire.
			inValue.WaitUntilDone.timeoutSpecified = true;
			WaitUntilDoneResponse retVal = ((ImagefactoryPortType)this).WaitUntilDone(inValue);
			return retVal.returnval;
		}

		ConnectResponse ImagefactoryPortType.Connect(ConnectRequest request)
		{
			return base.Channel.Connect(request);
		}

		/// <summary>
		/// depotUrl is marked XmlElement on ConnectRequestType, so each URL becomes its own
		/// depotUrl element. Two URLs give two elements, and an empty array gives none.
		/// </summary>
		public ManagedObjectReference Connect(ManagedObjectReference _this, string[] depotUrl, int timeout)
		{
			ConnectRequest inValue = new ConnectRequest();
			inValue.Connect = new ConnectRequestType();
			inValue.Connect._this = _this;
			inValue.Connect.depotUrl = depotUrl;
			inValue.Connect.timeout = timeout;
			// Forces the timeout element into the request, whatever the int value, just as
			// WaitUntilDone does.
			inValue.Connect.timeoutSpecified = true;
			ConnectResponse retVal = ((ImagefactoryPortType)this).Connect(inValue);
			return retVal.returnval;
		}

		DisconnectResponse ImagefactoryPortType.Disconnect(DisconnectRequest request)
		{
			return base.Channel.Disconnect(request);
		}

		/// <summary>
		/// Each DepotManagerDepotSpec in depot is written as its own repeated depot element. The
		/// empty response is dropped, so the only signal of failure is an exception.
		/// </summary>
		public void Disconnect(ManagedObjectReference _this, DepotManagerDepotSpec[] depot)
		{
			DisconnectRequest inValue = new DisconnectRequest();
			inValue.Disconnect = new DisconnectRequestType();
			inValue.Disconnect._this = _this;
			inValue.Disconnect.depot = depot;
			((ImagefactoryPortType)this).Disconnect(inValue);
		}

		QueryConfiguredDepotResponse ImagefactoryPortType.QueryConfiguredDepot(QueryConfiguredDepotRequest request)
		{
			return base.Channel.QueryConfiguredDepot(request);
		}

		public DepotManagerDepotSpec[] QueryConfiguredDepot(ManagedObjectReference _this)
		{
			QueryConfiguredDepotRequest inValue = new QueryConfiguredDepotRequest();
			inValue.QueryConfiguredDepot = new QueryConfiguredDepotRequestType();
			inValue.QueryConfiguredDepot._this = _this;
			QueryConfiguredDepotResponse retVal = ((ImagefactoryPortType)this).QueryConfiguredDepot(inValue);
			return retVal.returnval;
		}

		QueryChannelsResponse ImagefactoryPortType.QueryChannels(QueryChannelsRequest request)
		{
			return base.Channel.QueryChannels(request);
		}

		/// <summary>
		/// A ChannelFilterSpec lists channel names to match as repeated matchChannelName elements.
		/// A null filterSpec leaves the element out of the request.
		/// </summary>
		public DepotManagerChannelSpec[] QueryChannels(ManagedObjectReference _this, ChannelFilterSpec filterSpec)
		{
			QueryChannelsRequest inValue = new QueryChannelsRequest();
			inValue.QueryChannels = new QueryChannelsRequestType();
			inValue.QueryChannels._this = _this;
			inValue.QueryChannels.filterSpec = filterSpec;
			QueryChannelsResponse retVal = ((ImagefactoryPortType)this).QueryChannels(inValue);
			return retVal.returnval;
		}

		QueryPackagesResponse ImagefactoryPortType.QueryPackages(QueryPackagesRequest request)
		{
			return base.Channel.QueryPackages(request);
		}

		/// <summary>
		/// The package filter is passed through unchanged, and the matching VIB specs come back as
		/// a flat array.
		/// </summary>
		public ImagefactoryPkgVibPackageSpec[] QueryPackages(ManagedObjectReference _this, VibPackageFilterSpec filterSpec)
		{
			QueryPackagesRequest inValue = new QueryPackagesRequest();
			inValue.QueryPackages = new QueryPackagesRequestType();
			inValue.QueryPackages._this = _this;
			inValue.QueryPackages.filterSpec = filterSpec;
			QueryPackagesResponse retVal = ((ImagefactoryPortType)this).QueryPackages(inValue);
			return retVal.returnval;
		}

		QueryProfilesResponse ImagefactoryPortType.QueryProfiles(QueryProfilesRequest request)
		{
			return base.Channel.QueryProfiles(request);
		}

		/// <summary>
		/// ImageFactoryProfileFilterSpec holds four string arrays: names, vendors, acceptance
		/// levels and depot URLs. Each array is written as repeated elements of its own name.
		/// </summary>
		public ImagefactoryPkgImageProfile[] QueryProfiles(ManagedObjectReference _this, ImageFactoryProfileFilterSpec filterSpec)
		{
			QueryProfilesRequest inValue = new QueryProfilesRequest();
			inValue.QueryProfiles = new QueryProfilesRequestType();
			inValue.QueryProfiles._this = _this;
			inValue.QueryProfiles.filterSpec = filterSpec;
			QueryProfilesResponse retVal = ((ImagefactoryPortType)this).QueryProfiles(inValue);
			return retVal.returnval;
		}

		AddProfileResponse ImagefactoryPortType.AddProfile(AddProfileRequest request)
		{
			return base.Channel.AddProfile(request);
		}

		/// <summary>
		/// Both bools are sent with their Specified flags set, so false goes out as an explicit
		/// element rather than being left out. The stored profile is returned.
		/// </summary>
		public ImagefactoryPkgImageProfile AddProfile(ManagedObjectReference _this, ImagefactoryPkgImageProfile profile, string channelName, bool overwrite, bool identicalByName)
		{
			AddProfileRequest inValue = new AddProfileRequest();
			inValue.AddProfile = new AddProfileRequestType();
			inValue.AddProfile._this = _this;
			inValue.AddProfile.profile = profile;
			inValue.AddProfile.channelName = channelName;
			inValue.AddProfile.overwrite = overwrite;
			inValue.AddProfile.overwriteSpecified = true;
			inValue.AddProfile.identicalByName = identicalByName;
			// Without this line identicalByName would be left out whenever Specified stayed false,
			// whatever its value.
			inValue.AddProfile.identicalByNameSpecified = true;
			AddProfileResponse retVal = ((ImagefactoryPortType)this).AddProfile(inValue);
			return retVal.returnval;
		}

		RemoveProfileResponse ImagefactoryPortType.RemoveProfile(RemoveProfileRequest request)
		{
			return base.Channel.RemoveProfile(request);
		}

		/// <summary>
		/// Sends two strings with no checks. A null profileId or channelName leaves that element
		/// out rather than failing here.
		/// </summary>
		public void RemoveProfile(ManagedObjectReference _this, string profileId, string channelName)
		{
			RemoveProfileRequest inValue = new RemoveProfileRequest();
			inValue.RemoveProfile = new RemoveProfileRequestType();
			inValue.RemoveProfile._this = _this;
			inValue.RemoveProfile.profileId = profileId;
			inValue.RemoveProfile.channelName = channelName;
			((ImagefactoryPortType)this).RemoveProfile(inValue);
		}

		AddVibFromUrlResponse ImagefactoryPortType.AddVibFromUrl(AddVibFromUrlRequest request)
		{
			return base.Channel.AddVibFromUrl(request);
		}

		/// <summary>
		/// Passes the URL to the server as a string; the client neither fetches nor validates it.
		/// </summary>
		public ImagefactoryPkgVibPackageSpec AddVibFromUrl(ManagedObjectReference _this, string url, string channelName, bool overwrite)
		{
			AddVibFromUrlRequest inValue = new AddVibFromUrlRequest();
			inValue.AddVibFromUrl = new AddVibFromUrlRequestType();
			inValue.AddVibFromUrl._this = _this;
			inValue.AddVibFromUrl.url = url;
			inValue.AddVibFromUrl.channelName = channelName;
			inValue.AddVibFromUrl.overwrite = overwrite;
			// Sends overwrite explicitly, including false, because the flag is always set.
			inValue.AddVibFromUrl.overwriteSpecified = true;
			AddVibFromUrlResponse retVal = ((ImagefactoryPortType)this).AddVibFromUrl(inValue);
			return retVal.returnval;
		}

		AddVibResponse ImagefactoryPortType.AddVib(AddVibRequest request)
		{
			return base.Channel.AddVib(request);
		}

		/// <summary>
		/// vibRef becomes repeated vibRef elements, one per string. replace always goes on the wire
		/// because its Specified flag is set below.
		/// </summary>
		public ImagefactoryPkgImageProfile AddVib(ManagedObjectReference _this, ImagefactoryPkgImageProfile profile, string[] vibRef, bool replace)
		{
			AddVibRequest inValue = new AddVibRequest();
			inValue.AddVib = new AddVibRequestType();
			inValue.AddVib._this = _this;
			inValue.AddVib.profile = profile;
			inValue.AddVib.vibRef = vibRef;
			inValue.AddVib.replace = replace;
			inValue.AddVib.replaceSpecified = true;
			AddVibResponse retVal = ((ImagefactoryPortType)this).AddVib(inValue);
			return retVal.returnval;
		}

		DiffProfileResponse ImagefactoryPortType.DiffProfile(DiffProfileRequest request)
		{
			return base.Channel.DiffProfile(request);
		}

		/// <summary>
		/// Sends both profiles in the order given: refProfile, then compProfile. Swapping the
		/// arguments swaps their roles in the request.
		/// </summary>
		public IPCompareResult DiffProfile(ManagedObjectReference _this, ImagefactoryPkgImageProfile refProfile, ImagefactoryPkgImageProfile compProfile)
		{
			DiffProfileRequest inValue = new DiffProfileRequest();
			inValue.DiffProfile = new DiffProfileRequestType();
			inValue.DiffProfile._this = _this;
			inValue.DiffProfile.refProfile = refProfile;
			inValue.DiffProfile.compProfile = compProfile;
			DiffProfileResponse retVal = ((ImagefactoryPortType)this).DiffProfile(inValue);
			return retVal.returnval;
		}

		ValidateResponse ImagefactoryPortType.Validate(ValidateRequest request)
		{
			return base.Channel.Validate(request);
		}

		/// <summary>
		/// options is passed as given; a null value leaves the element out.
		/// </summary>
		public ImageFactoryProfileEngineProblem[] Validate(ManagedObjectReference _this, ImagefactoryPkgImageProfile profile, ImageFactoryValidationOptions options)
		{
			ValidateRequest inValue = new ValidateRequest();
			inValue.Validate = new ValidateRequestType();
			inValue.Validate._this = _this;
			inValue.Validate.profile = profile;
			inValue.Validate.options = options;
			ValidateResponse retVal = ((ImagefactoryPortType)this).Validate(inValue);
			return retVal.returnval;
		}

		ImageFactoryExportProfileResponse ImagefactoryPortType.ImageFactoryExportProfile(ImageFactoryExportProfileRequest request)
		{
			return base.Channel.ImageFactoryExportProfile(request);
		}

		/// <summary>
		/// The export options object is sent without changes. Any Specified flags inside it are the
		/// caller's responsibility.
		/// </summary>
		public ManagedObjectReference ImageFactoryExportProfile(ManagedObjectReference _this, ImagefactoryPkgImageProfile profile, string filepath, ImageBuilderBundleExportCustomisationSpec options)
		{
			ImageFactoryExportProfileRequest inValue = new ImageFactoryExportProfileRequest();
			inValue.ImageFactoryExportProfile = new ImageFactoryExportProfileRequestType();
			inValue.ImageFactoryExportProfile._this = _this;
			inValue.ImageFactoryExportProfile.profile = profile;
			inValue.ImageFactoryExportProfile.filepath = filepath;
			inValue.ImageFactoryExportProfile.options = options;
			ImageFactoryExportProfileResponse retVal = ((ImagefactoryPortType)this).ImageFactoryExportProfile(inValue);
			return retVal.returnval;
		}

		CreateIsoResponse ImagefactoryPortType.CreateIso(CreateIsoRequest request)
		{
			return base.Channel.CreateIso(request);
		}

		/// <summary>
		/// Sends the ISO options unchanged. ImageBuilderIsoCustomisationSpec has forceSpecified and
		/// noacceptancecheckSpecified, which this method does not touch, so a caller setting force
		/// to true must also set forceSpecified for the value to be written.
		/// </summary>
		public ManagedObjectReference CreateIso(ManagedObjectReference _this, ImagefactoryPkgImageProfile profile, string filepath, ImageBuilderIsoCustomisationSpec options)
		{
			CreateIsoRequest inValue = new CreateIsoRequest();
			inValue.CreateIso = new CreateIsoRequestType();
			inValue.CreateIso._this = _this;
			inValue.CreateIso.profile = profile;
			inValue.CreateIso.filepath = filepath;
			inValue.CreateIso.options = options;
			CreateIsoResponse retVal = ((ImagefactoryPortType)this).CreateIso(inValue);
			return retVal.returnval;
		}

		SetTimeoutResponse ImagefactoryPortType.SetTimeout(SetTimeoutRequest request)
		{
			return base.Channel.SetTimeout(request);
		}

		/// <summary>
		/// The timeout int is copied into the request type as given, and the empty response is
		/// discarded.
		/// </summary>
		public void SetTimeout(ManagedObjectReference _this, int timeout)
		{
			SetTimeoutRequest inValue = new SetTimeoutRequest();
			inValue.SetTimeout = new SetTimeoutRequestType();
			inValue.SetTimeout._this = _this;
			inValue.SetTimeout.timeout = timeout;
			((ImagefactoryPortType)this).SetTimeout(inValue);
		}

		SetRetriesResponse ImagefactoryPortType.SetRetries(SetRetriesRequest request)
		{
			return base.Channel.SetRetries(request);
		}

		/// <summary>
		/// Copies retries into the request as given, with no range check, and drops the empty
		/// SetRetriesResponse.
		/// </summary>
		public void SetRetries(ManagedObjectReference _this, int retries)
		{
			SetRetriesRequest inValue = new SetRetriesRequest();
			inValue.SetRetries = new SetRetriesRequestType();
			inValue.SetRetries._this = _this;
			inValue.SetRetries.retries = retries;
			((ImagefactoryPortType)this).SetRetries(inValue);
		}
	}
}
