namespace CSAConnectionDesign.LanguageStrings {
    public partial class CSAStrings {
        
        public static string REPORT_SER_000000B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000B9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BE", resourceCulture);
            }
        }
        
        public static string ERROR_CAR_00000001 {
            get {
                return ResourceManager.GetString("ERROR_CAR_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_CAR_00000002 {
            get {
                return ResourceManager.GetString("ERROR_CAR_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_CAR_00000003 {
            get {
                return ResourceManager.GetString("ERROR_CAR_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_CAR_00000004 {
            get {
                return ResourceManager.GetString("ERROR_CAR_00000004", resourceCulture);
            }
        }
        
        public static string ERROR_CAR_00000005 {
            get {
                return ResourceManager.GetString("ERROR_CAR_00000005", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000001 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000002 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000003 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000004 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000004", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000005 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000005", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000006 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000006", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000007 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000007", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000008 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000008", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000009 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000009", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000A {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000A", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000B {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000B", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000C {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000C", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000D {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000D", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000E {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000E", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000000F {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000000F", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000010 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000010", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000011 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000011", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000012 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000012", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000013 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000013", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000014 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000014", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000015 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000015", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000016 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000016", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000017 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000017", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000018 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000018", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000019 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000019", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001A {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001A", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001B {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001B", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001C {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001C", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001D {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001D", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001E {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001E", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000001F {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000001F", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000020 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000020", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000021 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000021", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000022 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000022", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000023 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000023", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000024 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000024", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000025 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000025", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000026 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000026", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000027 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000027", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000028 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000028", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000029 {
            get {
                return ResourceManager.GetString("ERROR_DEP_00000029", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000002A {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000002A", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_0000002B {
            get {
                return ResourceManager.GetString("ERROR_DEP_0000002B", resourceCulture);
            }
        }
        
        public static string ERROR_GON_00000001 {
            get {
                return ResourceManager.GetString("ERROR_GON_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_GON_00000002 {
            get {
                return ResourceManager.GetString("ERROR_GON_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_JOA_00000001 {
            get {
                return ResourceManager.GetString("ERROR_JOA_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_JOA_00000002 {
            get {
                return ResourceManager.GetString("ERROR_JOA_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000003 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000004 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000004", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000006 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000006", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000007 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000007", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000008 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000008", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_00000009 {
            get {
                return ResourceManager.GetString("ERROR_MAR_00000009", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_0000000A {
            get {
                return ResourceManager.GetString("ERROR_MAR_0000000A", resourceCulture);
            }
        }
        
        public static string ERROR_MAR_0000000B {
            get {
                return ResourceManager.GetString("ERROR_MAR_0000000B", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000001 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000002 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000003 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000004 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000004", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000006 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000006", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000007 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000007", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000008 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000008", resourceCulture);
            }
        }
        
        public static string ERROR_SER_00000009 {
            get {
                return ResourceManager.GetString("ERROR_SER_00000009", resourceCulture);
            }
        }
        
        public static string ERROR_SER_0000000A {
            get {
                return ResourceManager.GetString("ERROR_SER_0000000A", resourceCulture);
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
        
        public static string LABEL_CAR_0000000B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000000C {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000C", resourceCulture);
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
        
        public static string LABEL_CAR_00000019 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001C {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001D {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000001E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000001E", resourceCulture);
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
        
        public static string LABEL_CAR_00000022 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000022", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000023 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000023", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000025 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000026 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000026", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000027 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000028 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000029 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000002A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000002A", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000002B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000032 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000033 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000012 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000013 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000014 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000015 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000016 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000018 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000019 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001B {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000001F {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000020 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000021 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000022 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000022", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000023 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000023", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000024 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000025 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000026 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000026", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000027 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000028 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000029 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002B {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000002F {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000002F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000030 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000030", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000031 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000032 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000033 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000034 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000035 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000036 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000037 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000037", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000038 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000039 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000039", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003B {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000003F {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000003F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000040 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000041 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000041", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000042 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000042", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000043 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000043", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000044 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000044", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000045 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000045", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000046 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000046", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000012C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000012C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000012E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000012E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000133 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000133", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000134 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000134", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000135 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000135", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000136 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000136", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000137 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000137", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000138 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000138", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000139 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000139", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013B {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000013F {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000013F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000140 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000140", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000141 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000141", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000142 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000142", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000143 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000143", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000144 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000144", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000145 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000145", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000146 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000146", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000147 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000147", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000148 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000148", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000149 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000149", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000014C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000014C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000014D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000014D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000150 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000150", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000151 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000151", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000152 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000152", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000153 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000153", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000154 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000154", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000155 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000155", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000156 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000156", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000157 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000157", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000158 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000158", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015B {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015C {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015D {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015E {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000015F {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000015F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000161 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000161", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000016A {
            get {
                return ResourceManager.GetString("LABEL_DEP_0000016A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000193 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000193", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000004 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000005 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000006 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000006", resourceCulture);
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
        
        public static string LABEL_GON_0000000E {
            get {
                return ResourceManager.GetString("LABEL_GON_0000000E", resourceCulture);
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
        
        public static string LABEL_GON_00000015 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001D {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_GON_0000001E {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001E", resourceCulture);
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
        
        public static string LABEL_JOA_00000003 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000004 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000005 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000006 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000007 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000001 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000003 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000004 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000005 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000006 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000007 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000008 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_00000009 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_0000000A {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_MAD_0000000B {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000003 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000004 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000005 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000006 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000007 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000008 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000000F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000010 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000010", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000012 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000018 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000019 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000001E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001E", resourceCulture);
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
        
        public static string LABEL_MAR_00000025 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000026 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000026", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000027 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000028 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002C {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002C", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002D", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002E {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002E", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002F", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000030", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000032 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000033 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000034 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000035 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000036 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000037 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000037", resourceCulture);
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
        
        public static string LABEL_MAR_00000040 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000041 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000041", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000042 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000042", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000043 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000043", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000044 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000044", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000047 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000047", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000048 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000048", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000049 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000049", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000005 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000006 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000007 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000000F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000010 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000010", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000011 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000012 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000013 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000014 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000015 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000016 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000017 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000018 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000019 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000001F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000001F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000020 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000020", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000021 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000021", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000022 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000022", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000023 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000023", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000024 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000024", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000025 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000026 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000026", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000027 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000027", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000028 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000028", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000029 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000029", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000002F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000002F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000030 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000030", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000031 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000032 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000033 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000034 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000035 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000036 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000037 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000037", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000038 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000039 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000039", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000003F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000003F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000040 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000041 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000041", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000042 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000042", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000043 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000043", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000044 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000044", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000045 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000045", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000046 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000046", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000047 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000047", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000048 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000048", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000049 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000049", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000004F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000004F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000050 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000050", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000051 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000051", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000052 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000052", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000053 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000053", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000054 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000054", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000055 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000055", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000056 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000056", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000057 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000057", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000058 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000058", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000059 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000059", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000005F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000005F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000060 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000060", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000061 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000061", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000062 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000062", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000063 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000063", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000064 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000064", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000065 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000065", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000078 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000078", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000079 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000079", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007B", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007C", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007D", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007E", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007F", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000080 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000080", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000081 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000081", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000082 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000082", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000083 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000083", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000084 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000084", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000085 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000085", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000022 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000023 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000024 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000025 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000026 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000027 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000027", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000028 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000028", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000029 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000029", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000002F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000002F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000030 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000030", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000031 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000031", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000032 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000032", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000033 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000033", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000034 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000034", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000035 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000035", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000003D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000003E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000057 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000057", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000058 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000058", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000059 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000059", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000079 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000079", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000007A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000007A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000080 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000080", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000081 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000081", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000082 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000082", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000083 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000083", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000084 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000084", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000085 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000085", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000086 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000086", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000087 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000087", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000088 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000088", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000089 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000089", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000008F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000008F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000090 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000090", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000091 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000091", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000092 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000092", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000093 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000093", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000094 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000094", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000095 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000095", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000096 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000096", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000097 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000097", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000098 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000098", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000099 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000099", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000009F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000009F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000A9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000A9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AD {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AD", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000AF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000AF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000B9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000B9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BD {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BD", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000BF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000BF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000C9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000C9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CD {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CD", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000CF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000CF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000D9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000D9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DD {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DD", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000DF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000DF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000E9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000E9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000EA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000EA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000EB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000EB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000EC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000EC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000ED {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000ED", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000EE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000EE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000EF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000EF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F0 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F0", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F1 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F1", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F2 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F2", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F3 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F3", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F4 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F4", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F5 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F5", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F6 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F6", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F7 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F7", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F8 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F8", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000F9 {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000F9", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FA {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FA", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FB {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FB", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FC {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FC", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FD {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FD", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FE {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FE", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_000000FF {
            get {
                return ResourceManager.GetString("REPORT_DEP_000000FF", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000100 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000100", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000101 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000101", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000102 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000102", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000103 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000103", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000104 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000104", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000105 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000105", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000106 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000106", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000107 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000107", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000108 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000108", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000109 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000109", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000010F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000010F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000110 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000110", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000111 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000111", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000112 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000112", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000113 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000113", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000114 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000114", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000115 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000115", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000116 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000116", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000117 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000117", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000118 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000118", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000119 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000119", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000011F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000011F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000120 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000120", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000121 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000121", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000122 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000122", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000123 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000123", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000124 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000124", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000125 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000125", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000126 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000126", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000127 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000127", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000128 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000128", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000129 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000129", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000012F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000012F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000022C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000022C", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003B {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003B", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003C {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003C", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003D {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003D", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003E {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003E", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003F {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003F", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_00000008 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_00000009 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_0000000A {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_0000000B {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_0000000C {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_MAD_00000026 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000007 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000008 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000009 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000000A {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000023 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000024 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000025 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000026 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000183 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000183", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000018D {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000018D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000003 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000005 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000006 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000007 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000008 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000009 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000009", resourceCulture);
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
        
        public static string REPORT_SER_00000010 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000011 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000011", resourceCulture);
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
        
        public static string REPORT_SER_00000014 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000015 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000016 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000017 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000018 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000018", resourceCulture);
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
        
        public static string REPORT_SER_0000001D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000001E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000001F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000020 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000006A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000006B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000006C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000077 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000077", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000078 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000078", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000079 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000079", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000007F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000007F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000080 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000080", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000094 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000094", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000095 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000095", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000A9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000A9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000AA {
            get {
                return ResourceManager.GetString("REPORT_SER_000000AA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000AB {
            get {
                return ResourceManager.GetString("REPORT_SER_000000AB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000AC {
            get {
                return ResourceManager.GetString("REPORT_SER_000000AC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000AD {
            get {
                return ResourceManager.GetString("REPORT_SER_000000AD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000AE {
            get {
                return ResourceManager.GetString("REPORT_SER_000000AE", resourceCulture);
            }
        }
    }
}
