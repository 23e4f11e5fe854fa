namespace Elvarel.Infrastructure.Resources {

    /// <summary>
    ///   Represents a strongly typed resource list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class Roles {

        private static global::System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;

        private static global::System.Globalization.CultureInfo _resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Roles() {
        }

        /// <summary>
        ///   Gets a synchronization object that can be used to synchronize access to InternalSyncObject.
        /// </summary>
        public static object InternalSyncObject {
            get {
                if ((Roles._internalSyncObject == null)) {
                    object obj = new object();
                    global::System.Threading.Interlocked.CompareExchange(ref Roles._internalSyncObject, obj, null);
                }
                return Roles._internalSyncObject;
            }
        }
        
        /// <summary>
        ///   Gets the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((Roles._resourceManager == null)) {
                    lock (Roles.InternalSyncObject) {
                        if ((Roles._resourceManager == null)) {
                            System.Threading.Interlocked.Exchange(ref Roles._resourceManager, new global::System.Resources.ResourceManager("Elvarel.Infrastructure.Resources.Roles", typeof(Roles).Assembly));
                        }
                    }
                }
                return Roles._resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return Roles._resourceCulture;
            }
            set {
                Roles._resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Administrator.
        /// </summary>
        public static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approver.
        /// </summary>
        public static string Approver {
            get {
                return ResourceManager.GetString("Approver", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assay Developer.
        /// </summary>
        public static string AssayDeveloper {
            get {
                return ResourceManager.GetString("AssayDeveloper", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operator.
        /// </summary>
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service.
        /// </summary>
        public static string Service {
            get {
                return ResourceManager.GetString("Service", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SuperUser.
        /// </summary>
        public static string SuperUser {
            get {
                return ResourceManager.GetString("SuperUser", _resourceCulture);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class ResourceNames {
            
            /// <summary>Administrator</summary>
            public const string Administrator = "Administrator";
            
            /// <summary>Approver</summary>
            public const string Approver = "Approver";
            
            /// <summary>AssayDeveloper</summary>
            public const string AssayDeveloper = "AssayDeveloper";
            
            /// <summary>Operator</summary>
            public const string Operator = "Operator";
            
            /// <summary>Service</summary>
            public const string Service = "Service";
            
            /// <summary>SuperUser</summary>
            public const string SuperUser = "SuperUser";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class MessageKeys {
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to Administrator.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _administrator;
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to Approver.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _approver;
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to Assay Developer.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _assayDeveloper;
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to Operator.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _operator;
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to Service.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _service;
            
            /// <summary>
            /// Looks up a localized Qiagen.ApplicationFramework.Internationalization.MessageKey similar to SuperUser.
            /// </summary>
            private static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey _superUser;
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey Administrator {
                get {
                    return Roles.MessageKeys._administrator;
                }
            }
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey Approver {
                get {
                    return Roles.MessageKeys._approver;
                }
            }
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayDeveloper {
                get {
                    return Roles.MessageKeys._assayDeveloper;
                }
            }
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey Operator {
                get {
                    return Roles.MessageKeys._operator;
                }
            }
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey Service {
                get {
                    return Roles.MessageKeys._service;
                }
            }
            
            public static global::Ralsatra.ApplicationFramework.Internationalization.MessageKey SuperUser {
                get {
                    return Roles.MessageKeys._superUser;
                }
            }
            static MessageKeys() {
                Roles.MessageKeys._administrator = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "Administrator", 39906);
                Roles.MessageKeys._approver = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "Approver", 39907);
                Roles.MessageKeys._assayDeveloper = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "AssayDeveloper", 39908);
                Roles.MessageKeys._operator = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "Operator", 39909);
                Roles.MessageKeys._service = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "Service", 39910);
                Roles.MessageKeys._superUser = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(Roles.ResourceManager, "SuperUser", 39911);
            }
        }
    }
}
