/*
 * Hands out one service object per server-side object type, each bound to the client passed to the
 * constructor. Every property getter builds a new ManagedObjectReference whose Type and Value are
 * both set to the property's own name. It then passes that reference and the shared client to the
 * matching service constructor and returns the result. Nothing is cached, so each read creates a
 * fresh reference and a fresh service. The client field is the only state and is shared by every
 * service produced.
 */
namespace EvteTo.Hv {
using System;

/// <summary>
/// Every property is virtual, so a subclass can replace how any single service or its reference is
/// built while the remaining getters keep the default pattern.
/// </summary>
public class Services {
   /// <summary>
   /// Assigned once by the constructor and never reassigned in this class; each getter hands this
   /// same instance to the service it builds, so all of them act through one client.
   /// </summary>
   private AlvoviaClient _client;

   /// <summary>
   /// 
   ///   Initializes a new instance of the <see cref="Services"/> class.
   /// </summary>
   /// <param name="client">
   /// 
   ///    Alvovia client object
   /// </param>
   public Services(AlvoviaClient client) {
      // No null check is made here; whatever is passed is stored as is and later forwarded
      // unchanged to every service the getters create.
      this._client = client;
   }


   /// <returns>
   /// ADContainer service object
   /// </returns>
   public virtual ADContainer ADContainer {
      // Each read allocates a new reference and a new ADContainer; two reads yield two distinct
      // objects whose Type and Value are equal.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ADContainer";
         moRef.Value = "ADContainer";
         ADContainer service = new ADContainer(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ADDomain service object
   /// </returns>
   public virtual ADDomain ADDomain {
      // Type and Value are set to the same literal, which matches the property name; this pairing
      // holds for every getter in the class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ADDomain";
         moRef.Value = "ADDomain";
         ADDomain service = new ADDomain(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ADDomainHealth service object
   /// </returns>
   public virtual ADDomainHealth ADDomainHealth {
      // The reference is completely filled in before the constructor runs, because ADDomainHealth
      // receives it as a constructor argument.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ADDomainHealth";
         moRef.Value = "ADDomainHealth";
         ADDomainHealth service = new ADDomainHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ADUserOrGroup service object
   /// </returns>
   public virtual ADUserOrGroup ADUserOrGroup {
      // Nothing is kept in a field, so this ADUserOrGroup instance lives only as long as the
      // caller holds it.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ADUserOrGroup";
         moRef.Value = "ADUserOrGroup";
         ADUserOrGroup service = new ADUserOrGroup(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// AccessGroup service object
   /// </returns>
   public virtual AccessGroup AccessGroup {
      // The literal "AccessGroup" is not checked by the compiler; editing either string silently
      // changes the reference handed to this service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "AccessGroup";
         moRef.Value = "AccessGroup";
         AccessGroup service = new AccessGroup(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// AdminUserOrGroup service object
   /// </returns>
   public virtual AdminUserOrGroup AdminUserOrGroup {
      // No try/catch surrounds construction, so any exception from the AdminUserOrGroup
      // constructor surfaces directly from the property read.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "AdminUserOrGroup";
         moRef.Value = "AdminUserOrGroup";
         AdminUserOrGroup service = new AdminUserOrGroup(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// AdvancedSettings service object
   /// </returns>
   public virtual AdvancedSettings AdvancedSettings {
      // Being virtual, this getter can be overridden to return an AdvancedSettings built on a
      // different reference without affecting the other properties.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "AdvancedSettings";
         moRef.Value = "AdvancedSettings";
         AdvancedSettings service = new AdvancedSettings(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Application service object
   /// </returns>
   public virtual Application Application {
      // The Application object gets the same stored client as every other service created by this
      // Services instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Application";
         moRef.Value = "Application";
         Application service = new Application(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ApplicationIcon service object
   /// </returns>
   public virtual ApplicationIcon ApplicationIcon {
      // A new reference is created per read here as well; references are never shared between
      // properties or between reads.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ApplicationIcon";
         moRef.Value = "ApplicationIcon";
         ApplicationIcon service = new ApplicationIcon(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// AuthenticationManager service object
   /// </returns>
   public virtual AuthenticationManager AuthenticationManager {
      // Example: two reads give separate objects, both holding Type "AuthenticationManager" and
      // Value "AuthenticationManager".
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "AuthenticationManager";
         moRef.Value = "AuthenticationManager";
         AuthenticationManager service = new AuthenticationManager(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// BaseImageSnapshot service object
   /// </returns>
   public virtual BaseImageSnapshot BaseImageSnapshot {
      // Type and Value both become "BaseImageSnapshot"; the client argument is the field set in
      // the constructor.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "BaseImageSnapshot";
         moRef.Value = "BaseImageSnapshot";
         BaseImageSnapshot service = new BaseImageSnapshot(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// BaseImageVm service object
   /// </returns>
   public virtual BaseImageVm BaseImageVm {
      // Callers that need one BaseImageVm across several calls should keep the returned object,
      // since the getter never returns an earlier instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "BaseImageVm";
         moRef.Value = "BaseImageVm";
         BaseImageVm service = new BaseImageVm(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// CEIP service object
   /// </returns>
   public virtual CEIP CEIP {
      // The literal "CEIP" is used for both Type and Value, in the same case as the property name.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "CEIP";
         moRef.Value = "CEIP";
         CEIP service = new CEIP(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Certificate service object
   /// </returns>
   public virtual Certificate Certificate {
      // The Certificate service is built from the stored client and this freshly created
      // reference, then returned without further setup.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Certificate";
         moRef.Value = "Certificate";
         Certificate service = new Certificate(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// CertificateSSOConnector service object
   /// </returns>
   public virtual CertificateSSOConnector CertificateSSOConnector {
      // Type and Value both hold "CertificateSSOConnector"; a mismatch between them would break
      // the pattern every other getter keeps.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "CertificateSSOConnector";
         moRef.Value = "CertificateSSOConnector";
         CertificateSSOConnector service = new CertificateSSOConnector(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// CertificateSSOConnectorHealth service object
   /// </returns>
   public virtual CertificateSSOConnectorHealth CertificateSSOConnectorHealth {
      // Each access creates a new CertificateSSOConnectorHealth with its own reference object;
      // nothing is reused from a prior access.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "CertificateSSOConnectorHealth";
         moRef.Value = "CertificateSSOConnectorHealth";
         CertificateSSOConnectorHealth service = new CertificateSSOConnectorHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// CertificateSSOEnrollmentServer service object
   /// </returns>
   public virtual CertificateSSOEnrollmentServer CertificateSSOEnrollmentServer {
      // "CertificateSSOEnrollmentServer" fills both fields before the reference is given to the
      // constructor.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "CertificateSSOEnrollmentServer";
         moRef.Value = "CertificateSSOEnrollmentServer";
         CertificateSSOEnrollmentServer service = new CertificateSSOEnrollmentServer(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ConnectionServer service object
   /// </returns>
   public virtual ConnectionServer ConnectionServer {
      // The ConnectionServer returned shares the client with all sibling services from this
      // instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ConnectionServer";
         moRef.Value = "ConnectionServer";
         ConnectionServer service = new ConnectionServer(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ConnectionServerHealth service object
   /// </returns>
   public virtual ConnectionServerHealth ConnectionServerHealth {
      // Two reads of ConnectionServerHealth return two objects, each with its own reference
      // holding the same Type and Value.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ConnectionServerHealth";
         moRef.Value = "ConnectionServerHealth";
         ConnectionServerHealth service = new ConnectionServerHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// CustomizationSpec service object
   /// </returns>
   public virtual CustomizationSpec CustomizationSpec {
      // The literal "CustomizationSpec" is the only thing distinguishing this reference from the
      // others built in this class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "CustomizationSpec";
         moRef.Value = "CustomizationSpec";
         CustomizationSpec service = new CustomizationSpec(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Datastore service object
   /// </returns>
   public virtual Datastore Datastore {
      // Datastore is constructed with the stored client; a null client given to the Services
      // constructor would be passed along here unchanged.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Datastore";
         moRef.Value = "Datastore";
         Datastore service = new Datastore(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// DatastorePath service object
   /// </returns>
   public virtual DatastorePath DatastorePath {
      // Type and Value both read "DatastorePath"; the reference exists only inside the returned
      // service afterwards.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "DatastorePath";
         moRef.Value = "DatastorePath";
         DatastorePath service = new DatastorePath(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Desktop service object
   /// </returns>
   public virtual Desktop Desktop {
      // A fresh Desktop and reference are produced per access, so identity comparisons between two
      // reads are false.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Desktop";
         moRef.Value = "Desktop";
         Desktop service = new Desktop(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// DesktopTask service object
   /// </returns>
   public virtual DesktopTask DesktopTask {
      // "DesktopTask" fills both Type and Value, matching the property and class names.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "DesktopTask";
         moRef.Value = "DesktopTask";
         DesktopTask service = new DesktopTask(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// DiagOperation service object
   /// </returns>
   public virtual DiagOperation DiagOperation {
      // Exceptions from the DiagOperation constructor are not caught here and reach the caller of
      // the getter.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "DiagOperation";
         moRef.Value = "DiagOperation";
         DiagOperation service = new DiagOperation(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// EntitledUserOrGroup service object
   /// </returns>
   public virtual EntitledUserOrGroup EntitledUserOrGroup {
      // The EntitledUserOrGroup service gets this new reference and the shared client, with no
      // other initialization.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "EntitledUserOrGroup";
         moRef.Value = "EntitledUserOrGroup";
         EntitledUserOrGroup service = new EntitledUserOrGroup(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// EventDatabase service object
   /// </returns>
   public virtual EventDatabase EventDatabase {
      // Type and Value both hold "EventDatabase"; changing one string without the other would
      // break the pairing kept everywhere else.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "EventDatabase";
         moRef.Value = "EventDatabase";
         EventDatabase service = new EventDatabase(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// EventDatabaseHealth service object
   /// </returns>
   public virtual EventDatabaseHealth EventDatabaseHealth {
      // Each read of EventDatabaseHealth allocates two objects: the reference and the service
      // wrapping it.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "EventDatabaseHealth";
         moRef.Value = "EventDatabaseHealth";
         EventDatabaseHealth service = new EventDatabaseHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Farm service object
   /// </returns>
   public virtual Farm Farm {
      // The literal "Farm" is used for both fields; the compiler does not check it against any
      // server-side name.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Farm";
         moRef.Value = "Farm";
         Farm service = new Farm(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// FarmHealth service object
   /// </returns>
   public virtual FarmHealth FarmHealth {
      // A FarmHealth built here is independent of any Farm built by the previous getter, except
      // that both share the client.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "FarmHealth";
         moRef.Value = "FarmHealth";
         FarmHealth service = new FarmHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// GatewayAccessUserOrGroup service object
   /// </returns>
   public virtual GatewayAccessUserOrGroup GatewayAccessUserOrGroup {
      // Type and Value both become "GatewayAccessUserOrGroup" before the reference is handed over.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "GatewayAccessUserOrGroup";
         moRef.Value = "GatewayAccessUserOrGroup";
         GatewayAccessUserOrGroup service = new GatewayAccessUserOrGroup(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// GlobalApplicationEntitlement service object
   /// </returns>
   public virtual GlobalApplicationEntitlement GlobalApplicationEntitlement {
      // Overriding this virtual getter is the way to supply a different
      // GlobalApplicationEntitlement, since no setter exists.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "GlobalApplicationEntitlement";
         moRef.Value = "GlobalApplicationEntitlement";
         GlobalApplicationEntitlement service = new GlobalApplicationEntitlement(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// GlobalEntitlement service object
   /// </returns>
   public virtual GlobalEntitlement GlobalEntitlement {
      // Each access yields a new GlobalEntitlement; the Services object keeps no record of earlier
      // ones.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "GlobalEntitlement";
         moRef.Value = "GlobalEntitlement";
         GlobalEntitlement service = new GlobalEntitlement(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// GlobalSessionQueryService service object
   /// </returns>
   public virtual GlobalSessionQueryService GlobalSessionQueryService {
      // "GlobalSessionQueryService" is written into both Type and Value in the same case as the
      // class name.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "GlobalSessionQueryService";
         moRef.Value = "GlobalSessionQueryService";
         GlobalSessionQueryService service = new GlobalSessionQueryService(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// GlobalSettings service object
   /// </returns>
   public virtual GlobalSettings GlobalSettings {
      // The GlobalSettings object receives the stored client, so it acts through the same client
      // as every sibling service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "GlobalSettings";
         moRef.Value = "GlobalSettings";
         GlobalSettings service = new GlobalSettings(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// HostOrCluster service object
   /// </returns>
   public virtual HostOrCluster HostOrCluster {
      // Example: reading HostOrCluster yields a reference with Type "HostOrCluster" and Value
      // "HostOrCluster" wrapped in a new service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "HostOrCluster";
         moRef.Value = "HostOrCluster";
         HostOrCluster service = new HostOrCluster(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// InstantCloneEngineDomainAdministrator service object
   /// </returns>
   public virtual InstantCloneEngineDomainAdministrator InstantCloneEngineDomainAdministrator {
      // The long literal "InstantCloneEngineDomainAdministrator" must match exactly in both
      // fields, as elsewhere in this class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "InstantCloneEngineDomainAdministrator";
         moRef.Value = "InstantCloneEngineDomainAdministrator";
         InstantCloneEngineDomainAdministrator service = new InstantCloneEngineDomainAdministrator(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// JwtToken service object
   /// </returns>
   public virtual JwtToken JwtToken {
      // A new JwtToken service and reference are built on every read; nothing is stored in this
      // class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "JwtToken";
         moRef.Value = "JwtToken";
         JwtToken service = new JwtToken(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// License service object
   /// </returns>
   public virtual License License {
      // Type and Value are both "License"; the reference is complete before it is handed to the
      // constructor.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "License";
         moRef.Value = "License";
         License service = new License(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// LogonTiming service object
   /// </returns>
   public virtual LogonTiming LogonTiming {
      // The LogonTiming service is returned directly from the local variable, with no caching or
      // extra setup.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "LogonTiming";
         moRef.Value = "LogonTiming";
         LogonTiming service = new LogonTiming(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Machine service object
   /// </returns>
   public virtual Machine Machine {
      // Each read of Machine gives a distinct instance carrying equal Type and Value strings.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Machine";
         moRef.Value = "Machine";
         Machine service = new Machine(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// NetworkInterfaceCard service object
   /// </returns>
   public virtual NetworkInterfaceCard NetworkInterfaceCard {
      // "NetworkInterfaceCard" fills both fields, keeping the name-equals-type-equals-value
      // pattern.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "NetworkInterfaceCard";
         moRef.Value = "NetworkInterfaceCard";
         NetworkInterfaceCard service = new NetworkInterfaceCard(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// NetworkLabel service object
   /// </returns>
   public virtual NetworkLabel NetworkLabel {
      // Any exception raised while constructing NetworkLabel propagates out of the property read
      // unchanged.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "NetworkLabel";
         moRef.Value = "NetworkLabel";
         NetworkLabel service = new NetworkLabel(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// NetworkProxyConfiguration service object
   /// </returns>
   public virtual NetworkProxyConfiguration NetworkProxyConfiguration {
      // The NetworkProxyConfiguration service shares the stored client with all other services
      // from this instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "NetworkProxyConfiguration";
         moRef.Value = "NetworkProxyConfiguration";
         NetworkProxyConfiguration service = new NetworkProxyConfiguration(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Performance service object
   /// </returns>
   public virtual Performance Performance {
      // Type and Value both hold "Performance"; the getter creates a fresh reference rather than
      // reusing a shared one.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Performance";
         moRef.Value = "Performance";
         Performance service = new Performance(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Permission service object
   /// </returns>
   public virtual Permission Permission {
      // Two reads of Permission produce two separate service objects with separate reference
      // objects.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Permission";
         moRef.Value = "Permission";
         Permission service = new Permission(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// PersistentDisk service object
   /// </returns>
   public virtual PersistentDisk PersistentDisk {
      // The literal "PersistentDisk" is used unchanged for both Type and Value.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "PersistentDisk";
         moRef.Value = "PersistentDisk";
         PersistentDisk service = new PersistentDisk(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Pod service object
   /// </returns>
   public virtual Pod Pod {
      // Pod is built from the stored client and a reference whose Type and Value are both "Pod".
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Pod";
         moRef.Value = "Pod";
         Pod service = new Pod(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// PodAssignment service object
   /// </returns>
   public virtual PodAssignment PodAssignment {
      // A new PodAssignment is created per read, so state set on one returned object is not seen
      // through a later read.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "PodAssignment";
         moRef.Value = "PodAssignment";
         PodAssignment service = new PodAssignment(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// PodEndpoint service object
   /// </returns>
   public virtual PodEndpoint PodEndpoint {
      // "PodEndpoint" fills both fields before construction; the reference is then owned only by
      // the returned service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "PodEndpoint";
         moRef.Value = "PodEndpoint";
         PodEndpoint service = new PodEndpoint(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// PodFederation service object
   /// </returns>
   public virtual PodFederation PodFederation {
      // The virtual getter lets a subclass return a different PodFederation while the other
      // properties keep the default.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "PodFederation";
         moRef.Value = "PodFederation";
         PodFederation service = new PodFederation(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// PodHealth service object
   /// </returns>
   public virtual PodHealth PodHealth {
      // Each read allocates a new PodHealth and a new reference, neither of which is kept by this
      // class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "PodHealth";
         moRef.Value = "PodHealth";
         PodHealth service = new PodHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Policies service object
   /// </returns>
   public virtual Policies Policies {
      // Type and Value both hold "Policies", plural as in the property and class name.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Policies";
         moRef.Value = "Policies";
         Policies service = new Policies(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// QueryService service object
   /// </returns>
   public virtual QueryService QueryService {
      // The QueryService returned shares the client given to the Services constructor with every
      // other service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "QueryService";
         moRef.Value = "QueryService";
         QueryService service = new QueryService(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RADIUSAuthenticator service object
   /// </returns>
   public virtual RADIUSAuthenticator RADIUSAuthenticator {
      // "RADIUSAuthenticator" is written in the same upper-case form into both Type and Value.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RADIUSAuthenticator";
         moRef.Value = "RADIUSAuthenticator";
         RADIUSAuthenticator service = new RADIUSAuthenticator(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RDSServer service object
   /// </returns>
   public virtual RDSServer RDSServer {
      // Exceptions from the RDSServer constructor are not handled here and reach the code reading
      // the property.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RDSServer";
         moRef.Value = "RDSServer";
         RDSServer service = new RDSServer(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RegisteredPhysicalMachine service object
   /// </returns>
   public virtual RegisteredPhysicalMachine RegisteredPhysicalMachine {
      // Type and Value both become "RegisteredPhysicalMachine"; the reference is finished before
      // the service sees it.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RegisteredPhysicalMachine";
         moRef.Value = "RegisteredPhysicalMachine";
         RegisteredPhysicalMachine service = new RegisteredPhysicalMachine(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RemoteApplication service object
   /// </returns>
   public virtual RemoteApplication RemoteApplication {
      // A fresh RemoteApplication is returned per read; keep the result to reuse one instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RemoteApplication";
         moRef.Value = "RemoteApplication";
         RemoteApplication service = new RemoteApplication(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RemoteAssistantTicket service object
   /// </returns>
   public virtual RemoteAssistantTicket RemoteAssistantTicket {
      // The literal "RemoteAssistantTicket" fills both fields, keeping the pairing used
      // throughout.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RemoteAssistantTicket";
         moRef.Value = "RemoteAssistantTicket";
         RemoteAssistantTicket service = new RemoteAssistantTicket(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// RemoteProcess service object
   /// </returns>
   public virtual RemoteProcess RemoteProcess {
      // RemoteProcess receives the stored client and this new reference, with nothing else
      // configured.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "RemoteProcess";
         moRef.Value = "RemoteProcess";
         RemoteProcess service = new RemoteProcess(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ResourcePool service object
   /// </returns>
   public virtual ResourcePool ResourcePool {
      // Two reads of ResourcePool give distinct instances whose references compare equal by
      // content only.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ResourcePool";
         moRef.Value = "ResourcePool";
         ResourcePool service = new ResourcePool(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Role service object
   /// </returns>
   public virtual Role Role {
      // Type and Value are both "Role"; changing either literal is not caught at compile time.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Role";
         moRef.Value = "Role";
         Role service = new Role(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// SAMLAuthenticator service object
   /// </returns>
   public virtual SAMLAuthenticator SAMLAuthenticator {
      // The SAMLAuthenticator service gets the shared client, so it acts through the same client
      // as its siblings.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "SAMLAuthenticator";
         moRef.Value = "SAMLAuthenticator";
         SAMLAuthenticator service = new SAMLAuthenticator(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// SAMLAuthenticatorHealth service object
   /// </returns>
   public virtual SAMLAuthenticatorHealth SAMLAuthenticatorHealth {
      // "SAMLAuthenticatorHealth" fills both Type and Value before the service is constructed.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "SAMLAuthenticatorHealth";
         moRef.Value = "SAMLAuthenticatorHealth";
         SAMLAuthenticatorHealth service = new SAMLAuthenticatorHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// SecurityServer service object
   /// </returns>
   public virtual SecurityServer SecurityServer {
      // A new SecurityServer and reference are created on every access; none are cached.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "SecurityServer";
         moRef.Value = "SecurityServer";
         SecurityServer service = new SecurityServer(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// SecurityServerHealth service object
   /// </returns>
   public virtual SecurityServerHealth SecurityServerHealth {
      // Type and Value both hold "SecurityServerHealth", matching the property name exactly.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "SecurityServerHealth";
         moRef.Value = "SecurityServerHealth";
         SecurityServerHealth service = new SecurityServerHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Session service object
   /// </returns>
   public virtual Session Session {
      // The Session object is returned straight from the local variable, without storing it in a
      // field.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Session";
         moRef.Value = "Session";
         Session service = new Session(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Site service object
   /// </returns>
   public virtual Site Site {
      // Example: reading Site yields a new service wrapping a reference with Type "Site" and Value
      // "Site".
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Site";
         moRef.Value = "Site";
         Site service = new Site(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// SpaceReclamation service object
   /// </returns>
   public virtual SpaceReclamation SpaceReclamation {
      // "SpaceReclamation" is used for both fields; the reference is complete before it is handed
      // over.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "SpaceReclamation";
         moRef.Value = "SpaceReclamation";
         SpaceReclamation service = new SpaceReclamation(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// StorageAcceleratorHost service object
   /// </returns>
   public virtual StorageAcceleratorHost StorageAcceleratorHost {
      // StorageAcceleratorHost is constructed with the stored client; no null check happens here
      // or in the constructor of Services.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "StorageAcceleratorHost";
         moRef.Value = "StorageAcceleratorHost";
         StorageAcceleratorHost service = new StorageAcceleratorHost(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Syslog service object
   /// </returns>
   public virtual Syslog Syslog {
      // Type and Value both hold "Syslog"; each read builds a new reference for it.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Syslog";
         moRef.Value = "Syslog";
         Syslog service = new Syslog(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// Task service object
   /// </returns>
   public virtual Task Task {
      // Task here is this namespace's type, since only System is imported; the getter builds it
      // like every other service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "Task";
         moRef.Value = "Task";
         Task service = new Task(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// URLRedirection service object
   /// </returns>
   public virtual URLRedirection URLRedirection {
      // "URLRedirection" fills both Type and Value in the same upper-case form as the class name.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "URLRedirection";
         moRef.Value = "URLRedirection";
         URLRedirection service = new URLRedirection(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// UnauthenticatedAccessUser service object
   /// </returns>
   public virtual UnauthenticatedAccessUser UnauthenticatedAccessUser {
      // Each read creates a new UnauthenticatedAccessUser that shares the client with every
      // sibling service.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "UnauthenticatedAccessUser";
         moRef.Value = "UnauthenticatedAccessUser";
         UnauthenticatedAccessUser service = new UnauthenticatedAccessUser(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// UserEntitlement service object
   /// </returns>
   public virtual UserEntitlement UserEntitlement {
      // Type and Value both become "UserEntitlement" before the reference is handed to the
      // constructor.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "UserEntitlement";
         moRef.Value = "UserEntitlement";
         UserEntitlement service = new UserEntitlement(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// UserHomeSite service object
   /// </returns>
   public virtual UserHomeSite UserHomeSite {
      // Exceptions from the UserHomeSite constructor are not caught and surface from the property
      // read.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "UserHomeSite";
         moRef.Value = "UserHomeSite";
         UserHomeSite service = new UserHomeSite(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ViewClient service object
   /// </returns>
   public virtual ViewClient ViewClient {
      // A fresh ViewClient service and reference are built per access; neither is kept by this
      // class.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ViewClient";
         moRef.Value = "ViewClient";
         ViewClient service = new ViewClient(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ViewComposerDomainAdministrator service object
   /// </returns>
   public virtual ViewComposerDomainAdministrator ViewComposerDomainAdministrator {
      // "ViewComposerDomainAdministrator" must match in both fields, as for every other getter
      // here.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ViewComposerDomainAdministrator";
         moRef.Value = "ViewComposerDomainAdministrator";
         ViewComposerDomainAdministrator service = new ViewComposerDomainAdministrator(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// ViewComposerHealth service object
   /// </returns>
   public virtual ViewComposerHealth ViewComposerHealth {
      // The ViewComposerHealth returned shares the stored client with all other services from this
      // instance.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "ViewComposerHealth";
         moRef.Value = "ViewComposerHealth";
         ViewComposerHealth service = new ViewComposerHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VirtualCenter service object
   /// </returns>
   public virtual VirtualCenter VirtualCenter {
      // Type and Value both hold "VirtualCenter"; two reads give two distinct service objects.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VirtualCenter";
         moRef.Value = "VirtualCenter";
         VirtualCenter service = new VirtualCenter(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VirtualCenterHealth service object
   /// </returns>
   public virtual VirtualCenterHealth VirtualCenterHealth {
      // VirtualCenterHealth is built from the stored client and a new reference with the same
      // literal in both fields.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VirtualCenterHealth";
         moRef.Value = "VirtualCenterHealth";
         VirtualCenterHealth service = new VirtualCenterHealth(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VirtualDisk service object
   /// </returns>
   public virtual VirtualDisk VirtualDisk {
      // "VirtualDisk" fills both Type and Value; the getter returns the new service directly.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VirtualDisk";
         moRef.Value = "VirtualDisk";
         VirtualDisk service = new VirtualDisk(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VirtualMachine service object
   /// </returns>
   public virtual VirtualMachine VirtualMachine {
      // Each read of VirtualMachine allocates a new reference and a new service object, none
      // cached.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VirtualMachine";
         moRef.Value = "VirtualMachine";
         VirtualMachine service = new VirtualMachine(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VirtualSAN service object
   /// </returns>
   public virtual VirtualSAN VirtualSAN {
      // The VirtualSAN methods convert this reference with VIConvert.ToWsdlType and place it in
      // the _this field of each request, so these literals go along with every call.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VirtualSAN";
         moRef.Value = "VirtualSAN";
         VirtualSAN service = new VirtualSAN(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VmFolder service object
   /// </returns>
   public virtual VmFolder VmFolder {
      // VmFolder_GetVmFolderTree sends this reference as the request's _this, together with the
      // optional datacenter argument.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VmFolder";
         moRef.Value = "VmFolder";
         VmFolder service = new VmFolder(this._client, moRef);
         return service;
      }
   }


   /// <returns>
   /// VmTemplate service object
   /// </returns>
   public virtual VmTemplate VmTemplate {
      // Both VmTemplate listing methods put this reference into _this of their requests, so Type
      // and Value here accompany every template query.
      get {
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = "VmTemplate";
         moRef.Value = "VmTemplate";
         VmTemplate service = new VmTemplate(this._client, moRef);
         return service;
      }
   }
}
}
