namespace ENConnectionDesign.LanguageStrings {
    public partial class ENStrings {
        
        public static string REPORT_SCR_00000339 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000339", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000033F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000033F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000340 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000340", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000341 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000341", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000342 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000342", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000343 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000343", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000344 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000344", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000345 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000345", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000346 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000346", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000347 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000347", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000348 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000348", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000349 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000349", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000034F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000034F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000350 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000350", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000351 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000351", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000352 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000352", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000353 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000353", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000354 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000354", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000355 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000355", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000356 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000356", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000357 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000357", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000358 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000358", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000359 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000359", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000035F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000035F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000360 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000360", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000361 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000361", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000362 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000362", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000363 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000363", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000364 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000364", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000365 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000365", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000366 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000366", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000367 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000367", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000368 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000368", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000369 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000369", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000036F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000036F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000370 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000370", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000371 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000371", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000372 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000372", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000373 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000373", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000374 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000374", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000375 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000375", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000376 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000376", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000377 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000377", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000378 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000378", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000379 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000379", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000037F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000037F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000380 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000380", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000381 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000381", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000382 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000382", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000383 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000383", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000384 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000384", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000385 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000385", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000386 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000386", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000387 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000387", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000388 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000388", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000389 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000389", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000038F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000038F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000390 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000390", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000391 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000391", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000392 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000392", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000393 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000393", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000394 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000394", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000395 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000395", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000396 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000396", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000397 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000397", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000398 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000398", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000399 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000399", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000039F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000039F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003A9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003AF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003B9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003BF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003C9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003C9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003CF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003CF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003D9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003D9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003DF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003DF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003E9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003E9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003ED {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003ED", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003EF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003EF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003F9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003F9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000003FF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000003FF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000400 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000400", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000401 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000401", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000402 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000402", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000403 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000403", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000404 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000404", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000405 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000405", resourceCulture);
            }
        }
    }
}
