namespace ShelfLabelCreator {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ShelfLabelCreator.Resources", typeof(Resources).Assembly);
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
        
        internal static string Button_Clear {
            get {
                return ResourceManager.GetString("Button_Clear", resourceCulture);
            }
        }
        
        internal static string Button_Print {
            get {
                return ResourceManager.GetString("Button_Print", resourceCulture);
            }
        }
        
        internal static string Checkbox_Barcode {
            get {
                return ResourceManager.GetString("Checkbox_Barcode", resourceCulture);
            }
        }
        
        internal static string Label_Barcode {
            get {
                return ResourceManager.GetString("Label_Barcode", resourceCulture);
            }
        }
        
        internal static string Label_Item {
            get {
                return ResourceManager.GetString("Label_Item", resourceCulture);
            }
        }
        
        internal static string Label_Price {
            get {
                return ResourceManager.GetString("Label_Price", resourceCulture);
            }
        }
        
        internal static string Label_Tag {
            get {
                return ResourceManager.GetString("Label_Tag", resourceCulture);
            }
        }
    }
}
