namespace AASHTOConnectionDesign.LanguageStrings {
    using System;
    
    
    public partial class AASHTOStrings {
        
        public static string DROPDOWN_SCR_0000001D {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001D", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000005 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000005", resourceCulture);
            }
        }
        
        public static string ERROR_DEI_00000001 {
            get {
                return ResourceManager.GetString("ERROR_DEI_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000001 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000002 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000003 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000005 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000005", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000007 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000007", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000008 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000008", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000000B {
            get {
                return ResourceManager.GetString("ERROR_SCR_0000000B", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000000D {
            get {
                return ResourceManager.GetString("ERROR_SCR_0000000D", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000000F {
            get {
                return ResourceManager.GetString("ERROR_SCR_0000000F", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000027 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000027", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000029 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000029", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000033 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000033", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000003F {
            get {
                return ResourceManager.GetString("ERROR_SCR_0000003F", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000045 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000045", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000046 {
            get {
                return ResourceManager.GetString("ERROR_SCR_00000046", resourceCulture);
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
        
        public static string REPORT_DEI_00000005 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000006 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000007 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000008 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000009 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000A {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000B {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000C {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000D {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000E {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000000F {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000010 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000011 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000012 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000013 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000014 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000015 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000016 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000017 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000018 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000019 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001A {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001B {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001C {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001D {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001E {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000001F {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000020 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000021 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000021", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000022 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000023 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000024 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000025 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000026 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000027 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000027", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000028 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000028", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000029 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000029", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002A {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002A", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002B {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002B", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002C {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002C", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002D {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002D", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002E {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002E", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000002F {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000002F", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000030 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000030", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000031 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000031", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000032 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000032", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000033 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000033", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000034 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000034", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000035 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000035", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000036 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000036", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000037 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000037", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000038 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000038", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000011 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000012 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000013 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000014 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000015 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000016 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000017 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000018 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000019 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001A {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001B {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001C {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001D {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001E {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000001F {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000020 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000021 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000021", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000022 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000023 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000024 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000025 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000026 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000027 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000027", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000028 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000028", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_00000029 {
            get {
                return ResourceManager.GetString("REPORT_RCL_00000029", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000002A {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000002A", resourceCulture);
            }
        }
        
        public static string REPORT_RCL_0000002B {
            get {
                return ResourceManager.GetString("REPORT_RCL_0000002B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000582 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000582", resourceCulture);
            }
        }

        public static string DROPDOWN_SCR_0000001E {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001E", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_0000001F {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_0000001F", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000020 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000020", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000021 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000021", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000022 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000022", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000023 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000023", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000024 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000024", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000025 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000025", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000026 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000026", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000027 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000027", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000028 {
            get {
                return ResourceManager.GetString("DROPDOWN_SCR_00000028", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000001 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SER_00000002 {
            get {
                return ResourceManager.GetString("DROPDOWN_SER_00000002", resourceCulture);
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
        
        public static string LABEL_DEI_00000031 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000031", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000032 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000032", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000033 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000033", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000034 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000034", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000035 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000035", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000036 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000036", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000037 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000037", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000038 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000038", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000039 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000039", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003A {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003B {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003B", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003C {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003C", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003D {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003D", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003E {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003E", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_0000003F {
            get {
                return ResourceManager.GetString("LABEL_DEI_0000003F", resourceCulture);
            }
        }
        
        public static string LABEL_DEI_00000040 {
            get {
                return ResourceManager.GetString("LABEL_DEI_00000040", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000001 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000003 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000009 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000A {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000B {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000C {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000D {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000E {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000000F {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000010 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000010", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000011 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000011", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000012 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000012", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000013 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000013", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000014 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000014", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000015 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000015", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000016 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000017 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000018 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000018", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_00000019 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000019", resourceCulture);
            }
        }
        
        public static string LABEL_RCL_0000001A {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001A", resourceCulture);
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
        
        public static string LABEL_SCR_0000028D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000028F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000028F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000290 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000290", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000291 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000291", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000294 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000294", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000295 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000295", resourceCulture);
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
        
        public static string LABEL_SCR_000002BE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002BE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002BF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002BF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002C8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002C8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002CF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002CF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002EB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002EB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002EC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002EC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002EE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002EE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002F0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002F0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002F1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002F1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002F3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002F3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002F4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002F4", resourceCulture);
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
        
        public static string REPORT_DEI_0000003E {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000003E", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_0000003F {
            get {
                return ResourceManager.GetString("REPORT_DEI_0000003F", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000040 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000040", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000041 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000041", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000042 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000042", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000043 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000043", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000044 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000044", resourceCulture);
            }
        }
        
        public static string REPORT_DEI_00000045 {
            get {
                return ResourceManager.GetString("REPORT_DEI_00000045", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000003 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000004 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000004", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000007 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004F2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000585 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000585", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000586 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000586", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000587 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000587", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000589 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000589", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000058A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000058A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000058B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000058B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000058C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000058C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000058D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000058D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000593 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000593", resourceCulture);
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
        
        public static string LABEL_SER_00000016 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002D9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002D9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002DF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002DF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000002E0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000002E0", resourceCulture);
            }
        }
    }
}
