namespace CSAConnectionDesign.LanguageStrings {
    public partial class CSAStrings {
        
        public static string REPORT_DEP_00000301 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000301", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000302 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000302", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000303 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000303", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000304 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000304", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000305 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000305", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000306 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000306", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000307 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000307", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000308 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000308", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000309 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000309", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000030F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000030F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000310 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000310", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000311 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000311", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000312 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000312", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000313 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000313", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000314 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000314", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000315 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000315", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000316 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000316", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000317 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000317", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000318 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000318", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000319 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000319", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000031F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000031F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000320 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000320", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000321 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000321", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000322 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000322", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000323 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000323", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000324 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000324", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000325 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000325", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000326 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000326", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000327 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000327", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000328 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000328", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000329 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000329", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000032F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000032F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000330 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000330", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000331 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000331", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000332 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000332", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000333 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000333", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000334 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000334", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000335 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000335", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000336 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000336", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000337 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000337", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000338 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000338", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000339 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000339", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000033F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000033F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000340 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000340", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000341 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000341", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000342 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000342", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000343 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000343", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000344 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000344", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000345 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000345", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000346 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000346", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000347 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000347", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000348 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000348", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000349 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000349", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000034F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000034F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000350 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000350", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000351 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000351", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000352 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000352", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000353 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000353", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000354 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000354", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000355 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000355", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000356 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000356", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000357 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000357", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000358 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000358", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000359 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000359", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000035F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000035F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000360 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000360", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000361 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000361", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000362 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000362", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000363 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000363", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000364 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000364", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000365 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000365", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000366 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000366", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000367 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000367", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000368 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000368", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000369 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000369", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036E", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000036F {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000036F", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000370 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000370", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000371 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000371", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000372 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000372", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000373 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000373", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000374 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000374", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000375 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000375", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000376 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000376", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000377 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000377", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000378 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000378", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_00000379 {
            get {
                return ResourceManager.GetString("REPORT_DEP_00000379", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000037A {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000037A", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000037B {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000037B", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000037C {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000037C", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000037D {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000037D", resourceCulture);
            }
        }
        
        public static string REPORT_DEP_0000037E {
            get {
                return ResourceManager.GetString("REPORT_DEP_0000037E", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000001 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000002 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000003 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000004 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000004", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000005 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000006 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_GON_00000007 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000007", resourceCulture);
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
        
        public static string REPORT_GON_00000018 {
            get {
                return ResourceManager.GetString("REPORT_GON_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000001 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000002 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000002", resourceCulture);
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
        
        public static string REPORT_JOA_00000005 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000006 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000007 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000008 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000009 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000A {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000B {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000C {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000D {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000E {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000000F {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000010 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000011 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000012 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000013 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000014 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000015 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000016 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000017 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000018 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000019 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001A {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001B {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001C {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001D {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001E {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000001F {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000020 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000021 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000021", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000022 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000023 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000023", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000024 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000024", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000025 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000025", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000026 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000026", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000027 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000027", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000028 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000028", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000029 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000029", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002A {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002A", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002B {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002B", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002C {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002C", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002D {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002D", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002E {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002E", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000002F {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000002F", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000030 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000030", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000031 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000031", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000032 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000032", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000033 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000033", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000034 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000034", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000035 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000035", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000036 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000036", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000037 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000037", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000038 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000038", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_00000039 {
            get {
                return ResourceManager.GetString("REPORT_JOA_00000039", resourceCulture);
            }
        }
        
        public static string REPORT_JOA_0000003A {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003A", resourceCulture);
            }
        }
    }
}
