namespace AISCConnectionDesign.LanguageStrings {
    using System.Diagnostics;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   This piece holds the resource lookup shared by the other AISCStrings pieces and the keys
    ///   that callers read which no other piece declares.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class AISCStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AISCStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AISCConnectionDesign.LanguageStrings.AISCStrings", typeof(AISCStrings).Assembly);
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
        
        public static string DROPDOWN_CAR_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_00000009 {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_00000009", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000A {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000B {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000C {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000D {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000E {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_0000000F {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_0000000F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_00000010 {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_00000010", resourceCulture);
            }
        }
        
        public static string DROPDOWN_CAR_00000011 {
            get {
                return ResourceManager.GetString("DROPDOWN_CAR_00000011", resourceCulture);
            }
        }
        
        public static string DROPDOWN_GON_00000002 {
            get {
                return ResourceManager.GetString("DROPDOWN_GON_00000002", resourceCulture);
            }
        }
        
        public static string DROPDOWN_GON_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_GON_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_GON_00000004 {
            get {
                return ResourceManager.GetString("DROPDOWN_GON_00000004", resourceCulture);
            }
        }
        
        public static string DROPDOWN_GON_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_GON_00000005", resourceCulture);
            }
        }
        
        public static string DROPDOWN_GON_00000006 {
            get {
                return ResourceManager.GetString("DROPDOWN_GON_00000006", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000001 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000002 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000002", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000004 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000004", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000005", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000006 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000006", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000007 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000007", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000008 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000008", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000009 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000009", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000000F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000000F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000010 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000010", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000011 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000011", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000012 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000012", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000013 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000013", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000014 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000014", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000015 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000015", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000016 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000016", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000017 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000017", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000018 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000018", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000019 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000019", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000001F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000001F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000020 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000020", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000021 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000021", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000022 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000022", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000023 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000023", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000024 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000024", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000025 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000025", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000026 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000026", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000027 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000027", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000028 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000028", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000029 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000029", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000002F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000002F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000030 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000030", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000031 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000031", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000032 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000032", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000033 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000033", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000034 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000034", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000035 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000035", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000036 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000036", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000037 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000037", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000038 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000038", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000039 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000039", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000003F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000003F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000046 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000046", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000004D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000004D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000004E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000004E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000004F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000004F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000050 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000050", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000051 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000051", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000052 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000052", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000053 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000053", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000054 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000054", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000055 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000055", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000056 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000056", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000057 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000057", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000058 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000058", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000059 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000059", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000005F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000005F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000060 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000060", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000061 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000061", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000062 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000062", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000064 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000064", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000065 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000065", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000066 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000066", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000067 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000067", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000068 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000068", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000069 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000069", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000006F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000006F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000070 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000070", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000071 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000071", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000072 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000072", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000074 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000074", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000075 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000075", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000076 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000076", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000077 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000077", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000078 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000078", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000079 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000079", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000007F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000007F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000080 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000080", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000082 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000082", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000083 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000083", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000084 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000084", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000085 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000085", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000086 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000086", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000087 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000087", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000088 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000088", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_00000089 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_00000089", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000008A {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000008A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000008B {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000008B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000008C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000008C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000008D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000008D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000008E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000008E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A0 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A0", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A6 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A6", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A7 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A7", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A8 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A8", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A9 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A9", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AA {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AA", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AB {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AB", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AC {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AC", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AD {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AD", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AE {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AE", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000AF {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000AF", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B0 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B0", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B1 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B1", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B3 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B3", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B4 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B4", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B5 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B5", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B6 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B6", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000B7 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000B7", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000001 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000002 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000002", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000004 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000004", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000005", resourceCulture);
            }
        }
        
        public static string DROPDOWN_MAR_00000006 {
            get {
                return ResourceManager.GetString("DROPDOWN_MAR_00000006", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000005", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000006 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000006", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000007 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000007", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000008 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000008", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000009 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000009", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000A {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000B {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000C {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000D {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000E {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000000F {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000000F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000012 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000012", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000013 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000013", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000014 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000014", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000015 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000015", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000016 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000016", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000017 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000017", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000018 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000018", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000019 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000019", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000001A {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001A", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000001B {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001B", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000001C {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000003 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000003", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000004 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000004", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000005", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000006 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000006", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000007 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000007", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_0000000B {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000003 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000008 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000012 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000018 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000005 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000007 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000008 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000009 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000000A {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000000B {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000000C {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000000D {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000000F {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000010 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000010", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000011 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000012 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000013 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000014 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000017 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000018 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000019 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001F {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000020 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000013 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000014 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000015 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000016 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000017 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000019 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000001B {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000001E {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000001F {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000020 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000021 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000024 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000025 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000026 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000026", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000027 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000028 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000029 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000002A {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000002A", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000002B {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000035 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000036 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000037 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000037", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000038 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000003C {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000022 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000022", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000023 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000023", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000029 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000038 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000039 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000039", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003D", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000003F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000041 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000041", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000044 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000044", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000004E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000004E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000004F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000004F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000053 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000053", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000054 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000054", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000056 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000056", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000057 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000057", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000058 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000058", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000059 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000059", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005A", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005D", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000005F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000005F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000060 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000060", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000061 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000061", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000062 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000062", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000063 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000063", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000066 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000066", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000067 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000067", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000006B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000006B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000006C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000006C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000006E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000006E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000006F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000006F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000070 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000070", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000071 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000071", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000072 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000072", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000073 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000073", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000074 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000074", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000075 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000075", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000076 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000076", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000077 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000077", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000000D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000018 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000019 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000001F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000020 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000021 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000022 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000022", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000023 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000023", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000025 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000027 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000028 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000029 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000002F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000030", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000032 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000033 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000034 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000035 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000036 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000037 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000037", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000038 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000003F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000040 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000041 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000041", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000042 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000042", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000043 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000043", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000044 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000044", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000045 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000045", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000046 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000046", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000047 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000047", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000048 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000048", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000049 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000049", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000004F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000050 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000050", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000051 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000051", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000052 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000052", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000053 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000053", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000054 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000054", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000056 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000056", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000057 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000057", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000058 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000058", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000059 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000059", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000005A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000063 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000063", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000006F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000070 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000070", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000071 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000071", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000072 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000072", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000073 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000073", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000074 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000074", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000075 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000075", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000076 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000076", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000077 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000077", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000078 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000078", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000079 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000079", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000007F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000080 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000080", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000081 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000081", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000082 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000082", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000083 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000083", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000084 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000084", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000085 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000085", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000086 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000086", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000087 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000087", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000088 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000088", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000089 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000089", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000008F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000090 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000090", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000091 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000091", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000092 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000092", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000093 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000093", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000094 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000094", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000009E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000AF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000AF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000B8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000CE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000CF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000D9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000DF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000DF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000EA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000EB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000EC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000EE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000EF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000EF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000FF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000100 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000100", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000101 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000101", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000102 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000102", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000103 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000103", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000104 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000104", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000105 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000105", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000106 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000106", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000107 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000107", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000108 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000108", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000109 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000109", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000010F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000010F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000110 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000110", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000111 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000111", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000112 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000112", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000113 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000113", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000114 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000114", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000115 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000115", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000116 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000116", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000011E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000011F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000012F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000012F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000130 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000130", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000131 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000131", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000132 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000132", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000133 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000133", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000134 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000134", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000135 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000135", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000136 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000136", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000137 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000137", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000138 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000138", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000139 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000139", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000013F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000013F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000140 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000140", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000141 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000141", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000142 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000142", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000147 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000147", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000148 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000148", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000153 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000153", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000154 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000154", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000156 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000156", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000157 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000157", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000158 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000158", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000159 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000159", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000160 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000160", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000161 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000161", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000162 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000162", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000163 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000163", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000166 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000166", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000167 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000167", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000168 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000168", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000169 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000169", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000016F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000016F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000170 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000170", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000171 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000171", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000172 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000172", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000173 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000173", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000174 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000174", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000175 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000175", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000176 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000176", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000177 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000177", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000178 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000178", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000179 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000179", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000181 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000181", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000182 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000182", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000183 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000183", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000184 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000184", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000185 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000185", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000186 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000186", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001C9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001C9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001CF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001CF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001EA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001EA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001EB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001EB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001EC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001EC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001ED {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001ED", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001EE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001EE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001EF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001EF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000200 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000200", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000201 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000201", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000202 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000202", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000203 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000203", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000204 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000204", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000205 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000205", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000206 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000206", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000207 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000207", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000208 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000208", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000209 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000209", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000212 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000212", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000213 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000213", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000216 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000216", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000218 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000218", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000219 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000219", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000220 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000220", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000221 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000221", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000222 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000222", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000223 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000223", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000224 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000224", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000225 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000225", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000226 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000226", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000227 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000227", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000228 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000228", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000229 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000229", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000230 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000230", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000231 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000231", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000233 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000233", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000234 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000234", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000235 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000235", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000236 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000236", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000237 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000237", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000238 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000238", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000239 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000239", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000240 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000240", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000241 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000241", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000242 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000242", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000247 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000247", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000248 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000248", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000249 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000249", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000250 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000250", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000252 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000252", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000253 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000253", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000254 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000254", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000256 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000256", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000257 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000257", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000258 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000258", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000259 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000259", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000260 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000260", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000261 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000261", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000262 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000262", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000263 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000263", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000264 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000264", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000265 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000265", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000266 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000266", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000267 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000267", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000268 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000268", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000269 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000269", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000026F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000026F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000270 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000270", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000271 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000271", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000273 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000273", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000274 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000274", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000279 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000279", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000027F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000027F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000280 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000280", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000281 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000281", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000282 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000282", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000283 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000283", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000284 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000284", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000285 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000285", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000286 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000286", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000287 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000287", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000288 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000288", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000289 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000289", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000292 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000292", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000293 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000293", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000294 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000294", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002A4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002A4", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000001 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000003 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000005 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000143 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000143", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000154 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000154", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000169 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000169", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000307 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000307", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000032E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000032F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000032F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000330 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000330", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000331 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000331", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000332 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000332", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000333 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000333", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003ED {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003ED", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000400 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000400", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000401 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000401", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000402 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000402", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000403 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000403", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000404 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000404", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000405 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000405", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000406 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000406", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000407 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000407", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000408 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000408", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000409 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000409", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000411 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000411", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000412 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000412", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000413 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000413", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000414 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000414", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000415 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000415", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000416 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000416", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000417 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000417", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000418 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000418", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000419 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000419", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000420 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000420", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000421 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000421", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000422 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000422", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000423 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000423", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000424 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000424", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000425 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000425", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000426 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000426", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000427 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000427", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000428 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000428", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000429 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000429", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000430 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000430", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000431 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000431", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000432 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000432", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000433 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000433", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000434 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000434", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000435 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000435", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000436 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000436", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000437 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000437", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000438 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000438", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000439 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000439", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000440 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000440", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000441 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000441", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000442 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000442", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000443 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000443", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000444 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000444", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000445 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000445", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000446 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000446", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000447 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000447", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000448 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000448", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000449 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000449", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000450 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000450", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000451 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000451", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000453 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000453", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000454 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000454", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000455 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000455", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000456 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000456", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000457 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000457", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000458 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000458", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000459 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000459", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000460 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000460", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000461 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000461", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000462 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000462", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000463 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000463", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000464 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000464", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000465 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000465", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000466 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000466", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000467 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000467", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000468 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000468", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000469 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000469", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000470 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000470", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000471 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000471", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000472 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000472", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000473 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000473", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000474 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000474", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000475 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000475", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000476 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000476", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000477 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000477", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000478 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000478", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000479 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000479", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000480 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000480", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000481 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000481", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000482 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000482", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000483 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000483", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000484 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000484", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000485 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000485", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000486 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000486", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000487 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000487", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000488 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000488", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000489 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000489", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000490 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000490", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000491 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000491", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000492 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000492", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000493 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000493", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000494 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000494", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000495 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000495", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000496 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000496", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000497 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000497", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000498 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000498", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000499 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000499", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004DB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004DB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004E0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004E0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004E1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004E2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004E2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004E3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004E3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004F1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004F1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004F2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000050F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000050F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000511 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000511", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000051F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000051F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000520 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000520", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000521 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000521", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000522 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000522", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000535 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000535", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000536 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000536", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000537 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000537", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000538 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000538", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000053C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000053C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000053D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000053D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000053E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000053E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000053F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000053F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000005 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000000F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000012 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000013 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000019 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000001A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000001B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000001C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000020 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000030 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000030", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000031 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000031", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000032 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000032", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000033 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000033", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000034 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000034", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000035 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000035", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000036 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000036", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000042 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000042", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000044 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000044", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000045 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000045", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000046 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000046", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000047 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000047", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000048 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000048", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000049 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000049", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000004F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000004F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000050 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000050", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000051 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000051", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000052 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000052", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000053 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000053", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000059 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000059", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000005A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005A", resourceCulture);
            }
        }
        
        public static string REPORT_VOY_00000001 {
            get {
                return ResourceManager.GetString("REPORT_VOY_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000001 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000002 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001A {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001B {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001C {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001E {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000021 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000020 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000020", resourceCulture);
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
        
        public static string LABEL_SCR_00000005 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000005", resourceCulture);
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
        
        public static string LABEL_SCR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000096 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000096", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000ED {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000ED", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000190 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000190", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000251 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000251", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000275 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000275", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000276 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000276", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000277 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000277", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000001 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000002 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000002", resourceCulture);
            }
        }
            
        public static string DROPDOWN_JOA_0000009C {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000009C", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000009D {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000009D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000009E {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000009E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_0000009F {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_0000009F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A1 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A1", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A2 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A2", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A3 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A3", resourceCulture);
            }
        }
        
        public static string DROPDOWN_JOA_000000A4 {
            get {
                return ResourceManager.GetString("DROPDOWN_JOA_000000A4", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000008 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000008", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000009 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000009", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_0000000A {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000007 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000020 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000021 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000001 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000002 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000004 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000008 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000009 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000A {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000B {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000C {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000D {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000E {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000000F {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000010 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000010", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000011 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000012 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_0000001A {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000034 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000030", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000040 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000042 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000042", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000055 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000055", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000064 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000064", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000065 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000065", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000068 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000068", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000069 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000069", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000006A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000006A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000000E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000005C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000005D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000005E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000061 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000061", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000062 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000062", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000064 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000064", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000065 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000065", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000066 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000066", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000067 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000067", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000068 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000068", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000069 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000069", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000095 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000095", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000097 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000097", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000098 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000098", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000099 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000099", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000009F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000A3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000BA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000C9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000E5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000117 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000117", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000119 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000119", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000011A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000011A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000125 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000125", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000126 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000126", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000127 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000127", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000128 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000128", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000129 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000129", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000143 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000143", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000145 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000145", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000150 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000150", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000151 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000151", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000152 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000152", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000015C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000164 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000164", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000165 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000165", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000180 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000180", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000187 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000187", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000188 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000188", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000189 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000189", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000191 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000191", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000192 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000192", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000194 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000194", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000195 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000195", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000196 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000196", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000197 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000197", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000198 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000198", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000199 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000199", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001BA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001BA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001DF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001DF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001E6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000244 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000244", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000291 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000291", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000295 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000295", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000296 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000296", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000297 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000297", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000298 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000298", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000299 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000299", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000029D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000029D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002A0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002A0", resourceCulture);
            }
        }
    }
}
