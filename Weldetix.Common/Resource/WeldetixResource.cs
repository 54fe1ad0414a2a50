namespace Weldetix.Common.Resource {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WeldetixResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal WeldetixResource() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Weldetix.Common.Resource.WeldetixResource", typeof(WeldetixResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string MSG_0001 {
            get {
                return ResourceManager.GetString("MSG_0001", resourceCulture);
            }
        }
        
        public static string MSG_0002 {
            get {
                return ResourceManager.GetString("MSG_0002", resourceCulture);
            }
        }
        
        public static string MSG_0003 {
            get {
                return ResourceManager.GetString("MSG_0003", resourceCulture);
            }
        }
        
        public static string MSG_0004 {
            get {
                return ResourceManager.GetString("MSG_0004", resourceCulture);
            }
        }
    }
}
