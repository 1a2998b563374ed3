/*
 * Defines a hierarchy of exception types for faults, where each class is mostly constructors plus
 * a few typed fields. The main constructor of each VimFault-derived class takes the same ten
 * leading arguments and passes them unchanged up its chain, through group parents such as
 * HostConfigFault, DvsFault or FileFault, to VimFault and then MethodFault. Only after that chain
 * has run does a class store its own extra values. A subclass whose parent holds data must forward
 * that data too: InvalidCAMServer hands the error code to ActiveDirectoryFault before keeping its
 * CAM server. InvalidIdFormatException stands apart, building directly on VimException with a
 * fixed id, category and severity.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   #region Class InvalidIdFormatException

   /// <summary>
   /// Derives from VimException directly rather than from MethodFault, so it has no fault cause or
   /// fault message list. Callers supply only the offending id, a message and a connection id.
   /// </summary>
   public class InvalidIdFormatException : VimException.VimException
   {
      #region Properties

      /// <summary>
      /// Set by the constructor from the same id that is handed to the base. Because it is an
      /// auto-property, assigning it later changes only this property and not what the base
      /// received.
      /// </summary>
      public string Id { get; set; }

      #endregion

      #region Constructors

      /// <summary>
      /// Fixes the error id string, the InvalidArgument category and Critical severity, so every
      /// instance reports the same id and category whatever message is passed. The id argument goes
      /// to the base as well as into Id.
      /// </summary>
      public InvalidIdFormatException(string id, string message, string connectionId) :

         base("ViCore_Types_InvalidIdFormatException", ErrorCategory.InvalidArgument, 
         message, VimExceptionSeverity.Critical, id, null, null, connectionId)
      {
         Id = id;
      }

      #endregion
   }

   #endregion

   #region Class Fault

   // Fault
   public class VimFault : MethodFault
   {
      /// <summary>
      /// Adds no state of its own and forwards all ten arguments to MethodFault in the same order.
      /// Every fault type below derives from it, directly or through a group parent, so a single
      /// catch of VimFault covers them all.
      /// </summary>
      public VimFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }
   }

   #endregion
   
   #region V1 Class ActiveDirectoryFault

   /// <summary>
   /// Adds an optional numeric error code. InvalidCAMServer and CAMServerRefusedConnection extend
   /// it, so ErrorCode is also readable on them.
   /// </summary>
   public class ActiveDirectoryFault : VimFault
   {
      #region Private Members

      /// <summary>
      /// Nullable so that a fault without a code keeps null rather than an invented zero.
      /// </summary>
      private int? _errorCode;
      #endregion

      #region Public Properties

      public int? ErrorCode { get { return _errorCode; } set { _errorCode = value; } }


      #endregion

      #region Properties

      #endregion

      #region Constructors

      public ActiveDirectoryFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, int? errorCode) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         // Assigned after the base chain has run. Passing null leaves ErrorCode null.
         _errorCode = errorCode;
      }

      #endregion
   }

   #endregion

   #region Class EVCConfigFault

   /// <summary>
   /// Holds a list of nested faults alongside the shared arguments. ActiveVMsBlockingEVC derives
   /// from it and has to forward that list through its own constructor.
   /// </summary>
   public class EVCConfigFault : VimFault
   {
      #region Private Members

      /// <summary>
      /// Holds the caller's list by reference, not a copy, so later changes to that list show
      /// through Faults. Null is stored as null.
      /// </summary>
      private List<MethodFault> _faults;
      #endregion

      #region Public Properties

      public List<MethodFault> Faults { get { return _faults; } set { _faults = value; } }


      #endregion
      
      #region Constructors

      public EVCConfigFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, List<MethodFault> faults) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _faults = faults;
      }

      #endregion
   }
   #endregion
      
   #region V1 Class ActiveVMsBlockingEVC

   /// <summary>
   /// Its constructor needs eleven base arguments, the ten shared ones plus the nested faults list,
   /// because EVCConfigFault is its parent. It then adds a mode string and two host lists.
   /// </summary>
   public class ActiveVMsBlockingEVC : EVCConfigFault
   {
      #region Private Members

      private string _evcMode;
      /// <summary>
      /// Host and HostName are set independently. Nothing here ties their lengths or order
      /// together, so any pairing by index depends on whoever built the fault.
      /// </summary>
      private List<string> _host;
      private List<string> _hostName;
      #endregion

      #region Public Properties

      public string EvcMode { get { return _evcMode; } set { _evcMode = value; } }
           
      public List<string> Host { get { return _host; } set { _host = value; } }
           
      public List<string> HostName { get { return _hostName; } set { _hostName = value; } }


      #endregion

      #region Properties

      #endregion

      #region Constructors

      public ActiveVMsBlockingEVC(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, List<MethodFault> faults, string evcMode, List<string> host, List<string> hostName) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage, faults) 
      { 
         // These three assignments run only after EVCConfigFault has stored the nested faults.
         _evcMode = evcMode;
         
         _host = host;
         
         _hostName = hostName;
      }

      #endregion
   }

   #endregion
      
   #region Class HostConfigFault

   /// <summary>
   /// Parent of AdminDisabled, AdminNotDisabled and BlockedByFirewall. It also offers a shorter
   /// overload with defaults, which those subclasses do not get, because constructors are not
   /// inherited.
   /// </summary>
   public class HostConfigFault : VimFault
   {
      #region Constructors

      /// <summary>
      /// Full form, with every argument explicit. A call with ten arguments binds here. A call with
      /// three to eight arguments binds to the defaulted overload, which chains back here. For
      /// example, new HostConfigFault(id, category, msg) arrives with severity Error and target
      /// object, inner exception, recommended action, connection id, fault cause and fault messages
      /// all null.
      /// </summary>
      public HostConfigFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      /// <summary>
      /// The standard eight-argument constructor that client-side errors use; no server fault
      /// lies behind them.
      /// </summary>
      public HostConfigFault(string errorId, ErrorCategory errorCategory, string message,
         VimExceptionSeverity severity = VimExceptionSeverity.Error, object targetObject = null,
         System.Exception innerException = null, string recommendedAction = null, string connectionId = null)
         : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         null, null)
      { }

      #endregion
   }
   #endregion

   #region V1 Class AdminDisabled

   /// <summary>
   /// Carries no data of its own; its type alone separates it from other HostConfigFault cases.
   /// Only the ten-argument form exists, so callers must pass the fault cause and message list
   /// explicitly, even when they are null.
   /// </summary>
   public class AdminDisabled : HostConfigFault
   {
      #region Constructors

      public AdminDisabled(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }
      
      #endregion
   }

   #endregion

   #region V1 Class AdminNotDisabled

   /// <summary>
   /// Counterpart of AdminDisabled with no fields. Both derive from HostConfigFault, so code that
   /// must tell them apart has to test or catch the concrete type.
   /// </summary>
   public class AdminNotDisabled : HostConfigFault
   {
      #region Constructors

      public AdminNotDisabled(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }

   #endregion

   #region Class MigrationFault

   /// <summary>
   /// Group parent for migration faults. It adds nothing beyond the shared VimFault arguments;
   /// AffinityConfigured is its only subclass here.
   /// </summary>
   public class MigrationFault : VimFault
   {
      #region Constructors

      public MigrationFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }
   #endregion
   
   #region V1 Class AffinityConfigured

   public class AffinityConfigured : MigrationFault
   {
      #region Private Members

      /// <summary>
      /// Holds the caller's list by reference and may be null. Entries are plain strings, with no
      /// format enforced.
      /// </summary>
      private List<string> _configuredAffinity;
      #endregion

      #region Public Properties

      public List<string> ConfiguredAffinity { get { return _configuredAffinity; } set { _configuredAffinity = value; } }


      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AffinityConfigured(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, List<string> configuredAffinity) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _configuredAffinity = configuredAffinity;
      }

      #endregion
   }

   #endregion

   #region Class HostConnectFault

   /// <summary>
   /// Parent of AgentInstallFailed, AlreadyBeingManaged and AlreadyConnected. Catching
   /// HostConnectFault handles all three, but not AlreadyExists, which sits directly under
   /// VimFault.
   /// </summary>
   public class HostConnectFault : VimFault
   {
      #region Constructors

      public HostConnectFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }
   #endregion

   #region V1 Class AgentInstallFailed

   /// <summary>
   /// Keeps three independent details, the reason, status code and installer output. Each one is
   /// stored exactly as passed, so any of them may be null.
   /// </summary>
   public class AgentInstallFailed : HostConnectFault
   {
      #region Private Members

      private string _reason;
      /// <summary>
      /// Nullable so that a missing status stays distinct from a status code of zero.
      /// </summary>
      private int? _statusCode;
      private string _installerOutput;
      #endregion

      #region Public Properties
      public string Reason { get { return _reason; } set { _reason = value; } }
      public int? StatusCode { get { return _statusCode; } set { _statusCode = value; } }
      public string InstallerOutput { get { return _installerOutput; } set { _installerOutput = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AgentInstallFailed(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string reason, int? statusCode, string installerOutput) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _reason = reason;
         _statusCode = statusCode;
         _installerOutput = installerOutput;
      }

      #endregion
   }

   #endregion

   #region V1 Class AlreadyBeingManaged

   /// <summary>
   /// Keeps the address as a plain string. The constructor neither parses nor validates it.
   /// </summary>
   public class AlreadyBeingManaged : HostConnectFault
   {
      #region Private Members
      private string _ipAddress;
      #endregion

      #region Public Properties
      public string IpAddress { get { return _ipAddress; } set { _ipAddress = value; } }

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AlreadyBeingManaged(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string ipAddress)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _ipAddress = ipAddress;
      }

      #endregion
   }
   #endregion

   #region V1 Class AlreadyConnected

   /// <summary>
   /// Holds the same Name field as AlreadyExists, but sits under HostConnectFault. A catch for
   /// HostConnectFault therefore sees this type and not AlreadyExists.
   /// </summary>
   public class AlreadyConnected : HostConnectFault
   {
      #region Private Members
      private string _name;

      #endregion

      #region Public Properties
      public string Name { get { return _name; } set { _name = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AlreadyConnected(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string name) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _name = name;
      }

      #endregion
   }
   #endregion

   #region V1 Class AlreadyExists

   /// <summary>
   /// Derives directly from VimFault rather than HostConnectFault, even though it shares a Name
   /// field with AlreadyConnected. Neither type can be caught as the other.
   /// </summary>
   public class AlreadyExists : VimFault
   {
      #region Private Members
      private string _name;

      #endregion

      #region Public Properties
      public string Name { get { return _name; } set { _name = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AlreadyExists(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string name) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _name = name;
      }

      #endregion
   }
   #endregion

   #region V1 Class AlreadyUpgraded

   /// <summary>
   /// Carries no data; its type is the whole signal. All ten arguments pass straight through to
   /// VimFault.
   /// </summary>
   public class AlreadyUpgraded : VimFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AlreadyUpgraded(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion

   #region V1 Class AnswerFileUpdateFailed

   /// <summary>
   /// Adds a list of failure entries whose element type is only object.
   /// </summary>
   public class AnswerFileUpdateFailed : VimFault
   {
      #region Private Members
      /// <summary>
      /// Elements are typed as object, so readers must cast each entry to the type its producer
      /// stored. The list is held by reference and may be null.
      /// </summary>
      private List<object> _failureInternal;
      #endregion

      #region Public Properties
      public List<object> FailureInternal { get { return _failureInternal; } set { _failureInternal = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AnswerFileUpdateFailed(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, List<object> failureInternal) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _failureInternal = failureInternal;
      }

      #endregion
   }
   #endregion
      
   #region Class SnapshotFault

   /// <summary>
   /// Group parent for snapshot faults. ApplicationQuiesceFault is its only subclass here.
   /// </summary>
   public class SnapshotFault : VimFault
   {
      #region Constructors

      public SnapshotFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }
   #endregion

   #region V1 Class ApplicationQuiesceFault

   /// <summary>
   /// Carries no data beyond SnapshotFault, so it can be caught either as itself or as
   /// SnapshotFault.
   /// </summary>
   public class ApplicationQuiesceFault : SnapshotFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public ApplicationQuiesceFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion
      
   #region V1 Class AuthMinimumAdminPermission

   /// <summary>
   /// Carries no data and derives directly from VimFault, so no narrower group parent catches it.
   /// </summary>
   public class AuthMinimumAdminPermission : VimFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public AuthMinimumAdminPermission(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion

   #region Class DvsFault

   /// <summary>
   /// Group parent of BackupBlobReadFailure and BackupBlobWriteFailure. Catching DvsFault is the
   /// one catch that handles both.
   /// </summary>
   public class DvsFault : VimFault
   {
      #region Constructors

      public DvsFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }
   #endregion

   #region V1 Class BackupBlobReadFailure

   /// <summary>
   /// Has the same three fields as BackupBlobWriteFailure, but the two are siblings rather than
   /// parent and child, so neither can be caught as the other.
   /// </summary>
   public class BackupBlobReadFailure : DvsFault
   {
      #region Private Members
      private string _entityName;
      private string _entityType;
      /// <summary>
      /// A nested fault kept here, separate from the faultCause argument. The constructor receives
      /// both: faultCause goes up to the base, while this value is stored only in this class.
      /// </summary>
      private MethodFault _fault;
      #endregion

      #region Public Properties
      public string EntityName { get { return _entityName; } set { _entityName = value; } }
      public string EntityType { get { return _entityType; } set { _entityType = value; } }
      public MethodFault Fault { get { return _fault; } set { _fault = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public BackupBlobReadFailure(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string entityName, string entityType, MethodFault fault) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _entityName = entityName;
         _entityType = entityType;
         _fault = fault;
      }

      #endregion
   }

   #endregion

   #region V1 Class BackupBlobWriteFailure

   /// <summary>
   /// Mirror of BackupBlobReadFailure with identical fields and constructor. Only the type differs.
   /// </summary>
   public class BackupBlobWriteFailure : DvsFault
   {
      #region Private Members
      private string _entityName;
      private string _entityType;
      /// <summary>
      /// Like the read variant, this nested fault is separate from faultCause and is stored only in
      /// this class.
      /// </summary>
      private MethodFault _fault;
      #endregion

      #region Public Properties
      public string EntityName { get { return _entityName; } set { _entityName = value; } }
      public string EntityType { get { return _entityType; } set { _entityType = value; } }
      public MethodFault Fault { get { return _fault; } set { _fault = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public BackupBlobWriteFailure(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string entityName, string entityType, MethodFault fault) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         _entityName = entityName;
         _entityType = entityType;
         _fault = fault;
      }

      #endregion
   }

   #endregion

   #region V1 Class BlockedByFirewall

   /// <summary>
   /// Carries no data and derives from HostConfigFault, so a HostConfigFault catch also receives
   /// it. It lacks the defaulted overload that its parent has.
   /// </summary>
   public class BlockedByFirewall : HostConfigFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public BlockedByFirewall(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion
   
   #region V1 Class InvalidCAMServer

   /// <summary>
   /// Its constructor takes the ten shared arguments plus errorCode for ActiveDirectoryFault, then
   /// keeps camServer itself. A null errorCode leaves ErrorCode null on this type too.
   /// </summary>
   public class InvalidCAMServer : ActiveDirectoryFault
   {
      #region Private Members
      private string _camServer;
      #endregion

      #region Public Properties
      public string CamServer { get { return _camServer; } set { _camServer = value; } }

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public InvalidCAMServer(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, int? errorCode, string camServer) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage, errorCode) 
      { 
         // Runs after ActiveDirectoryFault has stored the error code.
         _camServer = camServer;
      }

      #endregion
   }
   #endregion
   
   #region V1 Class CAMServerRefusedConnection

   /// <summary>
   /// Adds nothing and forwards both errorCode and camServer, so ErrorCode and CamServer keep
   /// working. A catch for InvalidCAMServer or ActiveDirectoryFault also receives it.
   /// </summary>
   public class CAMServerRefusedConnection : InvalidCAMServer
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public CAMServerRefusedConnection(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, int? errorCode, string camServer) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage, errorCode, camServer) 
      { }


      #endregion
   }
   #endregion

   #region Class FileFault

   /// <summary>
   /// Group parent that stores a file path string. CannotAccessFile derives from it and passes its
   /// own file argument through.
   /// </summary>
   public class FileFault : VimFault
   {
      #region Private Members
      private string _file;
      #endregion

      #region Public Properties
      public string File { get { return _file; } set { _file = value; } }
      #endregion

      #region Properties

      #endregion

      #region Constructors

      public FileFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string file) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { 
         // Stored exactly as passed, with no path normalisation or check that the file exists.
         _file = file;
      }

      #endregion
   }
   #endregion
      
   #region V1 Class CannotAccessFile

   public class CannotAccessFile : FileFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      /// <summary>
      /// Full form. The shorter overload below chains here with severity Error and passes the path
      /// as both target object and file. Recommended action, connection id, fault cause and fault
      /// messages go as null. For example, CannotAccessFile(id, msg, ex, "a.txt") ends with File
      /// set to "a.txt".
      /// </summary>
      public CannotAccessFile(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage, string file) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage, file) 
      { }

      /// <summary>
      /// Client-side form for a local file that cannot be read or written: the category is
      /// PermissionDenied and the path is kept as the file.
      /// </summary>
      public CannotAccessFile(string errorId, string message, System.Exception innerException, string path)
         : this(errorId, ErrorCategory.PermissionDenied, message, VimExceptionSeverity.Error, path, innerException,
         null, null, null, null, path)
      { }


      #endregion
   }
   #endregion
   
   #region V1 Class CannotAccessLocalSource

   /// <summary>
   /// Derives directly from VimFault, not from FileFault, so it has no File property and a
   /// FileFault catch does not receive it.
   /// </summary>
   public class CannotAccessLocalSource : VimFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public CannotAccessLocalSource(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion

   #region Class VmConfigFault

   /// <summary>
   /// Group parent for virtual machine configuration faults. CannotAccessVmComponent is its only
   /// subclass here.
   /// </summary>
   public class VmConfigFault : VimFault
   {
      #region Constructors

      public VmConfigFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }

      #endregion
   }
   #endregion
      
   #region V1 Class CannotAccessVmComponent

   /// <summary>
   /// Carries no data, so catching it or VmConfigFault is the only way to tell it apart.
   /// </summary>
   public class CannotAccessVmComponent : VmConfigFault
   {
      #region Private Members

      #endregion

      #region Public Properties

      #endregion

      #region Properties

      #endregion

      #region Constructors

      public CannotAccessVmComponent(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
         object targetObject, System.Exception innerException, string recommendedAction, string connectionId,
         MethodFault faultCause, List<LocalizableMessage> faultMessage) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
         faultCause, faultMessage) 
      { }


      #endregion
   }
   #endregion
}
