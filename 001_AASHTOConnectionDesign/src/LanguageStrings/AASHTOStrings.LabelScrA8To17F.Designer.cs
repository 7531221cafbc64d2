namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {
        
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
        
        public static string LABEL_SCR_000000ED {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000ED", resourceCulture);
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
        
        public static string LABEL_SCR_000000F3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F4", resourceCulture);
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
        
        public static string LABEL_SCR_000000F7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000F9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000F9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000FA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000FB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000FC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000000FD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000FD", resourceCulture);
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
        
        public static string LABEL_SCR_00000120 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000120", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000121 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000121", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000122 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000122", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000123 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000123", resourceCulture);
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
        
        public static string LABEL_SCR_00000143 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000143", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000144 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000144", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000145 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000145", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000146 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000146", resourceCulture);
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
        
        public static string LABEL_SCR_00000149 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000149", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000014C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000014C", resourceCulture);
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
        
        public static string LABEL_SCR_00000155 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000155", resourceCulture);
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
        
        public static string LABEL_SCR_0000015C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000015C", resourceCulture);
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
        
        public static string LABEL_SCR_0000017C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000017D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000017D", resourceCulture);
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
    }
}
