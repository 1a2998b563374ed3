/*
 * These classes are fault types for problems found in an OVF or OVA package, such as unsupported
 * attributes, values, sections, device types and backings, disk provisioning, wrong elements or
 * namespaces, and malformed XML. Each constructor passes the shared error arguments unchanged to
 * its base class constructor. It then stores only its own extra details in private fields, which
 * are exposed through read-write properties. The classes do no validation, so null or empty
 * strings pass straight through. Every property has a public setter, so a caller can change any
 * detail after the fault is built.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   /// <summary>
   /// Adds the names of the element and attribute that were not accepted. The optional line number
   /// and the shared error data are left to OvfUnsupportedPackage.
   /// </summary>
   public class OvfUnsupportedAttribute : OvfUnsupportedPackage
    {
       /// <summary>
       /// Set only by the constructor or by the ElementName setter. It can be null if the caller
       /// passes null.
       /// </summary>
       private string _elementName;
       private string _attributeName;

       /// <summary>
       /// Constructor
       /// </summary>
       public OvfUnsupportedAttribute(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity,
          object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, int? lineNumber,
          string elementName, string attributeName)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            // These assignments run after the base constructor has finished, so the base state is
            // always set before the element and attribute names.
            _elementName = elementName;
            _attributeName = attributeName;
        }

       /// <summary>
       /// OVA Element name
       /// </summary>
       public string ElementName { get { return _elementName; } set { _elementName = value; } }

       /// <summary> 
       /// OVA Attribute name 
       /// </summary> 
       public string AttributeName { get { return _attributeName; } set { _attributeName = value; } }  
      
    }
   /// <summary>
   /// Extends OvfUnsupportedAttribute with the rejected value. The element and attribute names stay
   /// in the fields of the parent class, so this class does not repeat them.
   /// </summary>
   public class OvfUnsupportedAttributeValue : OvfUnsupportedAttribute
   {
       private string _value;

       #region Constructors

       /// <summary>
       /// Thirteen arguments go to the OvfUnsupportedAttribute constructor. It keeps the element
       /// and attribute names and passes the first eleven on to OvfUnsupportedPackage. Only the
       /// final value argument is kept here.
       /// </summary>
       public OvfUnsupportedAttributeValue(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          int? lineNumber, string elementName, string attributeName, string value)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, lineNumber, elementName, attributeName)
       {
           // Stored as given: an empty string and null are both kept without change.
           _value = value;
       }

       #endregion

       #region Properties

       /// <summary>
       /// Backed by this class's own field, so setting it does not touch the element or attribute
       /// names held by the base class.
       /// </summary>
       public string Value { get { return _value; } set { _value = value; } }

       #endregion
   }

    /// <summary>
    ///  OvfUnsupportedDeviceBackingInfo
    /// </summary>
    public class OvfUnsupportedDeviceBackingInfo : OvfSystemFault
    {
       /// <summary>
       /// These four strings together identify the device and its backing. The constructor takes
       /// them in the order element, instance id, device name, backing name.
       /// </summary>
       private string _elementName;
       private string _instanceId;
       private string _deviceName;
       private string _backingName;

       #region Constructors

       /// <summary>
       /// Unlike the attribute faults, this constructor takes no line number. Only the ten shared
       /// arguments reach OvfSystemFault, and the four device details are kept here.
       /// </summary>
       public OvfUnsupportedDeviceBackingInfo(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          string elementName, string instanceId, string deviceName, string backingName)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage)
       {
           _elementName = elementName;
           _instanceId = instanceId;
           _deviceName = deviceName;
           _backingName = backingName;
       }

       #endregion

       #region Properties

       public string ElementName { get { return _elementName; } set { _elementName = value; } }
       public string InstanceId { get { return _instanceId; } set { _instanceId = value; } }
       public string DeviceName { get { return _deviceName; } set { _deviceName = value; } }
       public string BackingName { get { return _backingName; } set { _backingName = value; } }

       #endregion
    }

   /* OvfUnsupportedDeviceBackingOption
    */

   public class OvfUnsupportedDeviceBackingOption : OvfSystemFault
   {
       /// <summary>
       /// Same four fields as OvfUnsupportedDeviceBackingInfo, but declared again rather than
       /// inherited. A change to one class therefore does not affect the other.
       /// </summary>
       private string _elementName;
       private string _instanceId;
       private string _deviceName;
       private string _backingName;

       #region Constructors

       /// <summary>
       /// Argument order and forwarding match OvfUnsupportedDeviceBackingInfo exactly: ten shared
       /// arguments go to OvfSystemFault and four device strings are stored here.
       /// </summary>
       public OvfUnsupportedDeviceBackingOption(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          string elementName, string instanceId, string deviceName, string backingName)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage)
       {
           _elementName = elementName;
           _instanceId = instanceId;
           _deviceName = deviceName;
           _backingName = backingName;
       }

       #endregion

       #region Properties

       public string ElementName { get { return _elementName; } set { _elementName = value; } }
       public string InstanceId { get { return _instanceId; } set { _instanceId = value; } }
       public string DeviceName { get { return _deviceName; } set { _deviceName = value; } }
       public string BackingName { get { return _backingName; } set { _backingName = value; } }

       #endregion
   }

   /* OvfUnsupportedDeviceExport
    */
   public class OvfUnsupportedDeviceExport : OvfHardwareExport
   {
       #region Constructors

       /// <summary>
       /// Adds no state of its own. The device object and VM path are handed to the
       /// OvfHardwareExport constructor along with the shared arguments. Because deviceInternal is
       /// typed as object, any device representation is accepted.
       /// </summary>
       public OvfUnsupportedDeviceExport(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          object deviceInternal, string vmPath)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, deviceInternal, vmPath)
       {

       }

       #endregion
   }
   /// <summary>
   /// Pairs the provisioning that was asked for with the provisioning that is supported, both as
   /// plain strings. No comparison or check between them happens here.
   /// </summary>
   public class OvfUnsupportedDiskProvisioning : OvfImport
   {
       private string _diskProvisioning;
       /// <summary>
       /// Holds a single string, so any list of supported modes has to be encoded by the caller.
       /// </summary>
       private string _supportedDiskProvisioning;

       #region Constructors
       public OvfUnsupportedDiskProvisioning(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          string diskProvisioning, string supportedDiskProvisioning)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage)
       {
           // The requested and the supported provisioning are stored in the same order they appear
           // among the constructor arguments.
           _diskProvisioning = diskProvisioning;
           _supportedDiskProvisioning = supportedDiskProvisioning;
       }

       #endregion

       #region Properties

       public string DiskProvisioning { get { return _diskProvisioning; } set { _diskProvisioning = value; } }
       public string SupportedDiskProvisioning { get { return _supportedDiskProvisioning; } set { _supportedDiskProvisioning = value; } }
       #endregion

   }

   /// <summary>
   /// The element name reaches OvfUnsupportedElement through its name argument, together with the
   /// optional line number. Only the element's value is stored in this class.
   /// </summary>
   public class OvfUnsupportedElementValue : OvfUnsupportedElement
   {
       private string _value;

       #region Constructors

       public OvfUnsupportedElementValue(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, int? lineNumber,
          string name, string value)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, lineNumber, name)
       {
           _value = value;
       }

       #endregion
       #region Properties

       public string Value { get { return _value; } set { _value = value; } }

       #endregion
   }
   /// <summary>
   /// Describes an unsupported section. The section's element name is handled by
   /// OvfUnsupportedElement, and the extra info text is kept here.
   /// </summary>
   public class OvfUnsupportedSection : OvfUnsupportedElement
   {
       private string _info;

       #region Constructors

       /// <summary>
       /// Eleven shared arguments plus name are forwarded to OvfUnsupportedElement; info is the
       /// only argument this class keeps.
       /// </summary>
       public OvfUnsupportedSection(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          int? lineNumber, string name, string info)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, lineNumber, name)
       {
           _info = info;
       }

       #endregion

       #region Properties

       public string Info { get { return _info; } set { _info = value; } }

       #endregion

   }
   /// <summary>
   /// Records the element, instance id, numeric device type and device subtype string. The line
   /// number goes to OvfUnsupportedPackage.
   /// </summary>
   public class OvfUnsupportedSubType : OvfUnsupportedPackage
   {
       private string _elementName;
       private string _instanceId;
       /// <summary>
       /// Held as a plain int, with no range check, so any value the caller passes, including zero
       /// or a negative number, is kept.
       /// </summary>
       private int _deviceType;
       private string _deviceSubType;

       /// <summary>
       /// Base receives the optional line number; the four device details are assigned only after
       /// the base constructor returns.
       /// </summary>
       public OvfUnsupportedSubType(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity,
          object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          int? lineNumber, string elementName, string instanceId, int deviceType, string deviceSubType)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
       {
           _elementName = elementName;
           _instanceId = instanceId;
           _deviceType = deviceType;
           _deviceSubType = deviceSubType;
       }

       public string ElementName { get { return _elementName; } set { _elementName = value; } }
       public string InstanceId { get { return _instanceId; } set { _instanceId = value; } }
       public int DeviceType { get { return _deviceType; } set { _deviceType = value; } }
       public string DeviceSubType { get { return _deviceSubType; } set { _deviceSubType = value; } }
   }
   /// <summary>
   /// Like OvfUnsupportedSubType but without a subtype, and it names the element through Name
   /// rather than ElementName.
   /// </summary>
   public class OvfUnsupportedType : OvfUnsupportedPackage
   {
       private string _name;
       private string _instanceId;
       private int _deviceType;

       /// <summary>
       /// Constructor
       /// </summary>
       public OvfUnsupportedType(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity,
          object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, int? lineNumber,
          string name, string instanceId, int deviceType)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
       {
           // Name, instance id and device type are copied from the constructor arguments in the
           // order they are declared.
           _name = name;
           _instanceId = instanceId;
           _deviceType = deviceType;
       }

       public string Name { get { return _name; } set { _name = value; } }

       public string InstanceId { get { return _instanceId; } set { _instanceId = value; } }

       public int DeviceType { get { return _deviceType; } set { _deviceType = value; } }
   }
   /// <summary>
   /// Adds no fields. Its constructor takes lineNumber as a non-nullable int, while the
   /// OvfUnsupportedPackage faults take int?, so a caller must supply an actual number here.
   /// </summary>
   public class OvfWrongElement : OvfElement
   {
       /// <summary>
       /// Constructor
       /// </summary>
       public OvfWrongElement(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity,
          object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, int lineNumber,
          string name)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, name)
       {

       }
   }
   /// <summary>
   /// A package-level fault that also records the namespace that was found.
   /// </summary>
   public class OvfWrongNamespace : OvfInvalidPackage
   {
       private string _namespaceName;
       #region Constructors

       /// <summary>
       /// lineNumber is a non-nullable int here, and it goes to OvfInvalidPackage together with the
       /// ten shared arguments.
       /// </summary>
       public OvfWrongNamespace(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          int lineNumber, string namespaceName)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, lineNumber)
       {
           // The namespace name is stored exactly as passed, with no normalisation.
           _namespaceName = namespaceName;
       }

       #endregion

       #region Properties

       public string NamespaceName { get { return _namespaceName; } set { _namespaceName = value; } }
       #endregion

   }
   /// <summary>
   /// Carries a free-text description of the XML problem, along with the required line number that
   /// OvfInvalidPackage handles.
   /// </summary>
   public class OvfXmlFormat : OvfInvalidPackage
   {
       private string _description;

       #region Constructors
       /// <summary>
       /// Same forwarding pattern as OvfWrongNamespace: ten shared arguments plus lineNumber go to
       /// the base, and description is kept here.
       /// </summary>
       public OvfXmlFormat(string errorId, VimException.ErrorCategory errorCategory, string message,
          VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
          string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage,
          int lineNumber, string description)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause,
               faultMessage, lineNumber)
       {
           _description = description;
       }

       #endregion

       #region Properties

       /// <summary>
       /// Both getter and setter work on _description directly, so reading it returns whatever was
       /// last set, including null.
       /// </summary>
       public string Description { get { return _description; } set { _description = value; } }

       #endregion
    }
}
