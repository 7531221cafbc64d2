namespace NZSConnectionDesign.LanguageStrings {
    public partial class NZSStrings {
        
        public static string REPORT_MAR_00000082 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000082", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000083 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000083", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000084 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000084", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000085 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000085", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000086 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000086", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000087 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000087", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000088 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000088", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000089 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000089", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008A {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008A", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008B {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008B", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008C {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008C", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008D {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008D", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008E {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008E", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000008F {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000008F", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000090 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000090", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000091 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000091", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000092 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000092", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000093 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000093", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000094 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000094", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000095 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000095", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000096 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000096", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000097 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000097", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000098 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000098", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_00000099 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000099", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009A {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009A", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009B {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009B", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009C {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009C", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009D {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009D", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009E {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009E", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_0000009F {
            get {
                return ResourceManager.GetString("REPORT_MAR_0000009F", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A0 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A0", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A1 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A1", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A2 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A2", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A3 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A3", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A4 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A4", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A5 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A5", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A6 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A6", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A7 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A7", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A8 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A8", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000A9 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000A9", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AA {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AA", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AB {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AB", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AC {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AC", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AD {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AD", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AE {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AE", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000AF {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000AF", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B0 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B0", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B1 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B1", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B2 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B2", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B3 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B3", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B4 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B4", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B5 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B5", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B6 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B6", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B7 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B7", resourceCulture);
            }
        }
        
        public static string REPORT_MAR_000000B8 {
            get {
                return ResourceManager.GetString("REPORT_MAR_000000B8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000001 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000002 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000003 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000004 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000004", resourceCulture);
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
        
        public static string REPORT_SER_00000021 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000021", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000022 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000023 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000024 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000025 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000026 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000027 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000027", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000028 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000028", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000029 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000029", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000002E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000002E", resourceCulture);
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
        
        public static string REPORT_SER_00000037 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000037", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000038 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000038", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000039 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000039", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000003F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000003F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000040 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000040", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000041 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000041", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000042 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000042", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000043 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000043", resourceCulture);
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
        
        public static string REPORT_SER_00000054 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000054", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000055 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000055", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000056 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000056", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000057 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000057", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000058 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000058", resourceCulture);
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
        
        public static string REPORT_SER_0000005B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000005C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000005D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000005E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000005F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000005F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000060 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000060", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000061 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000061", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000062 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000062", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000063 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000063", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000064 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000064", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000065 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000065", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000066 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000066", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000067 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000067", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000068 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000068", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000069 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000069", resourceCulture);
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
        
        public static string REPORT_SER_0000006D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000006E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000006F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000006F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000070 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000070", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000071 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000071", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000072 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000072", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000073 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000073", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000074 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000074", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000075 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000075", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000076 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000076", resourceCulture);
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
        
        public static string REPORT_SER_00000081 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000081", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000082 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000082", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000083 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000083", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000084 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000084", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000085 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000085", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000086 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000086", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000087 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000087", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000088 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000088", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000089 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000089", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000008F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000008F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000090 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000090", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000091 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000091", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000092 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000092", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000093 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000093", resourceCulture);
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
        
        public static string REPORT_SER_00000096 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000096", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000097 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000097", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000098 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000098", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000099 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000099", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000009A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000009A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000009B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000009B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000009C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000009C", resourceCulture);
            }
        }
    }
}
