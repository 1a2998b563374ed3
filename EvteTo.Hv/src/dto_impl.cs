namespace EvteTo.Hv
{
  using System;
  using System.Linq;
  using System.ServiceModel;
  using System.ComponentModel;

  using EvteTo.Hv;

  /// <summary>
  ///   <para>Describes the reasons (if any) why this snapshot is ineligible
  /// for use with a View Manager instant clone image pool</para>
  /// </summary>
  public class BaseImageSnapshotIncompatibleReasons 
  {
      /// <summary>
      /// Non-nullable flags read as false when not set. A false here means "this reason does not
      /// apply" only if the sender filled the object in.
      /// </summary>
      protected  bool _poweredOn;
      /// <summary>
      /// This flag reports only whether the snapshot's hardware version is compatible. The actual
      /// version number is carried separately in BaseImageSnapshotInfo.HardwareVersion.
      /// </summary>
      protected  bool _incompatibleInstantCloneVmHwVersion;
  
  
    /// <summary>
    ///   <para>True if the snapshot is from a powered on VM. Instant clone
    /// images require VMs that are powered off.</para>
    /// </summary>
    public bool PoweredOn {
       // All accessors in these classes are plain field pass-throughs, with no validation, copying
       // or change notification. Subclasses can also write the protected fields directly and skip
       // the setters.
       get { 
        return this._poweredOn;
      }
      set {
              this._poweredOn = value;
      }
    }
    /// <summary>
    ///   <para>True if the hardware version of the snapshot is not
    /// compatible with instant clones (earlier than version
    /// 11).</para>
    /// </summary>
    public bool IncompatibleInstantCloneVmHwVersion {
       get { 
        return this._incompatibleInstantCloneVmHwVersion;
      }
      set {
              this._incompatibleInstantCloneVmHwVersion = value;
      }
    }
  }  /// <summary>
  ///   <para>Describes a vSphere virtual machine snapshot that has been
  /// imported into View.</para>
  /// </summary>
  public class BaseImageSnapshotInfo 
  {
      protected  BaseImageSnapshotId _id;
      protected  string _name;
      protected  string _path;
      protected  VirtualCenterId _virtualCenter;
      protected  string _description;
      /// <summary>
      /// The instant-clone-specific values below are nullable so that "absent" can be told apart
      /// from zero. A zero memory or disk size would be a real value, while null means the field
      /// was not supplied.
      /// </summary>
      protected System.Nullable<DateTime> _createTime;
      protected System.Nullable<int> _hardwareVersion;
      protected  string _vGPUType;
      protected System.Nullable<int> _maxNumberOfMonitors;
      /// <summary>
      /// The value is a double, while the other sizes are integers. Do not round it when copying it
      /// into integer fields.
      /// </summary>
      protected System.Nullable<double> _totalVideoMemoryMB;
      /// <summary>
      /// The resolution is kept as text, so no width or height parsing happens here.
      /// </summary>
      protected  string _maxResolutionOfAnyOneMonitor;
      /// <summary>
      /// A null reference means no incompatibility was reported. A non-null object whose flags are
      /// all false also means none apply, so check both.
      /// </summary>
      protected  BaseImageSnapshotIncompatibleReasons _incompatibleReasons;
      protected System.Nullable<int> _memoryMB;
      /// <summary>
      /// The disk size is in bytes and is stored as a long, because sizes over 2 GiB exceed the int
      /// range. For example, 40 GiB is 42,949,672,960 bytes.
      /// </summary>
      protected System.Nullable<long> _diskSizeInBytes;
      /// <summary>
      /// The memory reservation is a long here while MemoryMB is an int. Converting between them
      /// needs an explicit cast that could overflow if the value exceeds int.MaxValue.
      /// </summary>
      protected System.Nullable<long> _memoryReservationMB;
  
  
    /// <summary>
    ///   <para>vSphere-style managed object reference.</para>
    /// </summary>
    public BaseImageSnapshotId Id {
       get { 
        return this._id;
      }
      set {
              this._id = value;
      }
    }
    /// <summary>
    ///   <para>Snapshot name in vCenter Server. Does not include the
    /// snapshot tree path.</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Snapshot tree path in vCenter Server.</para>
    /// </summary>
    public string Path {
       get { 
        return this._path;
      }
      set {
              this._path = value;
      }
    }
    /// <summary>
    ///   <para>Reference to the vCenter Server instance hosting this
    /// snapshot.</para>
    /// </summary>
    public VirtualCenterId VirtualCenter {
       get { 
        return this._virtualCenter;
      }
      set {
              this._virtualCenter = value;
      }
    }
    /// <summary>
    ///   <para>Free-form description associated with the snapshot in
    /// vCenter Server.</para>
    /// </summary>
    public string Description {
       get { 
        return this._description;
      }
      set {
              this._description = value;
      }
    }
    /// <summary>
    ///   <para>Source VM's creation time for instant clone desktop
    /// pools.<example>2013–07-11T23:44:52Z</example></para>
    /// </summary>
    public System.Nullable<DateTime> CreateTime {
       get { 
        return this._createTime;
      }
      set {
              this._createTime = value;
      }
    }
    /// <summary>
    ///   <para>Source VM's hardware (virtual HW) version. This field is
    /// absent when not used to create an instant-clone pool.</para>
    /// </summary>
    public System.Nullable<int> HardwareVersion {
       get { 
        return this._hardwareVersion;
      }
      set {
              this._hardwareVersion = value;
      }
    }
    /// <summary>
    ///   <para>(Experimental) Name of a vGPU profile that has been
    /// configured for this VM. Only non-blank for pools created using
    /// nVIDIA vGPU.</para>
    /// </summary>
    public string VGPUType {
       get { 
        return this._vGPUType;
      }
      set {
              this._vGPUType = value;
      }
    }
    /// <summary>
    ///   <para>(Experimental) Maximum number of monitors that can be
    /// configured on the source VM for this desktop pool. Only non-blank
    /// for non-instant-clones created using nVIDIA vGPU.</para>
    /// </summary>
    public System.Nullable<int> MaxNumberOfMonitors {
       get { 
        return this._maxNumberOfMonitors;
      }
      set {
              this._maxNumberOfMonitors = value;
      }
    }
    /// <summary>
    ///   <para>(Experimental) Maximum fraction of the VM's total video
    /// memory that is guaranteed to be available. Only non-blank for
    /// non-instant-clone pools created using nVIDIA vGPU.</para>
    /// </summary>
    public System.Nullable<double> TotalVideoMemoryMB {
       get { 
        return this._totalVideoMemoryMB;
      }
      set {
              this._totalVideoMemoryMB = value;
      }
    }
    /// <summary>
    ///   <para>(Experimental) Maximum resolution of any monitor (in
    /// pixels) that is guaranteed to be available. Only non-blank for
    /// non-instant-clone pools created using nVIDIA vGPU.</para>
    /// </summary>
    public string MaxResolutionOfAnyOneMonitor {
       get { 
        return this._maxResolutionOfAnyOneMonitor;
      }
      set {
              this._maxResolutionOfAnyOneMonitor = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why this snapshot is not suitable for use with an
    /// instant clone desktop pool. Absent if there are no issues.</para>
    /// </summary>
    public BaseImageSnapshotIncompatibleReasons IncompatibleReasons {
       get { 
        return this._incompatibleReasons;
      }
      set {
              this._incompatibleReasons = value;
      }
    }
    /// <summary>
    ///   <para>Source VM's memory size. This field is absent when not
    /// used to create an instant-clone pool.</para>
    /// </summary>
    public System.Nullable<int> MemoryMB {
       get { 
        return this._memoryMB;
      }
      set {
              this._memoryMB = value;
      }
    }
    /// <summary>
    ///   <para>Source VM's disk size. This field is absent when not used
    /// to create an instant-clone pool.</para>
    /// </summary>
    public System.Nullable<long> DiskSizeInBytes {
       get { 
        return this._diskSizeInBytes;
      }
      set {
              this._diskSizeInBytes = value;
      }
    }
    /// <summary>
    ///   <para>Source VM's memory reservation. This field is absent when
    /// not used to create an instant-clone pool.</para>
    /// </summary>
    public System.Nullable<long> MemoryReservationMB {
       get { 
        return this._memoryReservationMB;
      }
      set {
              this._memoryReservationMB = value;
      }
    }
  }  public class BaseImageVmId : EntityId {
  
    /// <summary>
    /// The id type adds no members of its own. Its only purpose is to give base image VMs a
    /// distinct type from other EntityId kinds, so ids of different entities cannot be swapped at
    /// compile time.
    /// </summary>
    public BaseImageVmId() {}
  }
  /// <summary>
  ///   <para>Describes the reasons (if any) why this virtual machine is
  /// ineligible for use with a View Manager linked clone
  /// desktop</para>
  /// </summary>
  public class BaseImageVmIncompatibleReasons 
  {
      /// <summary>
      /// All incompatibility flags default to false when not set. A VM counts as usable only when
      /// every flag is false.
      /// </summary>
      protected  bool _inUseByDesktop;
      protected  bool _inUseByLinkedCloneDesktop;
      protected  bool _viewComposerReplica;
      protected  bool _unsupportedOSForLinkedCloneFarm;
      protected  bool _unsupportedOS;
      protected  bool _noSnapshots;
  
  
    /// <summary>
    ///   <para>True if the VM is being used by a full clone desktop.</para>
    /// </summary>
    public bool InUseByDesktop {
       get { 
        return this._inUseByDesktop;
      }
      set {
              this._inUseByDesktop = value;
      }
    }
    /// <summary>
    ///   <para>True if the VM is being used by a linked clone
    /// desktop.</para>
    /// </summary>
    public bool InUseByLinkedCloneDesktop {
       get { 
        return this._inUseByLinkedCloneDesktop;
      }
      set {
              this._inUseByLinkedCloneDesktop = value;
      }
    }
    /// <summary>
    ///   <para>True if the VM is a View Composer replica.</para>
    /// </summary>
    public bool ViewComposerReplica {
       get { 
        return this._viewComposerReplica;
      }
      set {
              this._viewComposerReplica = value;
      }
    }
    /// <summary>
    ///   <para>True if the Windows version is not supported in a linked
    /// clone farm (Windows 2003).</para>
    /// </summary>
    public bool UnsupportedOSForLinkedCloneFarm {
       get { 
        return this._unsupportedOSForLinkedCloneFarm;
      }
      set {
              this._unsupportedOSForLinkedCloneFarm = value;
      }
    }
    /// <summary>
    ///   <para>True if the guest OS version of the template is not
    /// supported for use with View Manager. For supported OS
    /// versions, refer to the documentation.</para>
    /// </summary>
    public bool UnsupportedOS {
       get { 
        return this._unsupportedOS;
      }
      set {
              this._unsupportedOS = value;
      }
    }
    /// <summary>
    ///   <para>True if the VM has no snapshots, which are required for
    /// linked clone pools.</para>
    /// </summary>
    public bool NoSnapshots {
       get { 
        return this._noSnapshots;
      }
      set {
              this._noSnapshots = value;
      }
    }
  }  /// <summary>
  ///   <para>Describes a vSphere virtual machine (VM) that is eligible
  /// for use as a base image for vSphere desktop VMs.</para>
  /// </summary>
  public class BaseImageVmInfo 
  {
      protected  BaseImageVmId _id;
      protected  string _name;
      protected  string _path;
      protected  string _operatingSystem;
      protected  string _operatingSystemDisplayName;
      protected  VirtualCenterId _virtualCenter;
      protected  DatacenterId _datacenter;
      /// <summary>
      /// Null when no incompatibility reasons were reported, so readers must null-check before
      /// reading individual flags.
      /// </summary>
      protected  BaseImageVmIncompatibleReasons _incompatibleReasons;
  
  
    /// <summary>
    ///   <para>vSphere managed object reference.</para>
    /// </summary>
    public BaseImageVmId Id {
       get { 
        return this._id;
      }
      set {
              this._id = value;
      }
    }
    /// <summary>
    ///   <para>VM name in vCenter Server.</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Path to the VM in vCenter Server.</para>
    /// </summary>
    public string Path {
       get { 
        return this._path;
      }
      set {
              this._path = value;
      }
    }
    /// <summary>
    ///   <para>Virtual machine's operating system version.</para>
    /// </summary>
    public string OperatingSystem {
       get { 
        return this._operatingSystem;
      }
      set {
              this._operatingSystem = value;
      }
    }
    /// <summary>
    ///   <para>Display name of the virtual machine's operating system version.</para>
    /// </summary>
    public string OperatingSystemDisplayName {
       get { 
        return this._operatingSystemDisplayName;
      }
      set {
              this._operatingSystemDisplayName = value;
      }
    }
    /// <summary>
    ///   <para>Reference to the vCenter Server instance hosting this
    /// VM.</para>
    /// </summary>
    public VirtualCenterId VirtualCenter {
       get { 
        return this._virtualCenter;
      }
      set {
              this._virtualCenter = value;
      }
    }
    /// <summary>
    ///   <para>Reference to the vCenter Server data center that contains
    /// this VM.</para>
    /// </summary>
    public DatacenterId Datacenter {
       get { 
        return this._datacenter;
      }
      set {
              this._datacenter = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why this VM is not suitable for use with a linked
    /// clone pool. Absent if there are no issues.</para>
    /// </summary>
    public BaseImageVmIncompatibleReasons IncompatibleReasons {
       get { 
        return this._incompatibleReasons;
      }
      set {
              this._incompatibleReasons = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the audio statistics.</para>
  /// </summary>
  public class BlastAudioStatistics 
  {
      /// <summary>
      /// Statistics use nullable longs. Null means the value was not sent, while -1, per the
      /// property comments, means the value was sent but is unknown. Sums or averages must exclude
      /// both cases.
      /// </summary>
      protected System.Nullable<long> _bytesReceived;
      protected System.Nullable<long> _bytesTransmitted;
  
  
    /// <summary>
    ///   <para>Number of bytes received from client (downlink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesReceived {
       get { 
        return this._bytesReceived;
      }
      set {
              this._bytesReceived = value;
      }
    }
    /// <summary>
    ///   <para>Number of bytes transmitted to client (uplink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesTransmitted {
       get { 
        return this._bytesTransmitted;
      }
      set {
              this._bytesTransmitted = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the CDR statistics.</para>
  /// </summary>
  public class BlastCDRStatistics 
  {
      protected System.Nullable<long> _bytesReceived;
      protected System.Nullable<long> _bytesTransmitted;
  
  
    /// <summary>
    ///   <para>Number of bytes received from client (downlink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesReceived {
       get { 
        return this._bytesReceived;
      }
      set {
              this._bytesReceived = value;
      }
    }
    /// <summary>
    ///   <para>Number of bytes transmitted to client (uplink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesTransmitted {
       get { 
        return this._bytesTransmitted;
      }
      set {
              this._bytesTransmitted = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the imaging statistics.</para>
  /// </summary>
  public class BlastImagingStatistics 
  {
      /// <summary>
      /// Frames per second share the same -1 convention as the byte counters. Filter it out before
      /// computing rates; otherwise a single unknown sample lowers the average.
      /// </summary>
      protected System.Nullable<long> _framesPerSecond;
      protected System.Nullable<long> _bytesReceived;
      protected System.Nullable<long> _bytesTransmitted;
  
  
    /// <summary>
    ///   <para>Frames per second. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> FramesPerSecond {
       get { 
        return this._framesPerSecond;
      }
      set {
              this._framesPerSecond = value;
      }
    }
    /// <summary>
    ///   <para>Number of bytes received from client (downlink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesReceived {
       get { 
        return this._bytesReceived;
      }
      set {
              this._bytesReceived = value;
      }
    }
    /// <summary>
    ///   <para>Number of bytes transmitted to client (uplink in bytes).
    /// If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesTransmitted {
       get { 
        return this._bytesTransmitted;
      }
      set {
              this._bytesTransmitted = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the session's statistics.</para>
  /// </summary>
  public class BlastPerformanceData 
  {
      protected System.Nullable<long> _estimatedThroughput;
      protected System.Nullable<long> _estimatedFPS;
      /// <summary>
      /// The RTT is reported in microseconds. For example, a value of 25,000 is 25 ms, so divide by
      /// 1,000 before showing it in milliseconds.
      /// </summary>
      protected System.Nullable<long> _estimatedRTT;
      protected System.Nullable<long> _estimatedBandwidth;
      /// <summary>
      /// Each nested statistics group may be null independently, for example when the imaging
      /// statistics do not apply to the session's protocol.
      /// </summary>
      protected  BlastSessionStatistics _blastSessionStatistics;
      protected  BlastImagingStatistics _blastImagingStatistics;
      protected  BlastAudioStatistics _blastAudioStatistics;
      protected  BlastCDRStatistics _blastCDRStatistics;
  
  
    /// <summary>
    ///   <para>Estimated throughput. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> EstimatedThroughput {
       get { 
        return this._estimatedThroughput;
      }
      set {
              this._estimatedThroughput = value;
      }
    }
    /// <summary>
    ///   <para>Estimated FPS. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> EstimatedFPS {
       get { 
        return this._estimatedFPS;
      }
      set {
              this._estimatedFPS = value;
      }
    }
    /// <summary>
    ///   <para>Estimated round-trip-time (in microseconds). If unknown,
    /// value will be -1</para>
    /// </summary>
    public System.Nullable<long> EstimatedRTT {
       get { 
        return this._estimatedRTT;
      }
      set {
              this._estimatedRTT = value;
      }
    }
    /// <summary>
    ///   <para>Estimated bandwidth. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> EstimatedBandwidth {
       get { 
        return this._estimatedBandwidth;
      }
      set {
              this._estimatedBandwidth = value;
      }
    }
    /// <summary>
    ///   <para>Overall Local Session Performance statistics. Examples are
    /// RTT, Bandwidth and Packet Loss Percentage.</para>
    /// </summary>
    public BlastSessionStatistics BlastSessionStatistics {
       get { 
        return this._blastSessionStatistics;
      }
      set {
              this._blastSessionStatistics = value;
      }
    }
    /// <summary>
    ///   <para>Available if Local Session protocol is Blast. Imaging
    /// Local Session Performance statistics.</para>
    /// </summary>
    public BlastImagingStatistics BlastImagingStatistics {
       get { 
        return this._blastImagingStatistics;
      }
      set {
              this._blastImagingStatistics = value;
      }
    }
    /// <summary>
    ///   <para>Audio Local Session Performance statistics.</para>
    /// </summary>
    public BlastAudioStatistics BlastAudioStatistics {
       get { 
        return this._blastAudioStatistics;
      }
      set {
              this._blastAudioStatistics = value;
      }
    }
    /// <summary>
    ///   <para>CDR Local Session Performance statistics.</para>
    /// </summary>
    public BlastCDRStatistics BlastCDRStatistics {
       get { 
        return this._blastCDRStatistics;
      }
      set {
              this._blastCDRStatistics = value;
      }
    }
  }  public class BlastSessionStatistics {
      /// <summary>
      /// The round-trip time here uses the same microsecond unit and -1 sentinel as EstimatedRTT in
      /// BlastPerformanceData.
      /// </summary>
      protected System.Nullable<long> _roundTripTime;
      protected System.Nullable<long> _bandwidthUplink;
      /// <summary>
      /// The packet loss is a whole-number percentage stored as a long, so fractional loss cannot
      /// be represented. A value of -1 means unknown and must not be read as a percentage.
      /// </summary>
      protected System.Nullable<long> _packetLossUplink;
      protected System.Nullable<long> _bytesTransmitted;
  
  
    /// <summary>
    ///   <para>Round-trip-time (in microseconds). If unknown, value will
    /// be -1 </para>
    /// </summary>
    public System.Nullable<long> RoundTripTime {
       get { 
        return this._roundTripTime;
      }
      set {
              this._roundTripTime = value;
      }
    }
    /// <summary>
    ///   <para>Uplink bandwidth. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BandwidthUplink {
       get { 
        return this._bandwidthUplink;
      }
      set {
              this._bandwidthUplink = value;
      }
    }
    /// <summary>
    ///   <para>Uplink packet loss percentage Should the above not be
    /// available, the value will be -1</para>
    /// </summary>
    public System.Nullable<long> PacketLossUplink {
       get { 
        return this._packetLossUplink;
      }
      set {
              this._packetLossUplink = value;
      }
    }
    /// <summary>
    ///   <para>Bytes transmitted. If unknown, value will be -1</para>
    /// </summary>
    public System.Nullable<long> BytesTransmitted {
       get { 
        return this._bytesTransmitted;
      }
      set {
              this._bytesTransmitted = value;
      }
    }
  }  /// <summary>
  ///   <para>Non-admin accessible information about Customer Experience
  /// Improvement Program in EvteTo Horizon</para>
  /// </summary>
  public class CEIPInfo 
  {
      /// <summary>
      /// Enabled is a non-nullable bool, so it reads as false when not supplied.
      /// </summary>
      protected  bool _enabled;
      protected  string _companySize;
      protected  string _geolocation;
      protected  string _vertical;
  
  
    /// <summary>
    ///   <para>true if Customer Experience Improvement Program has been
    /// enabled in EvteTo Horizon, false otherwise</para>
    /// </summary>
    public bool Enabled {
       get { 
        return this._enabled;
      }
      set {
              this._enabled = value;
      }
    }
    /// <summary>
    ///   <para>The range indicating the size of the company in which
    /// EvteTo Horizon product is being used.</para>
    /// </summary>
    public string CompanySize {
       get { 
        return this._companySize;
      }
      set {
              this._companySize = value;
      }
    }
    /// <summary>
    ///   <para>The geolocation of the company in which EvteTo Horizon
    /// product is being used.</para>
    /// </summary>
    public string Geolocation {
       get { 
        return this._geolocation;
      }
      set {
              this._geolocation = value;
      }
    }
    /// <summary>
    ///   <para>The industry or vertical in which EvteTo Horizon product
    /// is being used.</para>
    /// </summary>
    public string Vertical {
       get { 
        return this._vertical;
      }
      set {
              this._vertical = value;
      }
    }
  }  public class CEIPLoginTypeSpec {
      /// <summary>
      /// The login type is a free string. The three documented values are not enforced by the
      /// setter.
      /// </summary>
      protected  string _type;
  
  
    /// <summary>
    ///   <para>Enabled or disabled or anonymousOnly</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ENABLED</li>
    /// 
    /// 
    ///       <li>DISABLED</li>
    /// 
    /// 
    ///       <li>ANONYMOUS_ONLY</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string Type {
       get { 
        return this._type;
      }
      set {
              this._type = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the details of certificate.</para>
  /// </summary>
  public class CertificateData 
  {
      /// <summary>
      /// The thumbprint object may be null even when Certificate is set, because the two fields are
      /// assigned independently.
      /// </summary>
      protected  CertificateThumbprint _thumbprint;
      /// <summary>
      /// The PEM text is stored verbatim. The 16K limit in the property comment is not enforced by
      /// the setter.
      /// </summary>
      protected  string _certificate;
      /// <summary>
      /// An empty array and a null array are both possible. Callers should treat both as "no listed
      /// reason" rather than assuming one form.
      /// </summary>
      protected  string[] _invalidReasons;
  
  
    /// <summary>
    ///   <para>Thumbprint of the certificate.</para>
    /// </summary>
    public CertificateThumbprint Thumbprint {
       get { 
        return this._thumbprint;
      }
      set {
              this._thumbprint = value;
      }
    }
    /// <summary>
    ///   <para>X509 certificate in PEM format. Length of PEM encoded
    /// certificate will not exceed 16K bytes.</para>
    /// </summary>
    public string Certificate {
       get { 
        return this._certificate;
      }
      set {
              this._certificate = value;
      }
    }
    /// <summary>
    ///   <para>Current status of the certificate.</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>valid - Certificate is valid</li>
    /// 
    /// 
    ///       <li>invalidBrokenPKey - Broken Private key</li>
    /// 
    /// 
    ///       <li>invalidChainCompletion - Broken Chain</li>
    /// 
    /// 
    ///       <li>invalidExpired - Certificate expired</li>
    /// 
    /// 
    ///       <li>invalidHashAlgorithm - Use of SHA1 pre-date stamping new
    /// certificate request</li>
    /// 
    ///       <li>invalidKeyLength - Too short key pair is already
    /// available</li>
    /// 
    /// 
    ///       <li>invalidKeySpec - Spec of key does not meet common
    /// criteria</li>
    /// 
    /// 
    ///       <li>invalidNoPrivateKey - View Certificate does not have
    /// private key.</li>
    /// 
    /// 
    ///       <li>invalidNotForServerAuth - Certificate whose extended key
    /// usage only has 'code signing' for instance</li>
    /// 
    /// 
    ///       <li>invalidNotTimeValid - Certificate issue date is in
    /// future</li>
    /// 
    /// 
    ///       <li>invalidUntrustedAuthority - Certificate is
    /// self-signed.</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] InvalidReasons {
       // The getter returns the stored array itself, not a copy, so changing its elements changes
       // this object's state.
       get { 
        return this._invalidReasons;
      }
      set {
              this._invalidReasons = value;
      }
    }
  }  /// <summary>
  ///   <para>Describes the health of a certificate used by the
  /// connection server.</para>
  /// </summary>
  public class CertificateHealthData 
  {
      /// <summary>
      /// Valid is nullable and has three states. Null means validity was not reported, which is
      /// different from false.
      /// </summary>
      protected System.Nullable<bool> _valid;
      /// <summary>
      /// Both times are nullable. Comparisons such as checking that a certificate has not expired
      /// must handle a missing value first.
      /// </summary>
      protected System.Nullable<DateTime> _startTime;
      protected System.Nullable<DateTime> _expirationTime;
      /// <summary>
      /// A single reason string, unlike CertificateData, which carries a list. Null is expected
      /// when the certificate is valid or the reason is unknown.
      /// </summary>
      protected  string _invalidReason;
      protected  string _connectionServerCertificate;
  
  
    /// <summary>
    ///   <para>Determines if certificate is valid. For example
    /// certificate might be considered invalid if it has expired or has
    /// invalid signature.</para>
    /// </summary>
    public System.Nullable<bool> Valid {
       get { 
        return this._valid;
      }
      set {
              this._valid = value;
      }
    }
    /// <summary>
    ///   <para>Certificate Activation Date. Possibly null.</para>
    /// </summary>
    public System.Nullable<DateTime> StartTime {
       get { 
        return this._startTime;
      }
      set {
              this._startTime = value;
      }
    }
    /// <summary>
    ///   <para>Certificate expiration date. Possibly null.</para>
    /// </summary>
    public System.Nullable<DateTime> ExpirationTime {
       get { 
        return this._expirationTime;
      }
      set {
              this._expirationTime = value;
      }
    }
    /// <summary>
    ///   <para>Reason for certificate being invalid. Possibly null.</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>invalidNotTimeValid - Certificate start time is in
    /// future</li>
    /// 
    /// 
    ///       <li>invalidExpired - Certificate expired</li>
    /// 
    /// 
    ///       <li>invalidUntrustedAuthority - Self-signed certificate or
    /// missing chain cert</li>
    /// 
    /// 
    ///       <li>invalidChainCompletion - Broken Chain</li>
    /// 
    /// 
    ///       <li>invalidNotForServerAuth - Extended Key Usage is not
    /// correct such as being used for code signing or similar</li>
    /// 
    /// 
    ///       <li>invalidBrokenPKey - Private key broken or missing (e.g.
    /// imported PEM only containing certificate)</li>
    /// 
    /// 
    ///       <li>invalidHashAlgorithm - Certificate using SHA1 but
    /// architecture requires SHA256 or better</li>
    /// 
    /// 
    ///       <li>invalidKeyLength - Private key too small (shorter than
    /// 2048 bits)</li>
    /// 
    /// 
    ///       <li>invalidKeySpec - Unacceptable Key Spec, most likely due
    /// to non-RSA key</li>
    /// 
    /// 
    ///       <li>invalidComplianceRule - Client certificate does not
    /// comply with rule</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string InvalidReason {
       get { 
        return this._invalidReason;
      }
      set {
              this._invalidReason = value;
      }
    }
    /// <summary>
    ///   <para>Name of the connection server to which the certificate
    /// belongs.</para>
    /// </summary>
    public string ConnectionServerCertificate {
       get { 
        return this._connectionServerCertificate;
      }
      set {
              this._connectionServerCertificate = value;
      }
    }
  }  public class CertificateSSOCertificateDomainData {
      protected  ADDomainId _domain;
      protected  string _dnsName;
      protected  string _forestDnsName;
      protected  string _domainStatus;
      protected  string _domainStatusReason;
      protected  string _replicationStatus;
      protected  string _replicationStatusReason;
      protected  string _enrollmentCertificateStatus;
      /// <summary>
      /// The nested arrays may be null or empty. Iterating code should guard against null before
      /// looping.
      /// </summary>
      protected  CertificateSSOCertificateServerData[] _certificateServers;
      protected  CertificateSSOTemplateData[] _templates;
  
  
    /// <summary>
    ///   <para>AD domain to which template being used belongs to</para>
    /// </summary>
    public ADDomainId Domain {
       get { 
        return this._domain;
      }
      set {
              this._domain = value;
      }
    }
    /// <summary>
    ///   <para>dnsname for the domain</para>
    /// </summary>
    public string DnsName {
       get { 
        return this._dnsName;
      }
      set {
              this._dnsName = value;
      }
    }
    /// <summary>
    ///   <para>forest dnsname for the domain</para>
    /// </summary>
    public string ForestDnsName {
       get { 
        return this._forestDnsName;
      }
      set {
              this._forestDnsName = value;
      }
    }
    /// <summary>
    ///   <para>Status of the domain connection</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>unreachable - The domain is not reachable</li>
    /// 
    /// 
    ///       <li>unwritable - The domain is not writable</li>
    /// 
    /// 
    ///       <li>unhealthy - The domain is unhealthy</li>
    /// 
    /// 
    ///       <li>healthy - The domain is healthy</li>
    /// 
    /// 
    ///       <li>neverTried - The domain has never been tried</li>
    /// 
    /// 
    ///       <li>error - The domain has an error</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string DomainStatus {
       get { 
        return this._domainStatus;
      }
      set {
              this._domainStatus = value;
      }
    }
    /// <summary>
    ///   <para>Reason Code for {domainStatus}</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCOUNT_IS_NOT_ATTACHED</li>
    /// 
    /// 
    ///       <li>ACTIVE_DIRECTORY_TYPE_LIMIT</li>
    /// 
    /// 
    ///       <li>ACCESS_DENIED</li>
    /// 
    /// 
    ///       <li>DOMAIN_OBSOLETE</li>
    /// 
    /// 
    ///       <li>DOMAIN_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    /// 
    ///       <li>ALREADY_ADDED_DOMAIN</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string DomainStatusReason {
       get { 
        return this._domainStatusReason;
      }
      set {
              this._domainStatusReason = value;
      }
    }
    /// <summary>
    ///   <para>Status of the replication</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>neverTried - The connection has never been
    /// tried</li>
    /// 
    /// 
    ///       <li>error - The connection has error</li>
    /// 
    /// 
    ///       <li>healthy - The connection is healthy</li>
    /// 
    /// 
    ///       <li>unhealthy - The connection is unhealthy</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string ReplicationStatus {
       get { 
        return this._replicationStatus;
      }
      set {
              this._replicationStatus = value;
      }
    }
    /// <summary>
    ///   <para>Reason Code for {replicationStatus}</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCESS_DENIED_BY_LDAP</li>
    /// 
    /// 
    ///       <li>BIND_FAILED_DUE_TO_NO_AD_SITE</li>
    /// 
    /// 
    ///       <li>UNKNOWN_ERROR</li>
    /// 
    /// 
    ///       <li>INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_UNKNOWN</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KDC_NOT_REACHABLE</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KEY_EXPIRED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KTPASS_FAILED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_CLOCK_OUT_OF_SYNC</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_NO_SECRET_KEY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_DCGARBAGECOLLECTION_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_IP_NOT_RESOLVED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_COMMUNICATION_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_OPERATIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_PRECONDITIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_MULTI_FOREST_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CLOCK_DIFFERENCE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CONNECTION_FAILURE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NETWORK_AND_SERVICE_OUTAGE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_CONTACTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_RESPONDING</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_FAILED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OUT_OF_MEMORY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_PROTOCOL_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_REJECTED_OPERATION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINALLY_UNAVAILABLE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINATED_CONNECTION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_TIMED_OUT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string ReplicationStatusReason {
       get { 
        return this._replicationStatusReason;
      }
      set {
              this._replicationStatusReason = value;
      }
    }
    /// <summary>
    ///   <para>Status of the enrollmnet certificate</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>valid - Certificate is valid</li>
    /// 
    /// 
    ///       <li>invalidBrokenPKey - Broken Private key</li>
    /// 
    /// 
    ///       <li>invalidChainCompletion - Broken Chain</li>
    /// 
    /// 
    ///       <li>invalidExpired - Certificate expired</li>
    /// 
    /// 
    ///       <li>invalidHashAlgorithm - Use of SHA1 pre-date stamping new
    /// certificate request</li>
    /// 
    /// 
    ///       <li>invalidKeyLength - Too short key pair is already
    /// available</li>
    /// 
    /// 
    ///       <li>invalidKeySpec - Spec of key does not meet common
    /// criteria</li>
    /// 
    /// 
    ///       <li>invalidNoPrivateKey - View Certificate does not have
    /// private key.</li>
    /// 
    /// 
    ///       <li>invalidNotForServerAuth - Certificate whose extended key
    /// usage only has 'code signing' for instance</li>
    /// 
    /// 
    ///       <li>invalidNotTimeValid - Certificate issue date is in
    /// future</li>
    /// 
    /// 
    ///       <li>invalidUntrustedAuthority - Certificate is
    /// self-signed.</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string EnrollmentCertificateStatus {
       get { 
        return this._enrollmentCertificateStatus;
      }
      set {
              this._enrollmentCertificateStatus = value;
      }
    }
    /// <summary>
    ///   <para>Certificate Servers associated with the domain</para>
    /// </summary>
    public CertificateSSOCertificateServerData[] CertificateServers {
       // The getter returns the stored array reference, so a caller that edits elements changes
       // this object.
       get { 
        return this._certificateServers;
      }
      set {
              this._certificateServers = value;
      }
    }
    /// <summary>
    ///   <para>Template associated with the domain</para>
    /// </summary>
    public CertificateSSOTemplateData[] Templates {
       get { 
        return this._templates;
      }
      set {
              this._templates = value;
      }
    }
  }  public class CertificateSSOCertificateServerData {
      protected  string _name;
      protected  string _networkAddress;
      protected  string _connectionStatus;
      protected  string _connectionStatusReason;
      protected  string _certificateStatus;
      protected  string[] _templateNames;
  
  
    /// <summary>
    ///   <para>Name of the Certificate Server</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Network address of the Certificate Server</para>
    /// </summary>
    public string NetworkAddress {
       get { 
        return this._networkAddress;
      }
      set {
              this._networkAddress = value;
      }
    }
    /// <summary>
    ///   <para>Status of the connection</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>neverTried - The connection has never been
    /// tried</li>
    /// 
    /// 
    ///       <li>error - The connection has error</li>
    /// 
    /// 
    ///       <li>healthy - The connection is healthy</li>
    /// 
    /// 
    ///       <li>unhealthy - The connection is unhealthy</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string ConnectionStatus {
       get { 
        return this._connectionStatus;
      }
      set {
              this._connectionStatus = value;
      }
    }
    /// <summary>
    ///   <para>Reason Code for {connectionStatus}</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCESS_DENIED_BY_CA</li>
    /// 
    /// 
    ///       <li>BIND_FAILED_DUE_TO_NO_AD_SITE</li>
    /// 
    /// 
    ///       <li>UNKNOWN_ERROR</li>
    /// 
    /// 
    ///       <li>INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_UNKNOWN</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KDC_NOT_REACHABLE</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KEY_EXPIRED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KTPASS_FAILED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_CLOCK_OUT_OF_SYNC</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_NO_SECRET_KEY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_DCGARBAGECOLLECTION_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_IP_NOT_RESOLVED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_COMMUNICATION_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_OPERATIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_PRECONDITIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_MULTI_FOREST_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CLOCK_DIFFERENCE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CONNECTION_FAILURE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NETWORK_AND_SERVICE_OUTAGE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_CONTACTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_RESPONDING</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_FAILED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OUT_OF_MEMORY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_PROTOCOL_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_REJECTED_OPERATION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINALLY_UNAVAILABLE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINATED_CONNECTION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_TIMED_OUT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string ConnectionStatusReason {
       get { 
        return this._connectionStatusReason;
      }
      set {
              this._connectionStatusReason = value;
      }
    }
    /// <summary>
    ///   <para>status of the enrollment certificate in the Certificate
    /// Server</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>valid - Certificate is valid</li>
    /// 
    /// 
    ///       <li>invalidBrokenPKey - Broken Private key</li>
    /// 
    /// 
    ///       <li>invalidChainCompletion - Broken Chain</li>
    /// 
    /// 
    ///       <li>invalidExpired - Certificate expired</li>
    /// 
    /// 
    ///       <li>invalidHashAlgorithm - Use of SHA1 pre-date stamping new
    /// certificate request</li>
    /// 
    /// 
    ///       <li>invalidKeyLength - Too short key pair is already
    /// available</li>
    /// 
    /// 
    ///       <li>invalidKeySpec - Spec of key does not meet common
    /// criteria</li>
    /// 
    /// 
    ///       <li>invalidNoPrivateKey - View Certificate does not have
    /// private key.</li>
    /// 
    /// 
    ///       <li>invalidNotForServerAuth - Certificate whose extended key
    /// usage only has 'code signing' for instance</li>
    /// 
    /// 
    ///       <li>invalidNotTimeValid - Certificate issue date is in
    /// future</li>
    /// 
    /// 
    ///       <li>invalidUntrustedAuthority - Certificate is
    /// self-signed.</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string CertificateStatus {
       get { 
        return this._certificateStatus;
      }
      set {
              this._certificateStatus = value;
      }
    }
    /// <summary>
    ///   <para>Names of the templates associated</para>
    /// </summary>
    public string[] TemplateNames {
       // The same shared-reference behaviour applies to the template names array.
       get { 
        return this._templateNames;
      }
      set {
              this._templateNames = value;
      }
    }
  }  public class CertificateSSOConnectorConnectorHealthData {
      /// <summary>
      /// Overall state is a string with no enum backing, so comparisons must match the exact
      /// upper-case spelling, such as "GOOD".
      /// </summary>
      protected  string _overallState;
      /// <summary>
      /// The primary and secondary health objects are separate references. A connector with no
      /// secondary server would leave that reference null.
      /// </summary>
      protected  CertificateSSOConnectorHealthEnrollmentServerHealthData _primaryEnrollmentServerHealth;
      protected  CertificateSSOConnectorHealthEnrollmentServerHealthData _secondaryEnrollmentServerHealth;
      protected  CertificateSSOConnectorHealthEnrollmentServerDomainHealthData _domainHealth;
      protected  CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData _templateHealth;
      /// <summary>
      /// One entry is expected per certificate server. Nothing in this class prevents duplicate
      /// names, so lookups by name should tolerate repeats.
      /// </summary>
      protected  CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData[] _certificateServerHealths;
  
  
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>UNKNOWN</li>
    /// 
    /// 
    ///       <li>NEW</li>
    /// 
    /// 
    ///       <li>GOOD</li>
    /// 
    /// 
    ///       <li>WARNING</li>
    /// 
    /// 
    ///       <li>BAD</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string OverallState {
       get { 
        return this._overallState;
      }
      set {
              this._overallState = value;
      }
    }
    /// <summary>
    ///   <para>Health information about the primary enrollment server in
    /// the connector</para>
    /// </summary>
    public CertificateSSOConnectorHealthEnrollmentServerHealthData PrimaryEnrollmentServerHealth {
       get { 
        return this._primaryEnrollmentServerHealth;
      }
      set {
              this._primaryEnrollmentServerHealth = value;
      }
    }
    /// <summary>
    ///   <para>Health information about the secondary enrollment server
    /// in the connector</para>
    /// </summary>
    public CertificateSSOConnectorHealthEnrollmentServerHealthData SecondaryEnrollmentServerHealth {
       get { 
        return this._secondaryEnrollmentServerHealth;
      }
      set {
              this._secondaryEnrollmentServerHealth = value;
      }
    }
    /// <summary>
    ///   <para>Health information about the domain of the connector</para>
    /// </summary>
    public CertificateSSOConnectorHealthEnrollmentServerDomainHealthData DomainHealth {
       get { 
        return this._domainHealth;
      }
      set {
              this._domainHealth = value;
      }
    }
    /// <summary>
    ///   <para>Health information about the template of the
    /// connector</para>
    /// </summary>
    public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData TemplateHealth {
       get { 
        return this._templateHealth;
      }
      set {
              this._templateHealth = value;
      }
    }
    /// <summary>
    ///   <para>Health information about the cert servers in the
    /// connector</para>
    /// </summary>
    public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData[] CertificateServerHealths {
       get { 
        return this._certificateServerHealths;
      }
      set {
              this._certificateServerHealths = value;
      }
    }
  }  public class CertificateSSOConnectorData {
      protected  string _displayName;
      protected  string _description;
      /// <summary>
      /// A non-nullable bool: an omitted value reads as disabled.
      /// </summary>
      protected  bool _enabled;
      /// <summary>
      /// The enrollment servers are referenced by id only. Their details live in
      /// CertificateSSOEnrollmentServerInfo, so they must be looked up there.
      /// </summary>
      protected  CertificateSSOEnrollmentServerId _primaryEnrollmentServer;
      protected  CertificateSSOEnrollmentServerId _secondaryEnrollmentServer;
      protected  ADDomainId _domain;
      protected  string _templateName;
      /// <summary>
      /// The certificate server names are plain strings. They are matched by name against
      /// CertificateSSOCertificateServerData.Name, not by any id.
      /// </summary>
      protected  string[] _certificateServerNames;
  
  
    /// <summary>
    ///   <para>user display name for the connector</para>
    /// </summary>
    public string DisplayName {
       get { 
        return this._displayName;
      }
      set {
              this._displayName = value;
      }
    }
    /// <summary>
    ///   <para>description for the connector</para>
    /// </summary>
    public string Description {
       get { 
        return this._description;
      }
      set {
              this._description = value;
      }
    }
    /// <summary>
    ///   <para>enabled status</para>
    /// </summary>
    public bool Enabled {
       get { 
        return this._enabled;
      }
      set {
              this._enabled = value;
      }
    }
    /// <summary>
    ///   <para>core server id of the enrollment server which is primary
    /// for this connector</para>
    /// </summary>
    public CertificateSSOEnrollmentServerId PrimaryEnrollmentServer {
       get { 
        return this._primaryEnrollmentServer;
      }
      set {
              this._primaryEnrollmentServer = value;
      }
    }
    /// <summary>
    ///   <para>core server id of the enrollment server which is secondary
    /// for this connector</para>
    /// </summary>
    public CertificateSSOEnrollmentServerId SecondaryEnrollmentServer {
       get { 
        return this._secondaryEnrollmentServer;
      }
      set {
              this._secondaryEnrollmentServer = value;
      }
    }
    /// <summary>
    ///   <para>domain of the connector</para>
    /// </summary>
    public ADDomainId Domain {
       get { 
        return this._domain;
      }
      set {
              this._domain = value;
      }
    }
    /// <summary>
    ///   <para>template name for the connector</para>
    /// </summary>
    public string TemplateName {
       get { 
        return this._templateName;
      }
      set {
              this._templateName = value;
      }
    }
    /// <summary>
    ///   <para>names of certificate servers associated with this
    /// connector</para>
    /// </summary>
    public string[] CertificateServerNames {
       get { 
        return this._certificateServerNames;
      }
      set {
              this._certificateServerNames = value;
      }
    }
  }  public class CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData {
      protected  string _name;
      protected  string _state;
      /// <summary>
      /// The reasons are kept separately for the primary and secondary enrollment servers because
      /// each server evaluates the certificate server on its own. Either array may be empty while
      /// the other holds entries.
      /// </summary>
      protected  string[] _primaryEnrollmentServerStateReasons;
      protected  string[] _secondaryEnrollmentServerStateReasons;
  
  
    /// <summary>
    ///   <para>Name of the certificateserver</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>UNKNOWN</li>
    /// 
    /// 
    ///       <li>NEW</li>
    /// 
    /// 
    ///       <li>GOOD</li>
    /// 
    /// 
    ///       <li>WARNING</li>
    /// 
    /// 
    ///       <li>BAD</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string State {
       get { 
        return this._state;
      }
      set {
              this._state = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the primary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCESS_DENIED_BY_CA</li>
    /// 
    /// 
    ///       <li>BIND_FAILED_DUE_TO_NO_AD_SITE</li>
    /// 
    /// 
    ///       <li>UNKNOWN_ERROR</li>
    /// 
    /// 
    ///       <li>INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_UNKNOWN</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KDC_NOT_REACHABLE</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KEY_EXPIRED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KTPASS_FAILED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_CLOCK_OUT_OF_SYNC</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_NO_SECRET_KEY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_DCGARBAGECOLLECTION_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_IP_NOT_RESOLVED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_COMMUNICATION_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_OPERATIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_PRECONDITIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_MULTI_FOREST_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CLOCK_DIFFERENCE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CONNECTION_FAILURE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NETWORK_AND_SERVICE_OUTAGE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_CONTACTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_RESPONDING</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_FAILED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OUT_OF_MEMORY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_PROTOCOL_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_REJECTED_OPERATION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINALLY_UNAVAILABLE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINATED_CONNECTION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_TIMED_OUT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] PrimaryEnrollmentServerStateReasons {
       get { 
        return this._primaryEnrollmentServerStateReasons;
      }
      set {
              this._primaryEnrollmentServerStateReasons = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the secondary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCESS_DENIED_BY_CA</li>
    /// 
    /// 
    ///       <li>BIND_FAILED_DUE_TO_NO_AD_SITE</li>
    /// 
    /// 
    ///       <li>UNKNOWN_ERROR</li>
    /// 
    /// 
    ///       <li>INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_UNKNOWN</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KDC_NOT_REACHABLE</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KEY_EXPIRED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KTPASS_FAILED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_CLOCK_OUT_OF_SYNC</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_NO_SECRET_KEY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_DCGARBAGECOLLECTION_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_CONTROLLER_IP_NOT_RESOLVED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_COMMUNICATION_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_OPERATIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_PRECONDITIONS_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_LDAP_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_MULTI_FOREST_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CLOCK_DIFFERENCE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_CONNECTION_FAILURE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NETWORK_AND_SERVICE_OUTAGE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_CONTACTED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_NOT_RESPONDING</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OPERATIONS_FAILED</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_OUT_OF_MEMORY</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_PROTOCOL_ERROR</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_REJECTED_OPERATION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINALLY_UNAVAILABLE</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TERMINATED_CONNECTION</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_SERVER_TIMEOUT</li>
    /// 
    /// 
    ///       <li>AD_DOMAIN_TIMED_OUT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] SecondaryEnrollmentServerStateReasons {
       get { 
        return this._secondaryEnrollmentServerStateReasons;
      }
      set {
              this._secondaryEnrollmentServerStateReasons = value;
      }
    }
  }  public class CertificateSSOConnectorHealthEnrollmentServerDomainHealthData {
      protected  ADDomainId _domain;
      protected  string _dnsName;
      protected  string _state;
      /// <summary>
      /// The domain reason codes come from a different value set than the certificate server
      /// reasons, so the two must not be mixed when mapping to messages.
      /// </summary>
      protected  string[] _primaryEnrollmentServerStateReasons;
      protected  string[] _secondaryEnrollmentServerStateReasons;
  
  
    /// <summary>
    ///   <para>reference to the AD domain</para>
    /// </summary>
    public ADDomainId Domain {
       get { 
        return this._domain;
      }
      set {
              this._domain = value;
      }
    }
    /// <summary>
    ///   <para>DNS name of the AD domain</para>
    /// </summary>
    public string DnsName {
       get { 
        return this._dnsName;
      }
      set {
              this._dnsName = value;
      }
    }
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>UNKNOWN</li>
    /// 
    /// 
    ///       <li>NEW</li>
    /// 
    /// 
    ///       <li>GOOD</li>
    /// 
    /// 
    ///       <li>WARNING</li>
    /// 
    /// 
    ///       <li>BAD</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string State {
       get { 
        return this._state;
      }
      set {
              this._state = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the primary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCOUNT_IS_NOT_ATTACHED</li>
    /// 
    /// 
    ///       <li>ACTIVE_DIRECTORY_TYPE_LIMIT</li>
    /// 
    /// 
    ///       <li>ACCESS_DENIED</li>
    /// 
    /// 
    ///       <li>DOMAIN_OBSOLETE</li>
    /// 
    /// 
    ///       <li>DOMAIN_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>ALREADY_ADDED_DOMAIN</li>
    /// 
    /// 
    ///       <li>INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] PrimaryEnrollmentServerStateReasons {
       get { 
        return this._primaryEnrollmentServerStateReasons;
      }
      set {
              this._primaryEnrollmentServerStateReasons = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the secondary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ACCOUNT_IS_NOT_ATTACHED</li>
    /// 
    /// 
    ///       <li>ACTIVE_DIRECTORY_TYPE_LIMIT</li>
    /// 
    /// 
    ///       <li>ACCESS_DENIED</li>
    /// 
    /// 
    ///       <li>DOMAIN_OBSOLETE</li>
    /// 
    /// 
    ///       <li>DOMAIN_NOT_SUPPORTED</li>
    /// 
    /// 
    ///       <li>ALREADY_ADDED_DOMAIN</li>
    /// 
    /// 
    ///       <li>INCOMPATIBLE_LDAP_DOMAIN</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] SecondaryEnrollmentServerStateReasons {
       get { 
        return this._secondaryEnrollmentServerStateReasons;
      }
      set {
              this._secondaryEnrollmentServerStateReasons = value;
      }
    }
  }  public class CertificateSSOConnectorHealthEnrollmentServerHealthData {
      protected  CertificateSSOEnrollmentServerId _enrollmentServer;
      protected  string _dnsName;
      protected  string _state;
      /// <summary>
      /// Multiple reasons can be reported at once. The state value is a summary and does not say
      /// which of them dominates.
      /// </summary>
      protected  string[] _stateReasons;
  
  
    /// <summary>
    ///   <para>core server id of the enrollment server</para>
    /// </summary>
    public CertificateSSOEnrollmentServerId EnrollmentServer {
       get { 
        return this._enrollmentServer;
      }
      set {
              this._enrollmentServer = value;
      }
    }
    /// <summary>
    ///   <para>DNSName of the enrollment server</para>
    /// </summary>
    public string DnsName {
       get { 
        return this._dnsName;
      }
      set {
              this._dnsName = value;
      }
    }
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>UNKNOWN</li>
    /// 
    /// 
    ///       <li>NEW</li>
    /// 
    /// 
    ///       <li>GOOD</li>
    /// 
    /// 
    ///       <li>WARNING</li>
    /// 
    /// 
    ///       <li>BAD</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string State {
       get { 
        return this._state;
      }
      set {
              this._state = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the enrollment server is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>ENROLLMENT_SERVER_UNREACHABLE</li>
    /// 
    /// 
    ///       <li>BIND_FAILED_DUE_TO_NO_AD_SITE</li>
    /// 
    /// 
    ///       <li>UNKNOWN_ERROR</li>
    /// 
    /// 
    ///       <li>INVALID_CREDENTIALS</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_UNKNOWN</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KDC_NOT_REACHABLE</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KEY_EXPIRED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_KTPASS_FAILED</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_CLOCK_OUT_OF_SYNC</li>
    /// 
    /// 
    ///       <li>ROOT_CAUSE_NO_SECRET_KEY</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] StateReasons {
       get { 
        return this._stateReasons;
      }
      set {
              this._stateReasons = value;
      }
    }
  }  public class CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData {
      protected  string _name;
      protected  string _state;
      /// <summary>
      /// The template reason arrays use the TEMPLATE_* codes only.
      /// </summary>
      protected  string[] _primaryEnrollmentServerStateReasons;
      protected  string[] _secondaryEnrollmentServerStateReasons;
  
  
    /// <summary>
    ///   <para>Name of the template</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>UNKNOWN</li>
    /// 
    /// 
    ///       <li>NEW</li>
    /// 
    /// 
    ///       <li>GOOD</li>
    /// 
    /// 
    ///       <li>WARNING</li>
    /// 
    /// 
    ///       <li>BAD</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string State {
       get { 
        return this._state;
      }
      set {
              this._state = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the primary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>TEMPLATE_ACL_DOESNT_INCLUDE_VDI_USERS_OR_GROUP</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_PERMIT_KEY_EXCHANGE</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_RSA</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_SPECIFIED_KEY_LENGTH</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_AVAILABLE_ON_CERT_SERVERS</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_NEW</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_OLD</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_READ_ON_ENROLLMENT_SERVERS</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_KEY_USAGES</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_SUBJECT_NAME_FLAG</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISABLED_PRIVATE_KEY_ARCHIVAL</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_ISSUANCE_POLICY</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_APPLICATION_POLICY</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_SUBJECT_ALTERNATIVE_NAME_FLAG</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_SPECIFIED_HASH_ALGORITHM</li>
    /// 
    /// 
    ///       <li>TEMPLATE_ACL_IS_NOT_ALLOWED</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_PERMIT_PRIVATE_KEY_EXPORT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] PrimaryEnrollmentServerStateReasons {
       get { 
        return this._primaryEnrollmentServerStateReasons;
      }
      set {
              this._primaryEnrollmentServerStateReasons = value;
      }
    }
    /// <summary>
    ///   <para>Reasons why the secondary enrollment is in a particular
    /// state</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>TEMPLATE_ACL_DOESNT_INCLUDE_VDI_USERS_OR_GROUP</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_PERMIT_KEY_EXCHANGE</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_RSA</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_SPECIFIED_KEY_LENGTH</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_AVAILABLE_ON_CERT_SERVERS</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_NEW</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_OLD</li>
    /// 
    /// 
    ///       <li>TEMPLATE_NOT_READ_ON_ENROLLMENT_SERVERS</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_KEY_USAGES</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_SUBJECT_NAME_FLAG</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISABLED_PRIVATE_KEY_ARCHIVAL</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_ISSUANCE_POLICY</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_APPLICATION_POLICY</li>
    /// 
    /// 
    ///       <li>TEMPLATE_USES_DISALLOWED_SUBJECT_ALTERNATIVE_NAME_FLAG</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_USE_SPECIFIED_HASH_ALGORITHM</li>
    /// 
    /// 
    ///       <li>TEMPLATE_ACL_IS_NOT_ALLOWED</li>
    /// 
    /// 
    ///       <li>TEMPLATE_DOESNT_PERMIT_PRIVATE_KEY_EXPORT</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string[] SecondaryEnrollmentServerStateReasons {
       get { 
        return this._secondaryEnrollmentServerStateReasons;
      }
      set {
              this._secondaryEnrollmentServerStateReasons = value;
      }
    }
  }  public class CertificateSSOConnectorHealthInfo {
      protected  CertificateSSOConnectorId _id;
      protected  string _displayName;
      /// <summary>
      /// Enabled is duplicated here from CertificateSSOConnectorData so that health listings can be
      /// shown without fetching the connector data.
      /// </summary>
      protected  bool _enabled;
      /// <summary>
      /// The health data may be null, for example when it was not collected for a disabled
      /// connector. Check before reading OverallState.
      /// </summary>
      protected  CertificateSSOConnectorConnectorHealthData _data;
  
  
    /// <summary>
    ///   <para>id of the connector</para>
    /// </summary>
    public CertificateSSOConnectorId Id {
       get { 
        return this._id;
      }
      set {
              this._id = value;
      }
    }
    /// <summary>
    ///   <para>user display name for the connector</para>
    /// </summary>
    public string DisplayName {
       get { 
        return this._displayName;
      }
      set {
              this._displayName = value;
      }
    }
    /// <summary>
    ///   <para>enabled status</para>
    /// </summary>
    public bool Enabled {
       get { 
        return this._enabled;
      }
      set {
              this._enabled = value;
      }
    }
    /// <summary>
    ///   <para>health data for connector</para>
    /// </summary>
    public CertificateSSOConnectorConnectorHealthData Data {
       get { 
        return this._data;
      }
      set {
              this._data = value;
      }
    }
  }  public class CertificateSSOConnectorId : EntityId {
  
    /// <summary>
    /// Distinct id type for connectors, so connector ids cannot be passed where enrollment server
    /// ids are expected.
    /// </summary>
    public CertificateSSOConnectorId() {}
  }
  /// <summary>
  /// This pairs the id with the data. The spec class below holds the data without an id, which fits
  /// a create request where the id does not yet exist.
  /// </summary>
  public class CertificateSSOConnectorInfo {
      protected  CertificateSSOConnectorId _id;
      protected  CertificateSSOConnectorData _data;
  
  
    /// <summary>
    ///   <para>id of the connector</para>
    /// </summary>
    public CertificateSSOConnectorId Id {
       get { 
        return this._id;
      }
      set {
              this._id = value;
      }
    }
    /// <summary>
    ///   <para>data of the connector</para>
    /// </summary>
    public CertificateSSOConnectorData Data {
       get { 
        return this._data;
      }
      set {
              this._data = value;
      }
    }
  }  public class CertificateSSOConnectorSpec {
      /// <summary>
      /// There is no id field, so this object alone cannot identify an existing connector.
      /// </summary>
      protected  CertificateSSOConnectorData _data;
  
  
    /// <summary>
    ///   <para>data of the connector</para>
    /// </summary>
    public CertificateSSOConnectorData Data {
       get { 
        return this._data;
      }
      set {
              this._data = value;
      }
    }
  }  public class CertificateSSOEnrollmentServerData {
      protected  string _name;
      protected  string _networkAddress;
      protected  string _version;
      protected  string _status;
      /// <summary>
      /// Lists only the connectors for which this server is primary, per the property comment.
      /// Connectors where it is secondary are not included.
      /// </summary>
      protected  CertificateSSOConnectorId[] _connectors;
      protected  CertificateSSOCertificateDomainData[] _domains;
  
  
    /// <summary>
    ///   <para>name of the enrollment server</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>network address of the enrollment server</para>
    /// </summary>
    public string NetworkAddress {
       get { 
        return this._networkAddress;
      }
      set {
              this._networkAddress = value;
      }
    }
    /// <summary>
    ///   <para>version of the enrollment server</para>
    /// </summary>
    public string Version {
       get { 
        return this._version;
      }
      set {
              this._version = value;
      }
    }
    /// <summary>
    ///   <para>status of the enrollment server</para>
    ///
    ///   <para>Possible values:
    ///
    ///     <ul>
    ///
    ///       <li>healthy - Healthy</li>
    ///
    ///
    ///       <li>unhealthy - Unhealthy</li>
    ///
    ///     </ul>
    ///   </para>
    /// </summary>
    public string Status {
       get { 
        return this._status;
      }
      set {
              this._status = value;
      }
    }
    /// <summary>
    ///   <para>connectors for which this server is
    /// primary</para>
    /// </summary>
    public CertificateSSOConnectorId[] Connectors {
       // The same applies here: the returned array is the stored instance, not a copy.
       get { 
        return this._connectors;
      }
      set {
              this._connectors = value;
      }
    }
    /// <summary>
    ///   <para>list of domains for the enrollment server</para>
    /// </summary>
    public CertificateSSOCertificateDomainData[] Domains {
       get { 
        return this._domains;
      }
      set {
              this._domains = value;
      }
    }
  }  public class CertificateSSOEnrollmentServerId : EntityId {
  
    /// <summary>
    /// Distinct id type for enrollment servers, kept separate from connector ids.
    /// </summary>
    public CertificateSSOEnrollmentServerId() {}
  }
  public class CertificateSSOEnrollmentServerInfo {
      protected  CertificateSSOEnrollmentServerId _id;
      protected  CertificateSSOEnrollmentServerData _data;
  
  
    /// <summary>
    ///   <para>id of the enrollment server</para>
    /// </summary>
    public CertificateSSOEnrollmentServerId Id {
       get { 
        return this._id;
      }
      set {
              this._id = value;
      }
    }
    /// <summary>
    ///   <para>data of the enrollment server</para>
    /// </summary>
    public CertificateSSOEnrollmentServerData Data {
       get { 
        return this._data;
      }
      set {
              this._data = value;
      }
    }
  }  public class CertificateSSOTemplateData {
      protected  string _name;
      /// <summary>
      /// The minimum key length is nullable. Null means not reported, and must not be treated as a
      /// length of zero bits.
      /// </summary>
      protected System.Nullable<int> _minimumKeyLength;
      /// <summary>
      /// The hash algorithm is a free string. Comparisons against the documented names such as
      /// "SHA256" must use the exact spelling.
      /// </summary>
      protected  string _hashAlgorithm;
      /// <summary>
      /// The validity is in seconds as a long. For example, one year is 31,536,000 seconds, which
      /// fits in an int, but longer periods times larger factors may not, hence the long.
      /// </summary>
      protected System.Nullable<long> _validitySeconds;
      protected  string _status;
      protected  string _statusReason;
  
  
    /// <summary>
    ///   <para>Name of the template</para>
    /// </summary>
    public string Name {
       get { 
        return this._name;
      }
      set {
              this._name = value;
      }
    }
    /// <summary>
    ///   <para>Minimum Key Length for the template</para>
    /// </summary>
    public System.Nullable<int> MinimumKeyLength {
       get { 
        return this._minimumKeyLength;
      }
      set {
              this._minimumKeyLength = value;
      }
    }
    /// <summary>
    ///   <para>Hash Algorithm for the template</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>SHA1</li>
    /// 
    /// 
    ///       <li>SHA256</li>
    /// 
    /// 
    ///       <li>SHA384</li>
    /// 
    /// 
    ///       <li>SHA512</li>
    /// 
    /// 
    ///       <li>MD2</li>
    /// 
    /// 
    ///       <li>MD4</li>
    /// 
    /// 
    ///       <li>MD5</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string HashAlgorithm {
       get { 
        return this._hashAlgorithm;
      }
      set {
              this._hashAlgorithm = value;
      }
    }
    /// <summary>
    ///   <para>Validity in seconds for the template</para>
    /// </summary>
    public System.Nullable<long> ValiditySeconds {
       get { 
        return this._validitySeconds;
      }
      set {
              this._validitySeconds = value;
      }
    }
    /// <summary>
    ///   <para>Status of the template</para>
    /// 
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>valid - Certificate is valid</li>
    /// 
    /// 
    ///       <li>invalidBrokenPKey - Broken Private key</li>
    /// 
    /// 
    ///       <li>invalidChainCompletion - Broken Chain</li>
    /// 
    /// 
    ///       <li>invalidExpired - Certificate expired</li>
    /// 
    /// 
    ///       <li>invalidHashAlgorithm - Use of SHA1 pre-date stamping new
    /// certificate request</li>
    /// 
    /// 
    ///       <li>invalidKeyLength - Too short key pair is already
    /// available</li>
    /// 
    /// 
    ///       <li>invalidKeySpec - Spec of key does not meet common
    /// criteria</li>
    /// 
    /// 
    ///       <li>invalidNoPrivateKey - View Certificate does not have
    /// private key.</li>
    /// 
    /// 
    ///       <li>invalidNotForServerAuth - Certificate whose extended key
    /// usage only has 'code signing' for instance</li>
    /// 
    /// 
    ///       <li>invalidNotTimeValid - Certificate issue date is in
    /// future</li>
    /// 
    /// 
    ///       <li>invalidUntrustedAuthority - Certificate is
    /// self-signed.</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string Status {
       get { 
        return this._status;
      }
      set {
              this._status = value;
      }
    }
    /// <summary>
    ///   <para>Reason Code for Status</para>
    /// 
    ///   <para>Possible values: [TEMPLATE_ACL_DOESNT_INCLUDE_VDI_USERS_OR_GROUP,
    /// TEMPLATE_DOESNT_PERMIT_KEY_EXCHANGE, TEMPLATE_DOESNT_USE_RSA,
    /// TEMPLATE_DOESNT_USE_SPECIFIED_KEY_LENGTH,
    /// TEMPLATE_NOT_AVAILABLE_ON_CERT_SERVERS,
    /// TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_NEW,
    /// TEMPLATE_NOT_PUBLISHED_ON_ENROLLMENT_SERVERS_OLD,
    /// TEMPLATE_NOT_READ_ON_ENROLLMENT_SERVERS,
    /// TEMPLATE_USES_DISALLOWED_KEY_USAGES,
    /// TEMPLATE_USES_DISALLOWED_SUBJECT_NAME_FLAG,
    /// TEMPLATE_USES_DISABLED_PRIVATE_KEY_ARCHIVAL,
    /// TEMPLATE_USES_DISALLOWED_ISSUANCE_POLICY,
    /// TEMPLATE_USES_DISALLOWED_APPLICATION_POLICY,
    /// TEMPLATE_USES_DISALLOWED_SUBJECT_ALTERNATIVE_NAME_FLAG,
    /// TEMPLATE_DOESNT_USE_SPECIFIED_HASH_ALGORITHM,
    /// TEMPLATE_ACL_IS_NOT_ALLOWED, TEMPLATE_DOESNT_PERMIT_PRIVATE_KEY_EXPORT].</para>
    /// </summary>
    public string StatusReason {
       get { 
        return this._statusReason;
      }
      set {
              this._statusReason = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains the thumbprint of the ssl certificate and the
  /// thumbprint algorithm</para>
  /// </summary>
  public class CertificateThumbprint 
  {
      /// <summary>
      /// The thumbprint is held as an opaque string. Its case and separators are not normalised
      /// here, so compare thumbprints only after applying the same formatting to both sides.
      /// </summary>
      protected  string _sslCertThumbprint;
      /// <summary>
      /// The algorithm name travels with the thumbprint. A thumbprint is only meaningful together
      /// with the algorithm that produced it.
      /// </summary>
      protected  string _sslCertThumbprintAlgorithm;
  
  
    /// <summary>
    ///   <para>SSL Certificate thumbprint</para>
    /// </summary>
    public string SslCertThumbprint {
       get { 
        return this._sslCertThumbprint;
      }
      set {
              this._sslCertThumbprint = value;
      }
    }
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>sha256 - SHA-256</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string SslCertThumbprintAlgorithm {
       get { 
        return this._sslCertThumbprintAlgorithm;
      }
      set {
              this._sslCertThumbprintAlgorithm = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains settings related to authtentiation on
  /// connection-server.</para>
  /// </summary>
  public class ConnectionServerAuthenticationData 
  {
      /// <summary>
      /// The smart card mode is free text. Values other than LOGIN, UNLOCK or DISABLED are accepted
      /// by the setter, so any code that branches on it must handle unknown strings and null.
      /// </summary>
      protected  string _smartCardSupport;
      /// <summary>
      /// This is a non-nullable bool, so a payload that omits it reads as false. That means "do not
      /// log off" rather than "not specified".
      /// </summary>
      protected  bool _logoffWhenRemoveSmartCard;
      /// <summary>
      /// Each of the nested configuration objects may be null when that authentication method is
      /// not described. Readers must null-check before going into them.
      /// </summary>
      protected  ConnectionServerRSASecureIdData _rsaSecureIdConfig;
      protected  ConnectionServerRADIUSData _radiusConfig;
      protected  ConnectionServerSAMLData _samlConfig;
      protected  UnauthenticatedAccessConfig _unauthenticatedAccessConfig;
  
  
    /// <summary>
    ///   <para>Possible values:
    /// 
    ///     <ul>
    /// 
    ///       <li>LOGIN</li>
    /// 
    /// 
    ///       <li>UNLOCK</li>
    /// 
    /// 
    ///       <li>DISABLED</li>
    /// 
    ///     </ul>
    ///   </para>
    /// </summary>
    public string SmartCardSupport {
       get { 
        return this._smartCardSupport;
      }
      set {
              this._smartCardSupport = value;
      }
    }
    /// <summary>
    ///   <para>remove smartcard action.</para>
    /// </summary>
    public bool LogoffWhenRemoveSmartCard {
       get { 
        return this._logoffWhenRemoveSmartCard;
      }
      set {
              this._logoffWhenRemoveSmartCard = value;
      }
    }
    /// <summary>
    ///   <para>RSA SecureId configuration on connection-server.</para>
    /// </summary>
    public ConnectionServerRSASecureIdData RsaSecureIdConfig {
       get { 
        return this._rsaSecureIdConfig;
      }
      set {
              this._rsaSecureIdConfig = value;
      }
    }
    /// <summary>
    ///   <para>RADIUS configuration on connection-server.</para>
    /// </summary>
    public ConnectionServerRADIUSData RadiusConfig {
       get { 
        return this._radiusConfig;
      }
      set {
              this._radiusConfig = value;
      }
    }
    /// <summary>
    ///   <para>SAML configuration on connection-server.</para>
    /// </summary>
    public ConnectionServerSAMLData SamlConfig {
       get { 
        return this._samlConfig;
      }
      set {
              this._samlConfig = value;
      }
    }
    /// <summary>
    ///   <para>Unauthenticated Access configuration .</para>
    /// </summary>
    public UnauthenticatedAccessConfig UnauthenticatedAccessConfig {
       get { 
        return this._unauthenticatedAccessConfig;
      }
      set {
              this._unauthenticatedAccessConfig = value;
      }
    }
  }  /// <summary>
  ///   <para>Contains settings for the lightweight directory access
  /// protocal (LDAP) backups on connection-server.</para>
  /// </summary>
  public class ConnectionServerBackupData 
  {
      /// <summary>
      /// The frequency is kept as a string, so nothing in this class parses it or checks that it is
      /// a positive number of seconds. Any caller that schedules backups from it must convert it
      /// and handle text that is not a number.
      /// </summary>
      protected  string _ldapBackupFrequencyTime;
      /// <summary>
      /// This is a plain int, not nullable, so an unset value reads as 0 and cannot be told apart
      /// from an explicit 0. A negative value is stored as given, since the setter does no range
      /// check.
      /// </summary>
      protected  int _ldapBackupMaxNumber;
      /// <summary>
      /// The folder path is stored exactly as passed. Nothing here checks that it exists, is
      /// absolute, or is non-empty.
      /// </summary>
      protected  string _ldapBackupFolder;
  
  
    /// <summary>
    ///   <para>LDAP backup frequency time in seconds. Every frequencyTime
    /// seconds, a LDAP backup will be executed</para>
    /// </summary>
    public string LdapBackupFrequencyTime {
       get { 
        return this._ldapBackupFrequencyTime;
      }
      set {
              this._ldapBackupFrequencyTime = value;
      }
    }
    /// <summary>
    ///   <para>The maximum number of LDAP backup files</para>
    /// </summary>
    public int LdapBackupMaxNumber {
       get { 
        return this._ldapBackupMaxNumber;
      }
      set {
              this._ldapBackupMaxNumber = value;
      }
    }
    /// <summary>
    ///   <para>LDAP backup folder path</para>
    /// </summary>
    public string LdapBackupFolder {
       get { 
        return this._ldapBackupFolder;
      }
      set {
              this._ldapBackupFolder = value;
      }
    }
  }
}
