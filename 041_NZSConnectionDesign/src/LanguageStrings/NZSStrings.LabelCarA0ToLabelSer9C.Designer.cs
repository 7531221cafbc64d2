namespace NZSConnectionDesign.LanguageStrings {
    /// <summary>
    ///   The keys the part's files read that the other NZSStrings parts do not declare; looked up
    ///   like every other key.
    /// </summary>
    public partial class NZSStrings {
        
        public static string LABEL_CAR_000000A0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A0", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_000000A7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A7", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_000000FA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000FA", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_000000FB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000FB", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_000000FF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000FF", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000106 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000106", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000019B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000019B", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000019C {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000019C", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000019D {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000019D", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000019E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000019E", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_0000019F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000019F", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000002 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000001 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000003 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000004 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000006 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000006", resourceCulture);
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
        
        public static string LABEL_GON_00000016 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000016", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000017 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000017", resourceCulture);
            }
        }
        
        public static string LABEL_GON_00000025 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000025", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_0000002B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002B", resourceCulture);
            }
        }
        
        public static string LABEL_MAR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000031", resourceCulture);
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
        
        public static string LABEL_MAR_0000003A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000003A", resourceCulture);
            }
        }
        
        public static string LABEL_SER_0000007C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000010 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000076 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000076", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000122 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000122", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000001FB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000001FB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000020B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000020B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000023A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000023A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000262 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000262", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000304 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000304", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000038A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000038A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000038B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000038B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000391 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000391", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000392 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000392", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000393 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000393", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000394 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000394", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000395 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000395", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000396 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000396", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000397 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000397", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000398 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000398", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000399 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000399", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000039F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000039F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003A9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003A9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AD {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AD", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003AF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003AF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003B9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003B9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BD {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BD", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003BF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003BF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003C9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003C9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CD {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CD", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003CF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003CF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003D9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003D9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DD {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DD", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003DF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003DF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003E9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003E9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003EA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003EA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003EB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003EB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003EC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003EC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003ED {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003ED", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003EE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003EE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003EF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003EF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F0 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F0", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F1 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F1", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F2 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F2", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F3 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F3", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F4 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F4", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F5 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F5", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F6 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F6", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F7 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F7", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F8 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F8", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003F9 {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003F9", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FA {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FA", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FB {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FB", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FC {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FC", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FD {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FD", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FE {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FE", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_000003FF {
            get {
                return ResourceManager.GetString("REPORT_CAR_000003FF", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000400 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000400", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000401 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000401", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000402 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000402", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000403 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000403", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000404 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000404", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000405 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000405", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000406 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000406", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000407 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000407", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000408 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000408", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000409 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000409", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000040F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000040F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000410 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000410", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000411 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000411", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000412 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000412", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000413 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000413", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000414 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000414", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000415 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000415", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000416 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000416", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000417 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000417", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000418 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000418", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000419 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000419", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000041F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000041F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000420 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000420", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000421 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000421", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000422 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000422", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000423 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000423", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000424 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000424", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000425 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000425", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000426 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000426", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000427 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000427", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000428 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000428", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000429 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000429", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000042F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000042F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000430 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000430", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000431 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000431", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000432 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000432", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000433 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000433", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000434 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000434", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000435 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000435", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000436 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000436", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000437 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000437", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000438 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000438", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000439 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000439", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043C {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043C", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043D {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043D", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043E {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043E", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000043F {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000043F", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000440 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000440", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000441 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000441", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000442 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000442", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000443 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000443", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000444 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000444", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000445 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000445", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000446 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000446", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000447 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000447", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000448 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000448", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000449 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000449", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000044A {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000044A", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_0000044B {
            get {
                return ResourceManager.GetString("REPORT_CAR_0000044B", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000520 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000520", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000521 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000521", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000522 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000522", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000523 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000523", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000524 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000524", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000525 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000525", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000526 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000526", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000561 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000561", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000562 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000562", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000563 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000563", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000564 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000564", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000570 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000570", resourceCulture);
            }
        }
        
        public static string REPORT_CAR_00000571 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000571", resourceCulture);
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
        
        public static string REPORT_GON_00000014 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000015 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000015", resourceCulture);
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
        
        public static string REPORT_JOA_00000009 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000F {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000017F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000017F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000180 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000180", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000181 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000181", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000182 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000182", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000183 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000183", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000184 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000184", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000185 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000185", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000186 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000186", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000187 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000187", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000188 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000188", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000189 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000189", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000018F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000018F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000190 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000190", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000191 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000191", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000192 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000192", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000193 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000193", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000194 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000194", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000195 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000195", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000196 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000196", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000197 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000197", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000198 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000198", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000199 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000199", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000019F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000019F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001A9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001A9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AA {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AB {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AC {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AD {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AE {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001AF {
            get {
                return ResourceManager.GetString("REPORT_SER_000001AF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000001B9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000001BF {
            get {
                return ResourceManager.GetString("REPORT_SER_000001BF", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000017E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000017E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000017F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000017F", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000180 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000180", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000181 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000181", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000018D {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000018D", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000003 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000003", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000004 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000004", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000005 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000005", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000006 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000006", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000007 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000007", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000008 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000008", resourceCulture);
            }
        }

        public static string LABEL_SER_00000097 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000097", resourceCulture);
            }
        }

        public static string LABEL_SER_00000098 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000098", resourceCulture);
            }
        }

        public static string LABEL_SER_00000099 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000099", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009C", resourceCulture);
            }
        }
    }
}
