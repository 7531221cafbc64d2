// Labels the connection classes name and no other piece of NZSStrings declares; read from the
// resources under their own keys, as the designer class reads the others.
namespace NZSConnectionDesign.LanguageStrings {
    public partial class NZSStrings {

        public static string LABEL_CAR_000000AB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AB", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BB", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F7", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000104 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000104", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010D {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010D", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000118 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000118", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000013A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000013A", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000144 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000144", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000151 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000151", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000152 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000152", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000168 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000168", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000172 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000172", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000178 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000178", resourceCulture);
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

        public static string LABEL_JOA_00000018 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000018", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000019 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000019", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001A {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001A", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001B {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001B", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001C {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001C", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001D {
            get {
                return ResourceManager.GetString("LABEL_JOA_0000001D", resourceCulture);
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

        public static string LABEL_MAR_0000001F {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000001F", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000020 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000020", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000024", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000002A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000002A", resourceCulture);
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

        public static string LABEL_SER_0000007D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000007D", resourceCulture);
            }
        }

        public static string LABEL_SER_000000AF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000AF", resourceCulture);
            }
        }
        public static string LABEL_CAR_00000092 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000092", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000093 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000093", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000094 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000094", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000095 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000095", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000096 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000096", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000A9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000A9", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000AA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AA", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000AC {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AC", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000AD {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AD", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000AE {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AE", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000AF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000AF", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B0", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B7", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000B9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000B9", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BA", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BC {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BC", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BD {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BD", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BE {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BE", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000BF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000BF", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C0", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CC {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CC", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CD {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CD", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CE {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CE", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CF", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D0", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D7", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000D9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000D9", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DA", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DB", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DC {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DC", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DD {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DD", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DE {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DE", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000DF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000DF", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E0", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E2 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E2", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E7", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000E9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000E9", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000EA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000EA", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000EB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000EB", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F1 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F1", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F3 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F3", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F9", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000100 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000100", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000101 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000101", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000102 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000102", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000103 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000103", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000105 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000105", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000107 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000107", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000108 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000108", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000109 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000109", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010A", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010B", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010C {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010C", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000010F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000010F", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000110 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000110", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000111 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000111", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000112 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000112", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000113 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000113", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000114 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000114", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000132 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000132", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000133 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000133", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000138 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000138", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000013B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000013B", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000169 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000169", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000016A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000016A", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000016B {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000016B", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000016E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000016E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000016F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000016F", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000170 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000170", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000171 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000171", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000174 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000174", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000175 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000175", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000176 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000176", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000177 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000177", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000179 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000179", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000190 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000190", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000001 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000001", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000002 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000002", resourceCulture);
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

        public static string LABEL_CAR_000000C4 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C4", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C5 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C5", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C6 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C6", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C7 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C7", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C8 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C8", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000C9 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000C9", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CA {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CA", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000CB {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000CB", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000EC {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000EC", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000ED {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000ED", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000EE {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000EE", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000EF {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000EF", resourceCulture);
            }
        }

        public static string LABEL_CAR_000000F0 {
            get {
                return ResourceManager.GetString("LABEL_CAR_000000F0", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000134 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000134", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000135 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000135", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000136 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000136", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000030", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000032 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000032", resourceCulture);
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

        public static string LABEL_MAR_00000045 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000045", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000046 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000046", resourceCulture);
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

        public static string LABEL_MAR_0000004A {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000004A", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000004B {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000004B", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000004D {
            get {
                return ResourceManager.GetString("LABEL_MAR_0000004D", resourceCulture);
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

        public static string LABEL_SER_00000085 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000085", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009F", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A0", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A1", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A2", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A3", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A4", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A5", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A6", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A7", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A8", resourceCulture);
            }
        }

        public static string LABEL_SER_000000A9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000A9", resourceCulture);
            }
        }

        public static string LABEL_SER_000000AA {
            get {
                return ResourceManager.GetString("LABEL_SER_000000AA", resourceCulture);
            }
        }

        public static string LABEL_SER_000000AB {
            get {
                return ResourceManager.GetString("LABEL_SER_000000AB", resourceCulture);
            }
        }

        public static string LABEL_SER_000000AC {
            get {
                return ResourceManager.GetString("LABEL_SER_000000AC", resourceCulture);
            }
        }

        public static string LABEL_SER_00000174 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000174", resourceCulture);
            }
        }

        public static string LABEL_GON_00000022 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000022", resourceCulture);
            }
        }

        public static string LABEL_GON_00000026 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000026", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001E {
            get {
                return ResourceManager.GetString("LABEL_GON_0000001E", resourceCulture);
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

        public static string LABEL_GON_00000021 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000021", resourceCulture);
            }
        }

        public static string LABEL_GON_00000027 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000027", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000014 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000014", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000045 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000045", resourceCulture);
            }
        }

        public static string LABEL_DEP_00000158 {
            get {
                return ResourceManager.GetString("LABEL_DEP_00000158", resourceCulture);
            }
        }

        public static string LABEL_SER_00000064 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000064", resourceCulture);
            }
        }

        public static string LABEL_SER_00000067 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000067", resourceCulture);
            }
        }

        public static string LABEL_SER_0000006D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000006D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000006E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000006E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000006F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000006F", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000016D {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000016D", resourceCulture);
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

        public static string LABEL_JOA_00000005 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000005", resourceCulture);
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

        public static string LABEL_SER_00000086 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000086", resourceCulture);
            }
        }

        public static string LABEL_SER_00000087 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000087", resourceCulture);
            }
        }

        public static string LABEL_SER_00000088 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000088", resourceCulture);
            }
        }

        public static string LABEL_SER_00000089 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000089", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000008F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000008F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000090 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000090", resourceCulture);
            }
        }

        public static string LABEL_SER_00000091 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000091", resourceCulture);
            }
        }

        public static string LABEL_SER_0000009A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000009A", resourceCulture);
            }
        }
    }
}
