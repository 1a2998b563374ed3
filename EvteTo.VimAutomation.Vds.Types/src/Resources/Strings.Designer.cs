namespace EvteTo.VimAutomation.Vds.Types.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvteTo.VimAutomation.Vds.Types.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Vds_Types_VlanRange_TryParse_FormatEnumException {
            get {
                return ResourceManager.GetString("Vds_Types_VlanRange_TryParse_FormatEnumException", resourceCulture);
            }
        }
        
        internal static string Vds_Types_VlanRange_TryParse_FormatException {
            get {
                return ResourceManager.GetString("Vds_Types_VlanRange_TryParse_FormatException", resourceCulture);
            }
        }
        
        internal static string Vds_Types_VlanRangeList_TryParse_FormatException {
            get {
                return ResourceManager.GetString("Vds_Types_VlanRangeList_TryParse_FormatException", resourceCulture);
            }
        }
    }
}
