namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {
        
        public static string REPORT_SCR_0000005F {
            get { return ResourceManager.GetString("REPORT_SCR_0000005F", resourceCulture); }
        }

        public static string REPORT_SCR_00000060
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000060", resourceCulture); }
        }

        public static string REPORT_SCR_00000061
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000061", resourceCulture); }
        }

        public static string REPORT_SCR_00000062
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000062", resourceCulture); }
        }

        public static string REPORT_SCR_00000063
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000063", resourceCulture); }
        }

        public static string REPORT_SCR_00000064
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000064", resourceCulture); }
        }

        public static string REPORT_SCR_00000065
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000065", resourceCulture); }
        }

        public static string REPORT_SCR_00000066
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000066", resourceCulture); }
        }

        public static string REPORT_SCR_00000067
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000067", resourceCulture); }
        }

        public static string REPORT_SCR_00000068
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000068", resourceCulture); }
        }

        public static string REPORT_SCR_00000069
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000069", resourceCulture); }
        }

        public static string REPORT_SCR_0000006A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006A", resourceCulture); }
        }

        public static string REPORT_SCR_0000006B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006B", resourceCulture); }
        }

        public static string REPORT_SCR_0000006C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006C", resourceCulture); }
        }

        public static string REPORT_SCR_0000006D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006D", resourceCulture); }
        }

        public static string REPORT_SCR_0000006E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006E", resourceCulture); }
        }

        public static string REPORT_SCR_0000006F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000006F", resourceCulture); }
        }

        public static string REPORT_SCR_00000070
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000070", resourceCulture); }
        }

        public static string REPORT_SCR_00000071
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000071", resourceCulture); }
        }

        public static string REPORT_SCR_00000072
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000072", resourceCulture); }
        }

        public static string REPORT_SCR_00000073
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000073", resourceCulture); }
        }

        public static string REPORT_SCR_00000074
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000074", resourceCulture); }
        }

        public static string REPORT_SCR_00000075
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000075", resourceCulture); }
        }

        public static string REPORT_SCR_00000076
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000076", resourceCulture); }
        }

        public static string REPORT_SCR_00000077
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000077", resourceCulture); }
        }

        public static string REPORT_SCR_00000078
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000078", resourceCulture); }
        }

        public static string REPORT_SCR_00000079
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000079", resourceCulture); }
        }

        public static string REPORT_SCR_0000007A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007A", resourceCulture); }
        }

        public static string REPORT_SCR_0000007B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007B", resourceCulture); }
        }

        public static string REPORT_SCR_0000007C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007C", resourceCulture); }
        }

        public static string REPORT_SCR_0000007D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007D", resourceCulture); }
        }

        public static string REPORT_SCR_0000007E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007E", resourceCulture); }
        }

        public static string REPORT_SCR_0000007F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000007F", resourceCulture); }
        }

        public static string REPORT_SCR_00000080
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000080", resourceCulture); }
        }

        public static string REPORT_SCR_00000081
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000081", resourceCulture); }
        }

        public static string REPORT_SCR_00000082
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000082", resourceCulture); }
        }

        public static string REPORT_SCR_00000083
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000083", resourceCulture); }
        }

        public static string REPORT_SCR_00000084
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000084", resourceCulture); }
        }

        public static string REPORT_SCR_00000085
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000085", resourceCulture); }
        }

        public static string REPORT_SCR_00000086
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000086", resourceCulture); }
        }

        public static string REPORT_SCR_00000087
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000087", resourceCulture); }
        }

        public static string REPORT_SCR_00000088
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000088", resourceCulture); }
        }

        public static string REPORT_SCR_00000089
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000089", resourceCulture); }
        }

        public static string REPORT_SCR_0000008A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008A", resourceCulture); }
        }

        public static string REPORT_SCR_0000008B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008B", resourceCulture); }
        }

        public static string REPORT_SCR_0000008C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008C", resourceCulture); }
        }

        public static string REPORT_SCR_0000008D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008D", resourceCulture); }
        }

        public static string REPORT_SCR_0000008E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008E", resourceCulture); }
        }

        public static string REPORT_SCR_0000008F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000008F", resourceCulture); }
        }

        public static string REPORT_SCR_00000090
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000090", resourceCulture); }
        }

        public static string REPORT_SCR_00000091
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000091", resourceCulture); }
        }

        public static string REPORT_SCR_00000092
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000092", resourceCulture); }
        }

        public static string REPORT_SCR_00000093
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000093", resourceCulture); }
        }

        public static string REPORT_SCR_00000094
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000094", resourceCulture); }
        }

        public static string REPORT_SCR_00000095
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000095", resourceCulture); }
        }

        public static string REPORT_SCR_00000096
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000096", resourceCulture); }
        }

        public static string REPORT_SCR_00000097
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000097", resourceCulture); }
        }

        public static string REPORT_SCR_00000098
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000098", resourceCulture); }
        }

        public static string REPORT_SCR_00000099
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000099", resourceCulture); }
        }

        public static string REPORT_SCR_0000009A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009A", resourceCulture); }
        }

        public static string REPORT_SCR_0000009B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009B", resourceCulture); }
        }

        public static string REPORT_SCR_0000009C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009C", resourceCulture); }
        }

        public static string REPORT_SCR_0000009D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009D", resourceCulture); }
        }

        public static string REPORT_SCR_0000009E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009E", resourceCulture); }
        }

        public static string REPORT_SCR_0000009F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000009F", resourceCulture); }
        }

        public static string REPORT_SCR_000000A0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A0", resourceCulture); }
        }

        public static string REPORT_SCR_000000A1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A1", resourceCulture); }
        }

        public static string REPORT_SCR_000000A2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A2", resourceCulture); }
        }

        public static string REPORT_SCR_000000A3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A3", resourceCulture); }
        }

        public static string REPORT_SCR_000000A4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A4", resourceCulture); }
        }

        public static string REPORT_SCR_000000A5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A5", resourceCulture); }
        }

        public static string REPORT_SCR_000000A6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A6", resourceCulture); }
        }

        public static string REPORT_SCR_000000A7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A7", resourceCulture); }
        }

        public static string REPORT_SCR_000000A8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A8", resourceCulture); }
        }

        public static string REPORT_SCR_000000A9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000A9", resourceCulture); }
        }

        public static string REPORT_SCR_000000AA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AA", resourceCulture); }
        }

        public static string REPORT_SCR_000000AB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AB", resourceCulture); }
        }

        public static string REPORT_SCR_000000AC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AC", resourceCulture); }
        }

        public static string REPORT_SCR_000000AD
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AD", resourceCulture); }
        }

        public static string REPORT_SCR_000000AE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AE", resourceCulture); }
        }

        public static string REPORT_SCR_000000AF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000AF", resourceCulture); }
        }

        public static string REPORT_SCR_000000B0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B0", resourceCulture); }
        }

        public static string REPORT_SCR_000000B1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B1", resourceCulture); }
        }

        public static string REPORT_SCR_000000B2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B2", resourceCulture); }
        }

        public static string REPORT_SCR_000000B3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B3", resourceCulture); }
        }

        public static string REPORT_SCR_000000B4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B4", resourceCulture); }
        }

        public static string REPORT_SCR_000000B5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B5", resourceCulture); }
        }

        public static string REPORT_SCR_000000B6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B6", resourceCulture); }
        }

        public static string REPORT_SCR_000000B7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B7", resourceCulture); }
        }

        public static string REPORT_SCR_000000B8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B8", resourceCulture); }
        }

        public static string REPORT_SCR_000000B9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000B9", resourceCulture); }
        }

        public static string REPORT_SCR_000000BA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BA", resourceCulture); }
        }

        public static string REPORT_SCR_000000BB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BB", resourceCulture); }
        }

        public static string REPORT_SCR_000000BC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BC", resourceCulture); }
        }

        public static string REPORT_SCR_000000BD
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BD", resourceCulture); }
        }

        public static string REPORT_SCR_000000BE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BE", resourceCulture); }
        }

        public static string REPORT_SCR_000000BF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000BF", resourceCulture); }
        }

        public static string REPORT_SCR_000000C0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C0", resourceCulture); }
        }

        public static string REPORT_SCR_000000C1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C1", resourceCulture); }
        }

        public static string REPORT_SCR_000000C2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C2", resourceCulture); }
        }

        public static string REPORT_SCR_000000C3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C3", resourceCulture); }
        }

        public static string REPORT_SCR_000000C4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C4", resourceCulture); }
        }

        public static string REPORT_SCR_000000C5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C5", resourceCulture); }
        }

        public static string REPORT_SCR_000000C6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C6", resourceCulture); }
        }

        public static string REPORT_SCR_000000C7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C7", resourceCulture); }
        }

        public static string REPORT_SCR_000000C8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C8", resourceCulture); }
        }

        public static string REPORT_SCR_000000C9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000C9", resourceCulture); }
        }

        public static string REPORT_SCR_000000CA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CA", resourceCulture); }
        }

        public static string REPORT_SCR_000000CB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CB", resourceCulture); }
        }

        public static string REPORT_SCR_000000CC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CC", resourceCulture); }
        }

        public static string REPORT_SCR_000000CD
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CD", resourceCulture); }
        }

        public static string REPORT_SCR_000000CE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CE", resourceCulture); }
        }

        public static string REPORT_SCR_000000CF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000CF", resourceCulture); }
        }

        public static string REPORT_SCR_000000D0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D0", resourceCulture); }
        }

        public static string REPORT_SCR_000000D1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D1", resourceCulture); }
        }

        public static string REPORT_SCR_000000D2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D2", resourceCulture); }
        }

        public static string REPORT_SCR_000000D3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D3", resourceCulture); }
        }

        public static string REPORT_SCR_000000D4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D4", resourceCulture); }
        }

        public static string REPORT_SCR_000000D5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D5", resourceCulture); }
        }

        public static string REPORT_SCR_000000D6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D6", resourceCulture); }
        }

        public static string REPORT_SCR_000000D7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D7", resourceCulture); }
        }

        public static string REPORT_SCR_000000D8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D8", resourceCulture); }
        }

        public static string REPORT_SCR_000000D9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000D9", resourceCulture); }
        }

        public static string REPORT_SCR_000000DA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DA", resourceCulture); }
        }

        public static string REPORT_SCR_000000DB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DB", resourceCulture); }
        }

        public static string REPORT_SCR_000000DC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DC", resourceCulture); }
        }

        public static string REPORT_SCR_000000DD
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DD", resourceCulture); }
        }

        public static string REPORT_SCR_000000DE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DE", resourceCulture); }
        }

        public static string REPORT_SCR_000000DF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000DF", resourceCulture); }
        }

        public static string REPORT_SCR_000000E0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E0", resourceCulture); }
        }

        public static string REPORT_SCR_000000E1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E1", resourceCulture); }
        }

        public static string REPORT_SCR_000000E2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E2", resourceCulture); }
        }

        public static string REPORT_SCR_000000E3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E3", resourceCulture); }
        }

        public static string REPORT_SCR_000000E4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E4", resourceCulture); }
        }

        public static string REPORT_SCR_000000E5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E5", resourceCulture); }
        }

        public static string REPORT_SCR_000000E6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E6", resourceCulture); }
        }

        public static string REPORT_SCR_000000E7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E7", resourceCulture); }
        }

        public static string REPORT_SCR_000000E8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E8", resourceCulture); }
        }

        public static string REPORT_SCR_000000E9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000E9", resourceCulture); }
        }

        public static string REPORT_SCR_000000EA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000EA", resourceCulture); }
        }

        public static string REPORT_SCR_000000EB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000EB", resourceCulture); }
        }

        public static string REPORT_SCR_000000EC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000EC", resourceCulture); }
        }

        public static string REPORT_SCR_000000ED
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000ED", resourceCulture); }
        }

        public static string REPORT_SCR_000000EE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000EE", resourceCulture); }
        }

        public static string REPORT_SCR_000000EF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000EF", resourceCulture); }
        }

        public static string REPORT_SCR_000000F0
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F0", resourceCulture); }
        }

        public static string REPORT_SCR_000000F1
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F1", resourceCulture); }
        }

        public static string REPORT_SCR_000000F2
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F2", resourceCulture); }
        }

        public static string REPORT_SCR_000000F3
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F3", resourceCulture); }
        }

        public static string REPORT_SCR_000000F4
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F4", resourceCulture); }
        }

        public static string REPORT_SCR_000000F5
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F5", resourceCulture); }
        }

        public static string REPORT_SCR_000000F6
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F6", resourceCulture); }
        }

        public static string REPORT_SCR_000000F7
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F7", resourceCulture); }
        }

        public static string REPORT_SCR_000000F8
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F8", resourceCulture); }
        }

        public static string REPORT_SCR_000000F9
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000F9", resourceCulture); }
        }

        public static string REPORT_SCR_000000FA
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FA", resourceCulture); }
        }

        public static string REPORT_SCR_000000FB
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FB", resourceCulture); }
        }

        public static string REPORT_SCR_000000FC
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FC", resourceCulture); }
        }

        public static string REPORT_SCR_000000FD
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FD", resourceCulture); }
        }

        public static string REPORT_SCR_000000FE
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FE", resourceCulture); }
        }

        public static string REPORT_SCR_000000FF
        {
            get { return ResourceManager.GetString("REPORT_SCR_000000FF", resourceCulture); }
        }

        public static string REPORT_SCR_00000100
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000100", resourceCulture); }
        }

        public static string REPORT_SCR_00000101
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000101", resourceCulture); }
        }

        public static string REPORT_SCR_00000102
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000102", resourceCulture); }
        }

        public static string REPORT_SCR_00000103
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000103", resourceCulture); }
        }

        public static string REPORT_SCR_00000104
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000104", resourceCulture); }
        }

        public static string REPORT_SCR_00000105
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000105", resourceCulture); }
        }

        public static string REPORT_SCR_00000106
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000106", resourceCulture); }
        }

        public static string REPORT_SCR_00000107
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000107", resourceCulture); }
        }

        public static string REPORT_SCR_00000108
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000108", resourceCulture); }
        }

        public static string REPORT_SCR_00000109
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000109", resourceCulture); }
        }

        public static string REPORT_SCR_0000010A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010A", resourceCulture); }
        }

        public static string REPORT_SCR_0000010B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010B", resourceCulture); }
        }

        public static string REPORT_SCR_0000010C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010C", resourceCulture); }
        }

        public static string REPORT_SCR_0000010D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010D", resourceCulture); }
        }

        public static string REPORT_SCR_0000010E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010E", resourceCulture); }
        }

        public static string REPORT_SCR_0000010F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000010F", resourceCulture); }
        }

        public static string REPORT_SCR_00000110
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000110", resourceCulture); }
        }

        public static string REPORT_SCR_00000111
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000111", resourceCulture); }
        }

        public static string REPORT_SCR_00000112
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000112", resourceCulture); }
        }

        public static string REPORT_SCR_00000113
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000113", resourceCulture); }
        }

        public static string REPORT_SCR_00000114
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000114", resourceCulture); }
        }

        public static string REPORT_SCR_00000115
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000115", resourceCulture); }
        }

        public static string REPORT_SCR_00000116
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000116", resourceCulture); }
        }

        public static string REPORT_SCR_00000117
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000117", resourceCulture); }
        }

        public static string REPORT_SCR_00000118
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000118", resourceCulture); }
        }

        public static string REPORT_SCR_00000119
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000119", resourceCulture); }
        }

        public static string REPORT_SCR_0000011A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011A", resourceCulture); }
        }

        public static string REPORT_SCR_0000011B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011B", resourceCulture); }
        }

        public static string REPORT_SCR_0000011C
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011C", resourceCulture); }
        }

        public static string REPORT_SCR_0000011D
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011D", resourceCulture); }
        }

        public static string REPORT_SCR_0000011E
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011E", resourceCulture); }
        }

        public static string REPORT_SCR_0000011F
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000011F", resourceCulture); }
        }

        public static string REPORT_SCR_00000120
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000120", resourceCulture); }
        }

        public static string REPORT_SCR_00000121
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000121", resourceCulture); }
        }

        public static string REPORT_SCR_00000122
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000122", resourceCulture); }
        }

        public static string REPORT_SCR_00000123
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000123", resourceCulture); }
        }

        public static string REPORT_SCR_00000124
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000124", resourceCulture); }
        }

        public static string REPORT_SCR_00000125
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000125", resourceCulture); }
        }

        public static string REPORT_SCR_00000126
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000126", resourceCulture); }
        }

        public static string REPORT_SCR_00000127
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000127", resourceCulture); }
        }

        public static string REPORT_SCR_00000128
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000128", resourceCulture); }
        }

        public static string REPORT_SCR_00000129
        {
            get { return ResourceManager.GetString("REPORT_SCR_00000129", resourceCulture); }
        }

        public static string REPORT_SCR_0000012A
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000012A", resourceCulture); }
        }

        public static string REPORT_SCR_0000012B
        {
            get { return ResourceManager.GetString("REPORT_SCR_0000012B", resourceCulture); }
        }
    }
}
