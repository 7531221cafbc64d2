namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {
        
        public static string LABEL_SCR_00000180 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000180", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000181 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000181", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000182 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000182", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000183 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000183", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000184 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000184", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000185 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000185", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000186 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000186", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000187 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000187", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000188 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000188", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000189 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000189", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000018E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000018E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000190 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000190", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000191 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000191", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000192 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000192", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000193 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000193", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000194 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000194", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000195 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000195", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000196 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000196", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000197 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000197", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000198 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000198", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000199 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000199", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000019F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000019F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001A9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001A9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001AF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001AF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B1", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B2", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B3", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001B6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001B6", resourceCulture);
            }
        }
        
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
        
        public static string LABEL_SCR_000001F0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F0", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F4", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F5", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F6", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F7", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F8 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F8", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001F9 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001F9", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FA {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FA", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FB {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FB", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FC {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FC", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FD {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FD", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FE {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FE", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_000001FF {
            get {
                return ResourceManager.GetString("LABEL_SCR_000001FF", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000200 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000200", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000201 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000201", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000202 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000202", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000203 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000203", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000204 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000204", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000205 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000205", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000206 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000206", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000207 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000207", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000208 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000208", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000209 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000209", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000020F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000020F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000212 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000212", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000213 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000213", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000214 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000214", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000215 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000215", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000216 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000216", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000217 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000217", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000218 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000218", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000219 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000219", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000021F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000021F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000220 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000220", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000221 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000221", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000222 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000222", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000223 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000223", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000224 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000224", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000225 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000225", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000226 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000226", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000227 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000227", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000228 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000228", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000229 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000229", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000022F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000022F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000230 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000230", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000231 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000231", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000233 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000233", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000234 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000234", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000235 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000235", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000236 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000236", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000237 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000237", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000238 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000238", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000239 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000239", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023A", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000023F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000023F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000240 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000240", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000241 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000241", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000242 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000242", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000243 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000243", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000244 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000244", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000247 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000247", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000248 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000248", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000249 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000249", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024B", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024C", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024D", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024E", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000024F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000024F", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000250 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000250", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000251 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000251", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000252 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000252", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000253 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000253", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000254 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000254", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000255 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000255", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000256 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000256", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000257 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000257", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000258 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000258", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_00000259 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000259", resourceCulture);
            }
        }
        
        public static string LABEL_SCR_0000025A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000025A", resourceCulture);
            }
        }
    }
}
