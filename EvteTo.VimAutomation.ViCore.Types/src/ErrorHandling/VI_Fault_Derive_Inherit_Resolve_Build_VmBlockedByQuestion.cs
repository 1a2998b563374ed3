/*
 * Defines exception types for faults reported against virtual machines, hosts, datastores, vSAN,
 * distributed switches, licensing and migration, each tied to its parent fault class. Every fault
 * class constructor takes the same ten leading arguments: error id, category, message, severity,
 * target object, inner exception, recommended action, connection id, fault cause and fault message
 * list. It hands them unchanged to its base constructor, then stores any fault-specific values in
 * private fields exposed through read-write properties. No fault class validates or derives
 * anything, so each value reads back exactly as the caller supplied it until a setter replaces it.
 * The closing region holds exceptions built without a MethodFault cause; these fix the severity at
 * Critical, and some also fix the error id, category or message text.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   /// <summary>
   /// Adds no data of its own, so a handler can only tell it apart from other InvalidState errors
   /// by its type.
   /// </summary>
   public class VmPowerOnDisabled : InvalidState
   {
      /// <summary>
      /// Passes all ten arguments to the InvalidState constructor in the same order. This
      /// ten-argument prefix starts every fault constructor in this file, so a caller building any
      /// of these types positionally fills the same first ten slots.
      /// </summary>
      public VmPowerOnDisabled(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Records the host that hit the limit and the limit value. Both are kept exactly as given: a
   /// null host name, or a zero or negative limit, is stored without complaint.
   /// </summary>
   public class VmSmpFaultToleranceTooManyVMsOnHost : InsufficientResourcesFault
   {
      /// <summary>
      /// The two extra arguments follow the common ten and are stored only here, because the
      /// InsufficientResourcesFault constructor receives just the common ten.
      /// </summary>
      public VmSmpFaultToleranceTooManyVMsOnHost(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string hostName,
         int maxNumSmpFtVms)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._hostName = hostName;
         this._maxNumSmpFtVms = maxNumSmpFtVms;
      }
      private string _hostName;
      /// <summary>
      /// The public setter lets any holder of the exception overwrite the value after it is thrown.
      /// A handler reading HostName later sees the last value written, not necessarily the
      /// constructor argument. The same holds for every read-write property in this file.
      /// </summary>
      public string HostName
      {
         get
         {
            return this._hostName;
         }
         set
         {
            this._hostName = value;
         }
      }
      /// <summary>
      /// Plain int with no range check. For example, 0 or -1 are stored as readily as 4.
      /// </summary>
      private int _maxNumSmpFtVms;
      public int MaxNumSmpFtVms
      {
         get
         {
            return this._maxNumSmpFtVms;
         }
         set
         {
            this._maxNumSmpFtVms = value;
         }
      }
   }

   /// <summary>
   /// Carries a device name, a maximum and a count side by side. The constructor never compares
   /// count with max: max 4 with count 2 is stored the same way as max 4 with count 5. Any
   /// over-limit judgement belongs to the code that fills or reads these values.
   /// </summary>
   public class VmValidateMaxDevice : VimFault
   {
      /// <summary>
      /// The three extras are stored in order device, max, count. Because max and count are both
      /// int, swapping them at a call site still compiles and silently reverses their meaning.
      /// </summary>
      public VmValidateMaxDevice(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string device,
         int max,
         int count)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._device = device;
         this._max = max;
         this._count = count;
      }
      private string _device;
      public string Device
      {
         get
         {
            return this._device;
         }
         set
         {
            this._device = value;
         }
      }
      private int _max;
      public int Max
      {
         get
         {
            return this._max;
         }
         set
         {
            this._max = value;
         }
      }
      private int _count;
      public int Count
      {
         get
         {
            return this._count;
         }
         set
         {
            this._count = value;
         }
      }
   }

   /// <summary>
   /// Derives from InvalidVmConfig, whose constructor takes an extra property argument beyond the
   /// common ten.
   /// </summary>
   public class VmWwnConflict : InvalidVmConfig
   {
      /// <summary>
      /// The property argument is the only extra handed on to the base constructor rather than
      /// stored here. The vm, host, name and wwn values are kept only in this class's own fields.
      /// </summary>
      public VmWwnConflict(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string property,
         string vm,
         string host,
         string name,
         long? wwn)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage, property)
      {
         this._vm = vm;
         this._host = host;
         this._name = name;
         this._wwn = wwn;
      }
      private string _vm;
      public string Vm
      {
         get
         {
            return this._vm;
         }
         set
         {
            this._vm = value;
         }
      }
      private string _host;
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
      private string _name;
      public string Name
      {
         get
         {
            return this._name;
         }
         set
         {
            this._name = value;
         }
      }
      /// <summary>
      /// Nullable, so null stands for no value supplied. A reader must check HasValue before taking
      /// Value, or the read throws InvalidOperationException.
      /// </summary>
      private long? _wwn;
      public long? Wwn
      {
         get
         {
            return this._wwn;
         }
         set
         {
            this._wwn = value;
         }
      }
   }

   /// <summary>
   /// Acts as the base for VmfsAlreadyMounted and VmfsAmbiguousMount. It owns the uuid field, so
   /// those subclasses pass uuid up through this constructor instead of storing their own copy.
   /// </summary>
   public class VmfsMountFault : HostConfigFault
   {
      /// <summary>
      /// Unlike most constructors here, this one is called both directly and through its two
      /// subclasses, so uuid is always assigned at this level.
      /// </summary>
      public VmfsMountFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string uuid)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._uuid = uuid;
      }
      private string _uuid;
      public string Uuid
      {
         get
         {
            return this._uuid;
         }
         set
         {
            this._uuid = value;
         }
      }
   }

   /// <summary>
   /// Adds no field of its own. Its uuid comes back through the inherited Uuid property, which
   /// VmfsMountFault's constructor sets.
   /// </summary>
   public class VmfsAlreadyMounted : VmfsMountFault
   {
      public VmfsAlreadyMounted(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string uuid)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage, uuid)
      {
      }
   }

   /// <summary>
   /// Has the same shape as VmfsAlreadyMounted and forwards uuid the same way. Only the type
   /// differs, so a handler catching VmfsMountFault receives both.
   /// </summary>
   public class VmfsAmbiguousMount : VmfsMountFault
   {
      public VmfsAmbiguousMount(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string uuid)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage, uuid)
      {
      }
   }

   /// <summary>
   /// Carries no extra data. It shares the HostPowerOpFailed base with
   /// WakeOnLanNotSupportedByVmotionNIC.
   /// </summary>
   public class VmotionInterfaceNotEnabled : HostPowerOpFailed
   {
      public VmotionInterfaceNotEnabled(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Carries no extra data. Only its type marks it apart from other CustomizationFault errors.
   /// </summary>
   public class VolumeEditorError : CustomizationFault
   {
      public VolumeEditorError(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Stores a single int limit. The NotEnoughLicenses constructor receives only the common ten
   /// arguments, so the limit lives only in this class and is not checked for sign or size.
   /// </summary>
   public class VramLimitLicense : NotEnoughLicenses
   {
      public VramLimitLicense(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         int limit)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._limit = limit;
      }
      private int _limit;
      public int Limit
      {
         get
         {
            return this._limit;
         }
         set
         {
            this._limit = value;
         }
      }
   }

   /// <summary>
   /// Holds two cluster uuids as plain strings. It neither checks their format nor compares them,
   /// so two equal values are stored as readily as two different ones.
   /// </summary>
   public class VsanClusterUuidMismatch : CannotMoveVsanEnabledHost
   {
      /// <summary>
      /// Argument order is host uuid, then destination uuid. Both are strings, so a swapped call
      /// compiles and stores them reversed.
      /// </summary>
      public VsanClusterUuidMismatch(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string hostClusterUuid,
         string destinationClusterUuid)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._hostClusterUuid = hostClusterUuid;
         this._destinationClusterUuid = destinationClusterUuid;
      }
      private string _hostClusterUuid;
      public string HostClusterUuid
      {
         get
         {
            return this._hostClusterUuid;
         }
         set
         {
            this._hostClusterUuid = value;
         }
      }
      private string _destinationClusterUuid;
      public string DestinationClusterUuid
      {
         get
         {
            return this._destinationClusterUuid;
         }
         set
         {
            this._destinationClusterUuid = value;
         }
      }
   }

   /// <summary>
   /// Passes device into the VsanDiskFault constructor and keeps no field of its own. The device
   /// value is held by that base class, not here.
   /// </summary>
   public class VsanIncompatibleDiskMapping : VsanDiskFault
   {
      public VsanIncompatibleDiskMapping(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string device)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage, device)
      {
      }
   }

   /// <summary>
   /// Holds two session keys and one port key. Its fields and constructor order match
   /// VspanPortConflict exactly, so the two are told apart only by type.
   /// </summary>
   public class VspanDestPortConflict : DvsFault
   {
      /// <summary>
      /// All three extras are strings stored by position. Exchanging the two session key arguments
      /// at a call site compiles and stores them swapped.
      /// </summary>
      public VspanDestPortConflict(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string vspanSessionKey1,
         string vspanSessionKey2,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._vspanSessionKey1 = vspanSessionKey1;
         this._vspanSessionKey2 = vspanSessionKey2;
         this._portKey = portKey;
      }
      private string _vspanSessionKey1;
      public string VspanSessionKey1
      {
         get
         {
            return this._vspanSessionKey1;
         }
         set
         {
            this._vspanSessionKey1 = value;
         }
      }
      private string _vspanSessionKey2;
      public string VspanSessionKey2
      {
         get
         {
            return this._vspanSessionKey2;
         }
         set
         {
            this._vspanSessionKey2 = value;
         }
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Has the same three string fields and the same argument order as VspanDestPortConflict. Code
   /// that reads these keys can handle either type the same way once it has cast to the right one.
   /// </summary>
   public class VspanPortConflict : DvsFault
   {
      public VspanPortConflict(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string vspanSessionKey1,
         string vspanSessionKey2,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._vspanSessionKey1 = vspanSessionKey1;
         this._vspanSessionKey2 = vspanSessionKey2;
         this._portKey = portKey;
      }
      private string _vspanSessionKey1;
      public string VspanSessionKey1
      {
         get
         {
            return this._vspanSessionKey1;
         }
         set
         {
            this._vspanSessionKey1 = value;
         }
      }
      private string _vspanSessionKey2;
      public string VspanSessionKey2
      {
         get
         {
            return this._vspanSessionKey2;
         }
         set
         {
            this._vspanSessionKey2 = value;
         }
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Stores source port group name, destination port group name and port key, in that order. All
   /// three are unchecked strings.
   /// </summary>
   public class VspanPortMoveFault : DvsFault
   {
      public VspanPortMoveFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string srcPortgroupName,
         string destPortgroupName,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._srcPortgroupName = srcPortgroupName;
         this._destPortgroupName = destPortgroupName;
         this._portKey = portKey;
      }
      private string _srcPortgroupName;
      public string SrcPortgroupName
      {
         get
         {
            return this._srcPortgroupName;
         }
         set
         {
            this._srcPortgroupName = value;
         }
      }
      private string _destPortgroupName;
      public string DestPortgroupName
      {
         get
         {
            return this._destPortgroupName;
         }
         set
         {
            this._destPortgroupName = value;
         }
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Stores a single port key.
   /// </summary>
   public class VspanPortPromiscChangeFault : DvsFault
   {
      public VspanPortPromiscChangeFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._portKey = portKey;
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Stores one port group name. Its shape matches VspanPortgroupTypeChangeFault, and only the
   /// type tells them apart.
   /// </summary>
   public class VspanPortgroupPromiscChangeFault : DvsFault
   {
      public VspanPortgroupPromiscChangeFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string portgroupName)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._portgroupName = portgroupName;
      }
      private string _portgroupName;
      public string PortgroupName
      {
         get
         {
            return this._portgroupName;
         }
         set
         {
            this._portgroupName = value;
         }
      }
   }

   /// <summary>
   /// Has the same single port group name field as VspanPortgroupPromiscChangeFault.
   /// </summary>
   public class VspanPortgroupTypeChangeFault : DvsFault
   {
      public VspanPortgroupTypeChangeFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string portgroupName)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._portgroupName = portgroupName;
      }
      private string _portgroupName;
      public string PortgroupName
      {
         get
         {
            return this._portgroupName;
         }
         set
         {
            this._portgroupName = value;
         }
      }
   }

   /// <summary>
   /// Stores one session key and one port key. Its shape matches VspanSameSessionPortConflict
   /// exactly.
   /// </summary>
   public class VspanPromiscuousPortNotSupported : DvsFault
   {
      public VspanPromiscuousPortNotSupported(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string vspanSessionKey,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._vspanSessionKey = vspanSessionKey;
         this._portKey = portKey;
      }
      private string _vspanSessionKey;
      public string VspanSessionKey
      {
         get
         {
            return this._vspanSessionKey;
         }
         set
         {
            this._vspanSessionKey = value;
         }
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Carries the same session key and port key pair as VspanPromiscuousPortNotSupported, stored in
   /// the same order.
   /// </summary>
   public class VspanSameSessionPortConflict : DvsFault
   {
      public VspanSameSessionPortConflict(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string vspanSessionKey,
         string portKey)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._vspanSessionKey = vspanSessionKey;
         this._portKey = portKey;
      }
      private string _vspanSessionKey;
      public string VspanSessionKey
      {
         get
         {
            return this._vspanSessionKey;
         }
         set
         {
            this._vspanSessionKey = value;
         }
      }
      private string _portKey;
      public string PortKey
      {
         get
         {
            return this._portKey;
         }
         set
         {
            this._portKey = value;
         }
      }
   }

   /// <summary>
   /// Carries no extra data. It sits under VirtualHardwareCompatibilityIssue, not under the host
   /// power types.
   /// </summary>
   public class WakeOnLanNotSupported : VirtualHardwareCompatibilityIssue
   {
      public WakeOnLanNotSupported(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Derives from HostPowerOpFailed like VmotionInterfaceNotEnabled, so a handler catching
   /// HostPowerOpFailed receives both.
   /// </summary>
   public class WakeOnLanNotSupportedByVmotionNIC : HostPowerOpFailed
   {
      public WakeOnLanNotSupportedByVmotionNIC(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Adds one resolution string on top of MigrationFault. It is stored as given and may be null.
   /// </summary>
   public class WillLoseHAProtection : MigrationFault
   {
      public WillLoseHAProtection(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage,
         string resolution)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
         this._resolution = resolution;
      }
      private string _resolution;
      public string Resolution
      {
         get
         {
            return this._resolution;
         }
         set
         {
            this._resolution = value;
         }
      }
   }

   /// <summary>
   /// Carries no extra data. It shares the MigrationFault base with WillLoseHAProtection and
   /// WillResetSnapshotDirectory, so one MigrationFault handler catches all three.
   /// </summary>
   public class WillModifyConfigCpuRequirements : MigrationFault
   {
      public WillModifyConfigCpuRequirements(string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Carries no extra data. Only its type separates it from the other MigrationFault subclasses
   /// here.
   /// </summary>
   public class WillResetSnapshotDirectory : MigrationFault
   {
      public WillResetSnapshotDirectory(string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   /// <summary>
   /// Derives directly from VimFault and adds nothing.
   /// </summary>
   public class WipeDiskFault : VimFault
   {
      public WipeDiskFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
               faultCause, faultMessage)
      {
      }
   }

   #region Non Fault Exceptions

   /// <summary>
   /// Derives from VimException directly and takes no fault cause or fault message, so it never
   /// carries a server fault. Severity is fixed at Critical and the caller cannot lower it.
   /// </summary>
   public class NotInClusterException : VimException.VimException
   {
      public NotInClusterException(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId)
         : base(errorId, errorCategory, message, VimExceptionSeverity.Critical, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

      /// <summary>
      /// Exception generated by SSO connection failure
      /// </summary>
      public class SsoException : ViError
      {
         /// <summary>
         /// Fixes the error id, category, severity and connection id use, and leaves target object
         /// and recommended action null. The message comes from a resource format filled with the
         /// connection id and the inner exception's message. The base initializer runs before the
         /// body, so the null-conditional keeps the formatting from throwing NullReferenceException
         /// when innerException is null.
         /// </summary>
         public SsoException(Exception innerException, string connectionId)
             : base("VICore_SsoAuthenticationFailed", ErrorCategory.NotSpecified, string.Format(Resources.Strings.VICore_SsoException, connectionId, innerException != null ? innerException.Message : null), 
                    VimException.VimExceptionSeverity.Critical, null, innerException, null, connectionId)
         {
             // The check only runs after the base constructor has finished. A null inner exception
             // therefore still ends in ArgumentNullException rather than a usable instance, but
             // the message is already formatted by then.
             if (innerException == null)
                 throw new ArgumentNullException("innerException");
         }

         /// <summary>
         /// Skips the null check and lets subclasses choose their own error id, message and
         /// severity. Both subclasses below use it and pass a null inner exception.
         /// </summary>
         protected SsoException(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId)
             : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
         {
         }
      }

      /// <summary>
      /// Exception generated by SSO connection failure because VC doesn't support SSO
      /// </summary>
      public class SsoVcVersionNotSupportedException : SsoException
      {
         /// <summary>
         /// Reuses SsoException's error id, so matching on errorId alone cannot tell the two apart;
         /// the type must be checked. It goes through the protected constructor, so its null inner
         /// exception is accepted.
         /// </summary>
         public SsoVcVersionNotSupportedException(string connectionId)
             : base("VICore_SsoAuthenticationFailed", ErrorCategory.NotSpecified, string.Format(Resources.Strings.ViCore_SsoNotSupportedForThisVcVersion, connectionId), 
                    VimException.VimExceptionSeverity.Critical, null, null, null, connectionId)
         {
         }
      }

      /// <summary>
      /// Exception generated when a connection fails because an earlier SSO authentication failed
      /// </summary>
      public class SsoNotAuthenticatedException : SsoException
      {
         /// <summary>
         /// Has its own error id, and its message is formatted from the connection id alone. Like
         /// its sibling, it passes null for target object, inner exception and recommended action.
         /// </summary>
         public SsoNotAuthenticatedException(string connectionId)
             : base("VICore_SsoExceptionCausedByEarlierSsoFailure", ErrorCategory.NotSpecified, string.Format(Resources.Strings.VICore_SsoExceptionCausedByEarlierSsoFailure, connectionId), 
                    VimException.VimExceptionSeverity.Critical, null, null, null, connectionId)
         {
         }
      }

      /// <summary>
      /// Used for cases where no matching authentication mechanism could be found between server and client for a given transport security type
      /// </summary>
      public class ViSecurityNegotiationException : VimException.VimException
      {
         /// <summary>
         /// Only errorId and message are required, and the optional arguments default to null.
         /// Category is always SecurityError and severity always Critical, whatever the caller
         /// passes.
         /// </summary>
         public ViSecurityNegotiationException(string errorId, string message, object targetObject = null, Exception innerException = null, string recommendedAction = null, string connectionId = null)
             : base(errorId, ErrorCategory.SecurityError, message, VimExceptionSeverity.Critical, targetObject, innerException, recommendedAction, connectionId)
         {
         }
      }

   #endregion
}
