#pragma warning disable 1591

namespace ENConnectionDesign.LanguageStrings {
    public partial class ENStrings {
        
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
        
        public static string LABEL_SCR_000001D7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001D9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001D9", resourceCulture);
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
        
        public static string LABEL_SCR_000001E7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001E7", resourceCulture);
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
        
        public static string LABEL_SER_00000001 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000002 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000003 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000004 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000004", resourceCulture);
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
        
        public static string LABEL_SER_00000008 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_SER_00000009 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000009", resourceCulture);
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
        
        public static string REPORT_CAR_00000001 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000002 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000003 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000004 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000004", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000005 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000006 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000007 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000008 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000009 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000000F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000010 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000011 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000012 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000013 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000014 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000015 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000016 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000017 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000018 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000019 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000001F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000020 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000021 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000021", resourceCulture);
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
        
        public static string REPORT_CAR_00000036 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000036", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000037 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000037", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000038 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000038", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000039 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000039", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000003A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000003B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000003C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003C", resourceCulture);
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
        
        public static string REPORT_CAR_0000003F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000003F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000040 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000040", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000041 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000041", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000042 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000042", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000043 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000043", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000044 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000044", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000045 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000045", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000046 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000046", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000047 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000047", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000048 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000048", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000049 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000049", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000004F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000004F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000050 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000050", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000051 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000051", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000052 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000052", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000053 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000053", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000054 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000054", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000055 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000055", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000056 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000056", resourceCulture);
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
        
        public static string REPORT_CAR_0000005A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000005B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000005C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000005D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000005E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000005F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000005F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000060 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000060", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000001 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000002 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000008 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000009 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000A {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000B {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000C {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000D {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000E {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000000F {
            get {
                return ResourceManager.GetString("REPORT_GON_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000010 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000011 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000012 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000013 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000016 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000017 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000018 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000019 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000001A {
            get {
                return ResourceManager.GetString("REPORT_GON_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000001B {
            get {
                return ResourceManager.GetString("REPORT_GON_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000001C {
            get {
                return ResourceManager.GetString("REPORT_GON_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_GON_0000001D {
            get {
                return ResourceManager.GetString("REPORT_GON_0000001D", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
