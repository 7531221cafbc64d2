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
    }
}
