namespace ENConnectionDesign.LanguageStrings {
    public partial class ENStrings {
        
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
        
        public static string LABEL_SCR_00000026 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000026", resourceCulture);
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
        
        public static string LABEL_SCR_00000039 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000039", resourceCulture);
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
        
        public static string LABEL_SCR_00000055 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000055", resourceCulture);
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
        
        public static string LABEL_SCR_0000005B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005B", resourceCulture);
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
        
        public static string LABEL_SCR_0000005F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000060 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000060", resourceCulture);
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
        
        public static string LABEL_SCR_00000063 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000063", resourceCulture);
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

        public static string LABEL_SCR_00000095 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000095", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000096 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000096", resourceCulture);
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

        public static string LABEL_SCR_0000009A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009A", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000009B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009B", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000009C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000009D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009D", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000009E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009E", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000009F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009F", resourceCulture);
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

        public static string LABEL_SCR_000000A3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A3", resourceCulture);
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

        public static string LABEL_SCR_000000B3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B3", resourceCulture);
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

        public static string LABEL_SCR_000000B9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000B9", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000BA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000BA", resourceCulture);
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

        public static string LABEL_SCR_000000C3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C3", resourceCulture);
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

        public static string LABEL_SCR_000000C9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000C9", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000CA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CA", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000CB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CB", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000CC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CC", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000CD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000CD", resourceCulture);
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

        public static string LABEL_SCR_000000D5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000D5", resourceCulture);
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

        public static string LABEL_SCR_000000E6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E6", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000E7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E7", resourceCulture);
            }
        }

        public static string LABEL_SCR_000000E8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000E8", resourceCulture);
            }
        }
    }
}
