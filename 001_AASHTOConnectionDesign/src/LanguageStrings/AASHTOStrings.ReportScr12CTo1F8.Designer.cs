namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {

        public static string REPORT_SCR_0000012C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000012C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000012D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000012D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000012E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000012E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000012F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000012F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000130 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000130", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000131 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000131", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000132 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000132", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000133 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000133", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000134 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000134", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000135 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000135", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000136 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000136", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000137 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000137", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000138 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000138", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000139 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000139", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000013F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000013F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000140 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000140", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000141 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000141", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000142 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000142", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000143 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000143", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000144 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000144", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000145 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000145", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000146 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000146", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000147 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000147", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000148 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000148", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000149 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000149", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000014F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000014F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000150 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000150", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000151 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000151", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000152 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000152", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000153 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000153", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000154 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000154", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000155 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000155", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000156 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000156", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000157 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000157", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000158 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000158", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000159 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000159", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000015F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000015F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000160 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000160", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000161 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000161", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000162 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000162", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000163 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000163", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000164 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000164", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000165 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000165", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000166 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000166", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000167 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000167", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000168 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000168", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000169 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000169", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000016F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000016F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000170 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000170", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000171 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000171", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000172 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000172", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000173 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000173", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000174 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000174", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000175 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000175", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000176 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000176", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000177 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000177", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000178 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000178", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000179 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000179", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000017F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000017F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000180 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000180", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000181 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000181", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000182 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000182", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000183 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000183", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000184 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000184", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000185 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000185", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000186 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000186", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000187 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000187", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000188 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000188", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000189 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000189", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000018F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000018F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000190 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000190", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000191 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000191", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000192 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000192", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000193 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000193", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000194 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000194", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000195 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000195", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000196 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000196", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000197 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000197", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000198 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000198", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000199 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000199", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000019F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000019F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001A9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001AF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001B9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001BF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001C9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001C9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001CF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001CF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001D9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001D9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001DF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001DF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001E9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001E9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001EA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001EA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001EB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001EB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001EC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001EC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001ED {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001ED", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001EE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001EE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001EF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001EF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001F8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F8", resourceCulture);
            }
        }
    }
}
