namespace JalsaLia.LanguageStrings {
    using System.Diagnostics;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   It holds the keys whose text a caller's comment gives; the report tables name their
    ///   headings by key, and a key this class lacks gives an empty heading.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BSStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BSStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalsaLia.LanguageStrings.BSStrings", typeof(BSStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bolt.
        /// </summary>
        public static string LABEL_JOA_00000001 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Corrosion exposed.
        /// </summary>
        public static string LABEL_SCR_0000000C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000C", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Consider structural integrity.
        /// </summary>
        public static string LABEL_SCR_0000000D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000D", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Slope angle.
        /// </summary>
        public static string LABEL_SCR_0000000F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000F", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beam section.
        /// </summary>
        public static string LABEL_SCR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000011", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beam material.
        /// </summary>
        public static string LABEL_SCR_00000012 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000012", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thickness.
        /// </summary>
        public static string LABEL_SCR_00000019 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000019", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Holes deformed.
        /// </summary>
        public static string LABEL_SCR_00000052 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000052", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sheared edges.
        /// </summary>
        public static string LABEL_SCR_00000053 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000053", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full restraint.
        /// </summary>
        public static string LABEL_SCR_00000054 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000054", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beam length.
        /// </summary>
        public static string LABEL_SCR_00000055 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000055", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Skew angle.
        /// </summary>
        public static string LABEL_SCR_00000056 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000056", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dc1.
        /// </summary>
        public static string LABEL_SCR_00000059 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000059", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ct.
        /// </summary>
        public static string LABEL_SCR_0000005A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005A", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dc2.
        /// </summary>
        public static string LABEL_SCR_0000005B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005B", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cb.
        /// </summary>
        public static string LABEL_SCR_0000005C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005C", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Support section.
        /// </summary>
        public static string LABEL_SCR_0000005D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005D", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Support material.
        /// </summary>
        public static string LABEL_SCR_0000005E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005E", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Support position.
        /// </summary>
        public static string LABEL_SCR_0000005F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005F", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Material.
        /// </summary>
        public static string LABEL_SCR_00000062 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000062", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Distance to top.
        /// </summary>
        public static string LABEL_SCR_00000064 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000064", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No. of bolt rows.
        /// </summary>
        public static string LABEL_SCR_00000067 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000067", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Horizontal bolt spacing.
        /// </summary>
        public static string LABEL_SCR_00000068 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000068", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vertical bolt spacing.
        /// </summary>
        public static string LABEL_SCR_00000069 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000069", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lev.
        /// </summary>
        public static string LABEL_SCR_0000006A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006A", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Leh.
        /// </summary>
        public static string LABEL_SCR_0000006B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006B", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connection position.
        /// </summary>
        public static string LABEL_SCR_000000AF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Webtostiffeners welds.
        /// </summary>
        public static string LABEL_SCR_000000CD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stiffeners weld size.
        /// </summary>
        public static string LABEL_SCR_000000EF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Support moment per bolt row.
        /// </summary>
        public static string LABEL_SCR_00000111 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000111", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beam eccentricity.
        /// </summary>
        public static string LABEL_SCR_00000112 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000112", resourceCulture);
            }
        }
    }
}
