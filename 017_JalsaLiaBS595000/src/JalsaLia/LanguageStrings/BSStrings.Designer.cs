namespace JalsaLia.LanguageStrings {
    using System.Diagnostics;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   It holds the keys whose text a caller's comment gives, and the other keys callers name
    ///   (no text known: they read null); the report tables name their headings by key, and a key
    ///   this class lacks gives an empty heading.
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

        public static string REPORT_SCR_00000029 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000029", resourceCulture);
            }
        }

        public static string REPORT_SCR_000000E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000000E1", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000014D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014D", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000174 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000174", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000017B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000017C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000017D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000017E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000017F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000180 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000180", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000181 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000181", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000183 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000183", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000184 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000184", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000185 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000185", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000186 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000186", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000187 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000187", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000188 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000188", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000189 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000189", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000018F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018F", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000190 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000190", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000191 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000191", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000192 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000192", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000193 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000193", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000194 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000194", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000195 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000195", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000196 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000196", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000197 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000197", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000198 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000198", resourceCulture);
            }
        }

        public static string REPORT_SCR_00000199 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000199", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019A", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019B", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019C", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019D", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019E", resourceCulture);
            }
        }

        public static string REPORT_SCR_0000019F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019F", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C1", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C2", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C3", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C4", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C5", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C6", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C7", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C8", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001C9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C9", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CA", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CB", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CC", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CD", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CE", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001CF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CF", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001D0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D0", resourceCulture);
            }
        }

        public static string REPORT_SCR_000001D1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D1", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000001", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000002", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000003 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000003", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000004 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000004", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000006 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000006", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000007 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000007", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000008 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000008", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000A", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_DEP_00000001 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000001", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_0000000C {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_MAR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000001", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_MAR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000002", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000010 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000010", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000013", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000014", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000015", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000016", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000017", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000018 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000018", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000001A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000001B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000022 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000022", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000023 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000023", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000024", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000025 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000025", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000026 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000026", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000027 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000027", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000028 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000028", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000002F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000030", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000031", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000033 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000033", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000034 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000034", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000035 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000035", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000036 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000036", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000037 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000037", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000038 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000038", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000039 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000039", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000003A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000058 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000058", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000060 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000060", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000061 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000061", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000063 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000063", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000065 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000065", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000066 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000066", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000006C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000006D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000006E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000006F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000070 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000070", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000071 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000071", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000079 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000079", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000080 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000080", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000081 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000081", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000082 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000082", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000083 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000083", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000084 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000084", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000085 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000085", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000086 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000086", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000087 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000087", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000088 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000088", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000089 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000089", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000008F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000090 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000090", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000091 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000091", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000092 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000092", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000093 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000093", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000094 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000094", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000009E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000009F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000A7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A7", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000A8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A8", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000AA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AA", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000AB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B8", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000BB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000BC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000D8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D8", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000D9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D9", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DA", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DD", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DE", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000DF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DF", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E0", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E1", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E4", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E5", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E6", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000E7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E7", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F2", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F3", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F4", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F5", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F6", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F7", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F8", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F9", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FA", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FD", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FE", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000FF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FF", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000100 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000100", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000113 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000113", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000114 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000114", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000115 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000115", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000116 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000116", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000117 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000117", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000118 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000118", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000119 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000119", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000011A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000011E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000011F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000120 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000120", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000121 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000121", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000122 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000122", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000123 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000123", resourceCulture);
            }
        }
            /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_00000005 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000005", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_00000006 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000006", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_00000007 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000007", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_00000008 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000008", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_00000009 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000009", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_0000000A {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_JOA_0000000B {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000009", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000003C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000003D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000003E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000003F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000040 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000040", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000041 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000041", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000042 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000042", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000043 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000043", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000044 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000044", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000045 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000045", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000046 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000046", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000047 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000047", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000048 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000048", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000049 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000049", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000004A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000004B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004B", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000004C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000004D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000004F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000050 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000050", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000051 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000051", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000072 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000072", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000073 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000073", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000078 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000078", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000007C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007C", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000096 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000096", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000097 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000097", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000098 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000098", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000099 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000099", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000A4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A4", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000A6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A6", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000A9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A9", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000AC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000AD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AD", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B0", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B1", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B2", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B4", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B5", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B6", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000B7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B7", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000BD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BD", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000BE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BE", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000BF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BF", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C0", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C1", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C2", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C3", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C4", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C5", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C6", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C7", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C8", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000C9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C9", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000CA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CA", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000CB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000CC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000D3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D3", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000EB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EB", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000EC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EC", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000ED {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000ED", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000EE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EE", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_000000F1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F1", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000101 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000101", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000103 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000103", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000104 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000104", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000105 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000105", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000106 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000106", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000107 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000107", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000108 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000108", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000109 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000109", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000010A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010A", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000010D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010D", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000010E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010E", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_0000010F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010F", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_00000110 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000110", resourceCulture);
            }
        }

        /// <summary>
        ///   No caller's comment gives this key's text: the resources hold none and it reads null.
        /// </summary>
        public static string LABEL_SCR_X_NONE {
            get {
                return ResourceManager.GetString("LABEL_SCR_X_NONE", resourceCulture);
            }
        }
    }
}
