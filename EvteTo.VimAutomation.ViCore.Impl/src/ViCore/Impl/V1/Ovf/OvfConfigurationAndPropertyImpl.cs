/*
 * Turns a parsed OVF descriptor into a set of editable deployment properties, then turns the
 * filled-in values back into import parameters.
 * OvfPropertyConfigurationHelper.CreateConfigurationSpec builds an OvfConfigurationImpl that holds
 * OvfPropertyImpl objects under dotted keys. These cover network mappings, the deployment option,
 * the IP allocation policy, the IP protocol and the user-configurable vApp properties. A caller
 * sets Value on those properties, or converts the configuration into a Hashtable of key to value.
 * CreateImportSpecParams and GetNetworkMappings read such a Hashtable and sort its entries by key
 * prefix: NetworkMapping keys become network mappings, the three fixed keys fill their own import
 * fields, and all other keys become property mappings.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Ovf;
using EvteTo.VimAutomation.ViCore.Types.V1.Ovf;

using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf
{
   /// <summary>
   /// Holds the property groups built from one descriptor, each set separately by the helper, and
   /// keeps the path of the OVF file they came from.
   /// </summary>
   public class OvfConfigurationImpl : OvfConfigurationInterop, OvfConfiguration
   {
      internal OvfConfigurationImpl(string sourceFile)
      {
         Source = sourceFile;
      }

      /// <summary>
      /// Maps each property's Key to its current Value, not its DefaultValue, in the order
      /// GetAllProperties gives; a property whose Value was never set maps to null. Hashtable.Add
      /// throws ArgumentException if two properties share a key, and the table is empty when no
      /// group is set.
      /// </summary>
      public Hashtable ToHashTable()
      {
         Hashtable result = new Hashtable();
         if (AllProperties != null)
         {
            foreach (OvfProperty ovfProperty in AllProperties)
            {
               result.Add(ovfProperty.Key, ovfProperty.Value);
            }
         }
         return result;
      }


      #region Public properies

      public string Source
      {
         get;
         private set;
      }

      #endregion

      #region Implicit operators
      /// <summary>
      /// Lets the configuration be passed wherever a Hashtable is expected, giving the same
      /// snapshot as ToHashTable; later assignments to a property's Value do not change a table
      /// already made.
      /// </summary>
      public static implicit operator Hashtable(OvfConfigurationImpl propertyConfigurationSpec)
      {
         return propertyConfigurationSpec.ToHashTable();
      }
      #endregion

      #region Overridden methods
      public override string ToString()
      {
         return string.Format("OvfConfiguration: {0}", Source);
      }
      #endregion

      #region Internal methods and properties

      /// <summary>
      /// Rebuilt on every read, so adding to the returned list does not change the configuration,
      /// though the property objects in it are the same instances the groups hold.
      /// </summary>
      internal List<OvfPropertyInterop> AllProperties
      {
         get
         {
            return GetAllProperties();
         }
      }

      internal List<OvfPropertyInterop> StandardOvfProperties
      {
         get;
         set;
      }

      internal List<OvfPropertyInterop> NetworkMappingProperties
      {
         get;
         set;
      }

      internal OvfPropertyInterop DeploymentOptionProperty
      {
         get;
         set;
      }

      internal OvfPropertyInterop IpAllocationPolicyProperty
      {
         get;
         set;
      }

      internal OvfPropertyInterop IpProtocolProperty
      {
         get;
         set;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Concatenates the groups in a fixed order: network mappings, deployment option, IP
      /// allocation policy, IP protocol, then standard properties. Null groups are skipped, so with
      /// nothing set the result is an empty list rather than null.
      /// </summary>
      private List<OvfPropertyInterop> GetAllProperties()
      {
         List<OvfPropertyInterop> allProperties = new List<OvfPropertyInterop>();

         if (NetworkMappingProperties != null)
         {
            allProperties.AddRange(NetworkMappingProperties);
         }

         if (DeploymentOptionProperty != null)
         {
            allProperties.Add(DeploymentOptionProperty);
         }

         if (IpAllocationPolicyProperty != null)
         {
            allProperties.Add(IpAllocationPolicyProperty);
         }

         if (IpProtocolProperty != null)
         {
            allProperties.Add(IpProtocolProperty);
         }

         if (StandardOvfProperties != null)
         {
            allProperties.AddRange(StandardOvfProperties);
         }
         
         return allProperties;
      }
      #endregion
   }

   /// <summary>
   /// The keys built by the Get...PropertyKey methods and the prefixes tested by the Is...Property
   /// methods must stay in agreement, or values read back from a table go to the wrong import
   /// field.
   /// </summary>
   internal class OvfPropertyConfigurationHelper
   {
      #region Constants

      private const string DEPLOYMENT_OPTION_PROPERTY_ID = "DeploymentOption";
      private const string NETWORK_MAPPING_CLASS_ID = "NetworkMapping";
      private const string IP_ASSIGNMENT_CLASS_ID = "IpAssignment";
      private const string ALLOCATION_POLICY_PROPERTY_ID = "IpAllocationPolicy";
      private const string IP_PROTOCOL_PROPERTY_ID = "IpProtocol";
      private const string COMMON_CLASS_ID = "Common";

      private const string OVF_STRING_TYPE = "string";
      private const string OVF_STRING_ENUM_FORMAT = "string[{0}]";
      private const string OVF_STRING_ENUM_VALUE_FORMAT = @"""{0}""";
      private const string OVF_STRING_ENUM_SEPARATOR = ", ";
      #endregion

      #region Public methods

      /// <summary>
      /// Fills only the groups whose source is present in the descriptor, so a descriptor without
      /// networks leaves NetworkMappingProperties null. Standard properties are always assigned,
      /// though the assigned list may itself be null. ovfFile becomes the configuration's Source
      /// and appears in its ToString.
      /// </summary>
      public static OvfConfigurationInterop CreateConfigurationSpec(OvfParseDescriptorResult ovfDescriptor, string ovfFile)
      {
         OvfConfigurationImpl propertyConfigurationSpec = new OvfConfigurationImpl(ovfFile);

         if (ovfDescriptor.Network != null)
         {
            propertyConfigurationSpec.NetworkMappingProperties = new List<OvfPropertyInterop>();
            propertyConfigurationSpec.NetworkMappingProperties.AddRange(CreateNetworkMappingProperties(ovfDescriptor));
         }

         if (ovfDescriptor.DeploymentOption != null)
         {
            propertyConfigurationSpec.DeploymentOptionProperty = CreateDeploymentOptionProperty(ovfDescriptor);
         }

         if (ovfDescriptor.IpAllocationScheme != null)
         {
            propertyConfigurationSpec.IpAllocationPolicyProperty = CreateIpAllocationPolicyProperty();
         }

         if (ovfDescriptor.IpProtocols != null)
         {
            propertyConfigurationSpec.IpProtocolProperty = CreateIpProtocolProperty(ovfDescriptor);
         }

         propertyConfigurationSpec.StandardOvfProperties = CreateStandardProperties(ovfDescriptor);

         return propertyConfigurationSpec;
      }

      /// <summary>
      /// Converts a key-to-value table, such as one from ToHashTable after editing, into import
      /// options. Keys are cast to string, so every key must be a string. Network mapping keys are
      /// skipped here because GetNetworkMappings reads them, and entries with null values are
      /// dropped.
      /// </summary>
      public static OvfCreateImportSpecParams CreateImportSpecParams(Hashtable properties)
      {
         OvfCreateImportSpecParams importOptions = new OvfCreateImportSpecParams();
         
         List<KeyValue> propertyMapping = new List<KeyValue>();
         // With no table, only DeploymentOption is set, to the same empty-string default applied
         // at the end.
         if (properties == null)
         {
            importOptions.DeploymentOption = string.Empty;
            return importOptions;
         }

         foreach (string propertyKey in properties.Keys)
         {
            object propertyValue = properties[propertyKey];
            if (!IsNetworkMappingProperty(propertyKey))
            {
               if (propertyValue != null)
               {
                  // The prefixes are tested in this order and only the first match applies; for
                  // example "IpAssignment.IpProtocol" fails the first two tests and sets
                  // IpProtocol. Each value is stored through ToString.
                  if (IsDeploymentOptionProperty(propertyKey))
                  {
                     importOptions.DeploymentOption = propertyValue.ToString();
                  }
                  else if (IsIpAllocationPolicyProperty(propertyKey))
                  {
                     importOptions.IpAllocationPolicy = propertyValue.ToString();
                  }
                  else if (IsIpProtocolProperty(propertyKey))
                  {
                     importOptions.IpProtocol = propertyValue.ToString();
                  }
                  else
                  {
                     propertyMapping.Add(new KeyValue() { Key = propertyKey, Value = propertyValue.ToString() });
                  }
               }
            }
         }

         // PropertyMapping stays unset, not an empty array, when no ordinary property had a value.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(propertyMapping))
         {
            importOptions.PropertyMapping = propertyMapping.ToArray();
         }

         // Reached as null when the table had no deployment option entry with a non-null value.
         if (importOptions.DeploymentOption == null)
         {
            importOptions.DeploymentOption = string.Empty;
         }

         return importOptions;
      }

      /// <summary>
      /// Returns network name to chosen value, in table enumeration order. It returns null, not an
      /// empty list, when the table is null or holds no network mapping with a non-null value.
      /// </summary>
      public static List<KeyValuePair<string, object>> GetNetworkMappings(Hashtable properties)
      {
         if(properties == null)
         {
            return null;
         }
         List<KeyValuePair<string, object>> networkMappings = new List<KeyValuePair<string, object>>();

         foreach (DictionaryEntry entry in properties)
         {
            if (entry.Value != null)
            {
               if (IsNetworkMappingProperty(entry.Key.ToString()))
               {
                  // For example, key "NetworkMapping.VM Network" with value net1 yields the pair
                  // ("VM Network", net1).
                  networkMappings.Add(new KeyValuePair<string, object>(GetNetworkNameFromPropertyKey(entry.Key.ToString()), entry.Value));
               }
            }
         }

         if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(networkMappings))
         {
            return null;
         }

         return networkMappings;
      }

      #endregion

      #region Property ID generation utilities

      /// <summary>
      /// Joins the parts with dots and trims dots at both ends, so null outer parts vanish:
      /// ("NetworkMapping", null, null) gives "NetworkMapping", (null, "DeploymentOption", null)
      /// gives "DeploymentOption", and ("c", "id", "1") gives "c.id.1".
      /// </summary>
      private static string GetPropertyKey(string classId, string id, string instanceId)
      {
         return string.Format("{0}.{1}.{2}", classId, id, instanceId).Trim('.');
      }

      /// <summary>
      /// Unlike the key, the path puts the instance ID before the property ID: ("c", "id", "1")
      /// gives "c.1.id". Without an instance ID it gives "c.id", and the result is then normalized.
      /// </summary>
      private static string GetPropertyPath(string classId, string id, string instanceId)
      {
         return NormalizeOvfPropertyPath((!string.IsNullOrEmpty(instanceId) ? string.Format("{0}.{1}.{2}", classId, instanceId, id) : string.Format("{0}.{1}", classId, id)).Trim('.'));
      }

      /// <summary>
      /// Turns spaces and hyphens into underscores and strips single and double quotes, so "VM
      /// Network-2" becomes "VM_Network_2".
      /// </summary>
      private static string NormalizeOvfPropertyPath(string path)
      {
         return path.Replace(" ", "_").Replace("-", "_").Replace("'", string.Empty).Replace("\"", string.Empty);
      }

      #endregion

      #region OVF properties configuration creator

      /// <summary>
      /// Returns null when the descriptor has no vApp properties. Otherwise it lists only those
      /// whose UserConfigurable is true, leaving out any set to false or unset, so the list may be
      /// empty.
      /// </summary>
      private static List<OvfPropertyInterop> CreateStandardProperties(OvfParseDescriptorResult ovfDescriptor)
      {
         List<OvfPropertyInterop> standardProperties = null;
         if (ovfDescriptor.Property != null)
         {
            standardProperties = new List<OvfPropertyInterop>();
            foreach (var vAppProperties in ovfDescriptor.Property)
            {
               if (vAppProperties.UserConfigurable.HasValue)
               {
                  if (vAppProperties.UserConfigurable.Value)
                  {
                     // An empty class ID falls back to Common for the path only, while the key
                     // keeps the raw class ID. A property with no class ID and ID "hostname" gets
                     // key "hostname" but path "Common.hostname".
                     string propertyPath = GetPropertyPath(string.IsNullOrEmpty(vAppProperties.ClassId) ? COMMON_CLASS_ID : vAppProperties.ClassId, vAppProperties.Id, vAppProperties.InstanceId);
                     standardProperties.Add(new OvfPropertyImpl(GetPropertyKey(vAppProperties.ClassId, vAppProperties.Id, vAppProperties.InstanceId), vAppProperties.Type, vAppProperties.DefaultValue, vAppProperties.Description, propertyPath));
                  }
               }
            }
         }
         return standardProperties;
      }

      private static List<OvfPropertyInterop> CreateNetworkMappingProperties(OvfParseDescriptorResult ovfDescriptor)
      {
         List<OvfPropertyInterop> networkMappingProperties = new List<OvfPropertyInterop>();
         foreach (EvteTo.Vim.OvfNetworkInfo ovfNetworkMapping in ovfDescriptor.Network)
         {
            // Each network becomes a string property with no default and the network's
            // description; its key and its path both start with NetworkMapping.
            networkMappingProperties.Add(new OvfPropertyImpl(GetNetworkMappingPropertyKey(ovfNetworkMapping.Name), OVF_STRING_TYPE, null, ovfNetworkMapping.Description, GetPropertyPath(NETWORK_MAPPING_CLASS_ID, ovfNetworkMapping.Name, null)));
         }
         return networkMappingProperties;
      }

      /// <summary>
      /// Called only when the descriptor lists deployment options. The type enumerates every option
      /// key, and the default is the descriptor's default option. The description gives each
      /// option's label and description on separate lines, with a blank line between options.
      /// </summary>
      private static OvfPropertyImpl CreateDeploymentOptionProperty(OvfParseDescriptorResult ovfDescriptor)
      {
         List<string> deploymentOptionDescriptions = new List<string>();
         List<string> deploymentOptionKeys = new List<string>();
         foreach (OvfDeploymentOption deploymentOption in ovfDescriptor.DeploymentOption)
         {
            deploymentOptionKeys.Add(deploymentOption.Key);
            deploymentOptionDescriptions.Add(deploymentOption.Label + "\r\n" + deploymentOption.Description);
         }
         string ovfStringDeploymentOptionType = ToOvfStringEnumType(deploymentOptionKeys);
         return new OvfPropertyImpl(GetDeploymentOptionPropertyKey(), ovfStringDeploymentOptionType, ovfDescriptor.DefaultDeploymentOption, string.Join("\r\n\r\n", deploymentOptionDescriptions.ToArray()), GetPropertyPath(null, DEPLOYMENT_OPTION_PROPERTY_ID, null));
      }

      private static OvfPropertyImpl CreateIpAllocationPolicyProperty()
      {
         // Allowed values are the names of the VAppIPAssignmentInfoIpAllocationPolicy enumeration;
         // the descriptor only decides whether this property is created.
         string ovfStringIpAllocationPolicyType = ToOvfStringEnumType(Enum.GetNames(typeof(VAppIPAssignmentInfoIpAllocationPolicy)));
         return new OvfPropertyImpl(GetIpAllocationPolicyPropertyKey(), ovfStringIpAllocationPolicyType, null, null, GetPropertyPath(IP_ASSIGNMENT_CLASS_ID, ALLOCATION_POLICY_PROPERTY_ID, null));
      }

      private static OvfPropertyImpl CreateIpProtocolProperty(OvfParseDescriptorResult ovfDescriptor)
      {
         // Allowed values are exactly the protocols the descriptor lists.
         string ovfStringIpProtocolType = ToOvfStringEnumType(ovfDescriptor.IpProtocols);
         return new OvfPropertyImpl(GetIpProtocolPropertyKey(), ovfStringIpProtocolType, null, null, GetPropertyPath(IP_ASSIGNMENT_CLASS_ID, IP_PROTOCOL_PROPERTY_ID, null));
      }
      #endregion

      #region Property comparision utilities

      private static string GetNetworkMappingPropertyKey(string networkName)
      {
         return GetPropertyKey(NETWORK_MAPPING_CLASS_ID, networkName, null);
      }

      /// <summary>
      /// Expects a key that passed IsNetworkMappingProperty. It removes the 14 characters of
      /// "NetworkMapping" and then any dots that follow them; a key shorter than that prefix makes
      /// Remove throw ArgumentOutOfRangeException.
      /// </summary>
      private static string GetNetworkNameFromPropertyKey(string key)
      {
         //remove prefix
         return key.Remove(0, NETWORK_MAPPING_CLASS_ID.Length).TrimStart(new char[] { '.' });
      }

      private static string GetDeploymentOptionPropertyKey()
      {
         return GetPropertyKey(null, DEPLOYMENT_OPTION_PROPERTY_ID, null);
      }

      private static string GetIpAllocationPolicyPropertyKey()
      {
         return GetPropertyKey(IP_ASSIGNMENT_CLASS_ID, ALLOCATION_POLICY_PROPERTY_ID, null);
      }

      private static string GetIpProtocolPropertyKey()
      {
         return GetPropertyKey(IP_ASSIGNMENT_CLASS_ID, IP_PROTOCOL_PROPERTY_ID, null);
      }

      /// <summary>
      /// GetNetworkMappingPropertyKey(null) yields "NetworkMapping", so this is a plain prefix test
      /// on that word.
      /// </summary>
      private static bool IsNetworkMappingProperty(string key)
      {
         return key.StartsWith(GetNetworkMappingPropertyKey(null));
      }

      private static bool IsDeploymentOptionProperty(string key)
      {
         return key.StartsWith(GetDeploymentOptionPropertyKey());
      }

      private static bool IsIpAllocationPolicyProperty(string key)
      {
         return key.StartsWith(GetIpAllocationPolicyPropertyKey());
      }

      private static bool IsIpProtocolProperty(string key)
      {
         return key.StartsWith(GetIpProtocolPropertyKey());
      }

      /// <summary>
      /// Quotes each value and wraps the comma-separated list, so ["small", "large"] becomes
      /// string["small", "large"] and an empty sequence gives string[].
      /// </summary>
      private static string ToOvfStringEnumType(IEnumerable<string> enumValues)
      {
         List<string> enumTypeElements = new List<string>();
         foreach (string enumValue in enumValues)
         {
            enumTypeElements.Add(string.Format(OVF_STRING_ENUM_VALUE_FORMAT, enumValue));
         }
         return string.Format(OVF_STRING_ENUM_FORMAT, string.Join(OVF_STRING_ENUM_SEPARATOR, enumTypeElements.ToArray()));
      }
      #endregion
   }

   /// <summary>
   /// One configurable OVF property. Only Value can change after construction; it starts null and
   /// is what ToHashTable exports, while DefaultValue and OvfTypeDescription show what the
   /// descriptor suggests and allows.
   /// </summary>
   public class OvfPropertyImpl : OvfPropertyInterop, OvfProperty
   {
      private string _propertyPath;

      #region Public properties

      public string Key
      {
         get;
         private set;
      }

      public object Value
      {
         get;
         set;
      }

      public object DefaultValue
      {
         get;
         private set;
      }

      public string OvfTypeDescription
      {
         get;
         private set;
      }

      public string Description
      {
         get;
         private set;
      }
      #endregion

      #region Constructor

      internal OvfPropertyImpl(string key, string ovfTypeDescription, string defaultValue, string description, string propertyPath)
      {
         _propertyPath = propertyPath;
         OvfTypeDescription = ovfTypeDescription;
         DefaultValue = defaultValue;
         Description = description;
         Key = key;
      }
      #endregion

      #region OvfPropertyInterop members

      /// <summary>
      /// Returns the normalized path given at construction, which can differ from Key in part order
      /// and in characters.
      /// </summary>
      public string GetPropertyPath()
      {
         return _propertyPath;
      }
      #endregion

      #region Overridden methods

      /// <summary>
      /// Shows the current value, or an empty string when none is set, without falling back to
      /// DefaultValue.
      /// </summary>
      public override string ToString()
      {
         if (Value == null)
         {
            return string.Empty;
         }

         return Value.ToString();
      }
      #endregion
   }
}
