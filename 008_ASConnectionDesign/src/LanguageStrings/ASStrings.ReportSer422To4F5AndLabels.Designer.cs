namespace ASConnectionDesign.LanguageStrings {
    public partial class ASStrings {
        
        public static string REPORT_SER_00000422 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000422", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000423 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000423", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000424 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000424", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000425 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000425", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000426 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000426", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000427 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000427", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000428 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000428", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000429 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000429", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000042F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000042F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000430 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000430", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000431 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000431", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000432 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000432", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000433 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000433", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000434 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000434", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000435 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000435", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000436 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000436", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000437 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000437", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000438 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000438", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000439 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000439", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000043F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000043F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000440 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000440", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000441 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000441", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000442 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000442", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000443 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000443", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000444 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000444", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000445 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000445", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000446 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000446", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000447 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000447", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000448 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000448", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000449 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000449", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000044F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000044F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000450 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000450", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000451 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000451", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000452 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000452", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000453 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000453", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000454 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000454", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000455 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000455", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000456 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000456", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000457 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000457", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000458 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000458", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000459 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000459", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000045F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000045F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000460 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000460", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000461 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000461", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000462 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000462", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000463 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000463", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000464 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000464", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000465 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000465", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000466 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000466", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000467 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000467", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000468 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000468", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000469 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000469", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000046F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000046F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000470 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000470", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000471 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000471", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000472 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000472", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000473 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000473", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000474 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000474", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000475 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000475", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000476 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000476", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000477 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000477", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000478 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000478", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000479 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000479", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000047F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000047F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000480 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000480", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000481 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000481", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000482 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000482", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000483 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000483", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000484 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000484", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000485 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000485", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000486 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000486", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000487 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000487", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000488 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000488", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000489 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000489", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000048F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000048F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000490 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000490", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000491 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000491", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000492 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000492", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000493 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000493", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000494 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000494", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000495 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000495", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000496 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000496", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000497 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000497", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000498 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000498", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000499 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000499", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000049F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000049F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004A9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004A9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AA {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AB {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AC {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AD {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AE {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004AF {
            get {
                return ResourceManager.GetString("REPORT_SER_000004AF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004B9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004BF {
            get {
                return ResourceManager.GetString("REPORT_SER_000004BF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004C9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004C9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CA {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CB {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CC {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CD {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CE {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004CF {
            get {
                return ResourceManager.GetString("REPORT_SER_000004CF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004D9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004D9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DA {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DB {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DC {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DD {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DE {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004DF {
            get {
                return ResourceManager.GetString("REPORT_SER_000004DF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E5", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E6", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E7", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E8", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004E9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004E9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004EA {
            get {
                return ResourceManager.GetString("REPORT_SER_000004EA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004EB {
            get {
                return ResourceManager.GetString("REPORT_SER_000004EB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004EC {
            get {
                return ResourceManager.GetString("REPORT_SER_000004EC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004ED {
            get {
                return ResourceManager.GetString("REPORT_SER_000004ED", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004EE {
            get {
                return ResourceManager.GetString("REPORT_SER_000004EE", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004EF {
            get {
                return ResourceManager.GetString("REPORT_SER_000004EF", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F0", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F1", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F2", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F3", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F4", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000004F5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F5", resourceCulture);
            }
        }
        
        public static string LABEL_CAR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000001", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000002", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000003 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000003", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000004 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000004", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000005 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000005", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000013", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000014", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000015", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000016", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000017", resourceCulture);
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

        public static string LABEL_GON_00000023 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000023", resourceCulture);
            }
        }

        public static string LABEL_GON_00000024 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000024", resourceCulture);
            }
        }

        public static string LABEL_GON_00000025 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000025", resourceCulture);
            }
        }

        public static string LABEL_GON_00000028 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000028", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000001 {
            get {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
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

        public static string LABEL_MAD_0000000A {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000A", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000000B {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000B", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000000C {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000C", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000000D {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000D", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000000E {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000E", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000000F {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000000F", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000010 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000010", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000011 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000011", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000012 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000012", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000013 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000013", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000014 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000014", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000015 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000015", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000016 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000016", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000017 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000017", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000018 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000018", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000019 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000019", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001A {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001A", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001B {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001B", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001C {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001C", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001D {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001D", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001E {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001E", resourceCulture);
            }
        }

        public static string LABEL_MAD_0000001F {
            get {
                return ResourceManager.GetString("LABEL_MAD_0000001F", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000020 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000020", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000021 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000021", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000022 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000022", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000001", resourceCulture);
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

        public static string LABEL_MAR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000011", resourceCulture);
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

        public static string LABEL_MAR_00000021 {
            get {
                return ResourceManager.GetString("LABEL_MAR_00000021", resourceCulture);
            }
        }

        public static string LABEL_SER_000000BD {
            get {
                return ResourceManager.GetString("LABEL_SER_000000BD", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C1", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CE {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CE", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CF", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D0", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D1", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D2", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D3", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D4", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D5", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D6", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D7", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D8", resourceCulture);
            }
        }

        public static string LABEL_SER_000000D9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000D9", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DA {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DA", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DB {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DB", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DC {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DC", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DD {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DD", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DE {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DE", resourceCulture);
            }
        }

        public static string LABEL_SER_000000DF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000DF", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E0", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E1", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E2", resourceCulture);
            }
        }

        public static string LABEL_SER_000000ED {
            get {
                return ResourceManager.GetString("LABEL_SER_000000ED", resourceCulture);
            }
        }

        public static string LABEL_SER_000000EE {
            get {
                return ResourceManager.GetString("LABEL_SER_000000EE", resourceCulture);
            }
        }

        public static string LABEL_SER_000000EF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000EF", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F0", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F1", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F2", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F3", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F4", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F5", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F6", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F7", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F8", resourceCulture);
            }
        }

        public static string LABEL_SER_000000F9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000F9", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FA {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FA", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FB {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FB", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FC {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FC", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FD {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FD", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FE {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FE", resourceCulture);
            }
        }

        public static string LABEL_SER_000000FF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000FF", resourceCulture);
            }
        }

        public static string LABEL_SER_00000100 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000100", resourceCulture);
            }
        }

        public static string LABEL_SER_00000101 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000101", resourceCulture);
            }
        }

        public static string LABEL_SER_00000102 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000102", resourceCulture);
            }
        }

        public static string LABEL_SER_00000103 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000103", resourceCulture);
            }
        }

        public static string LABEL_SER_00000104 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000104", resourceCulture);
            }
        }

        public static string LABEL_SER_00000105 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000105", resourceCulture);
            }
        }

        public static string LABEL_SER_00000106 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000106", resourceCulture);
            }
        }

        public static string LABEL_SER_00000107 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000107", resourceCulture);
            }
        }

        public static string LABEL_SER_00000108 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000108", resourceCulture);
            }
        }

        public static string LABEL_SER_00000109 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000109", resourceCulture);
            }
        }

        public static string LABEL_SER_0000010A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000010A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000010C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000010C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000010D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000010D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000010E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000010E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000010F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000010F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000116 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000116", resourceCulture);
            }
        }

        public static string LABEL_SER_00000118 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000118", resourceCulture);
            }
        }

        public static string LABEL_SER_00000119 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000119", resourceCulture);
            }
        }

        public static string LABEL_SER_0000011A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000011A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000011B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000011B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000011D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000011D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000011E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000011E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000011F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000011F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000120 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000120", resourceCulture);
            }
        }

        public static string LABEL_SER_00000121 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000121", resourceCulture);
            }
        }

        public static string LABEL_SER_00000122 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000122", resourceCulture);
            }
        }

        public static string LABEL_SER_00000123 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000123", resourceCulture);
            }
        }

        public static string LABEL_SER_00000124 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000124", resourceCulture);
            }
        }

        public static string LABEL_SER_00000125 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000125", resourceCulture);
            }
        }

        public static string LABEL_SER_00000128 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000128", resourceCulture);
            }
        }

        public static string LABEL_SER_00000129 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000129", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000012F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000012F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000130 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000130", resourceCulture);
            }
        }

        public static string LABEL_SER_00000132 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000132", resourceCulture);
            }
        }

        public static string LABEL_SER_00000133 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000133", resourceCulture);
            }
        }

        public static string LABEL_SER_00000134 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000134", resourceCulture);
            }
        }

        public static string LABEL_SER_00000135 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000135", resourceCulture);
            }
        }

        public static string LABEL_SER_00000138 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000138", resourceCulture);
            }
        }

        public static string LABEL_SER_00000139 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000139", resourceCulture);
            }
        }

        public static string LABEL_SER_0000013B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000013B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000013D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000013D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000013E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000013E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000013F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000013F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000147 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000147", resourceCulture);
            }
        }

        public static string LABEL_SER_0000014A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000014A", resourceCulture);
            }
        }

        public static string LABEL_SER_00000159 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000159", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000015F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000015F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000160 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000160", resourceCulture);
            }
        }

        public static string LABEL_SER_00000161 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000161", resourceCulture);
            }
        }

        public static string LABEL_SER_00000162 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000162", resourceCulture);
            }
        }

        public static string LABEL_SER_00000163 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000163", resourceCulture);
            }
        }

        public static string LABEL_SER_00000164 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000164", resourceCulture);
            }
        }

        public static string LABEL_SER_00000165 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000165", resourceCulture);
            }
        }

        public static string LABEL_SER_00000166 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000166", resourceCulture);
            }
        }

        public static string LABEL_SER_00000167 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000167", resourceCulture);
            }
        }

        public static string LABEL_SER_00000169 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000169", resourceCulture);
            }
        }

        public static string LABEL_SER_0000016A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000016A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000016B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000016B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000016C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000016C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000016E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000016E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000016F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000016F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000170 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000170", resourceCulture);
            }
        }

        public static string LABEL_SER_00000171 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000171", resourceCulture);
            }
        }

        public static string LABEL_SER_00000172 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000172", resourceCulture);
            }
        }

        public static string LABEL_SER_00000173 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000173", resourceCulture);
            }
        }

        public static string LABEL_SER_00000174 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000174", resourceCulture);
            }
        }

        public static string LABEL_SER_00000175 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000175", resourceCulture);
            }
        }

        public static string LABEL_SER_00000176 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000176", resourceCulture);
            }
        }

        public static string LABEL_SER_00000177 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000177", resourceCulture);
            }
        }

        public static string LABEL_SER_00000178 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000178", resourceCulture);
            }
        }

        public static string LABEL_SER_00000179 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000179", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000017F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000017F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000180 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000180", resourceCulture);
            }
        }

        public static string LABEL_SER_00000181 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000181", resourceCulture);
            }
        }

        public static string LABEL_SER_00000182 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000182", resourceCulture);
            }
        }

        public static string LABEL_SER_00000183 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000183", resourceCulture);
            }
        }

        public static string LABEL_SER_00000184 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000184", resourceCulture);
            }
        }

        public static string LABEL_SER_00000185 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000185", resourceCulture);
            }
        }

        public static string LABEL_SER_00000186 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000186", resourceCulture);
            }
        }

        public static string LABEL_SER_00000187 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000187", resourceCulture);
            }
        }

        public static string LABEL_SER_00000188 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000188", resourceCulture);
            }
        }

        public static string LABEL_SER_00000189 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000189", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000018F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000018F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000190 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000190", resourceCulture);
            }
        }

        public static string LABEL_SER_00000191 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000191", resourceCulture);
            }
        }

        public static string LABEL_SER_00000192 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000192", resourceCulture);
            }
        }

        public static string LABEL_SER_00000193 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000193", resourceCulture);
            }
        }

        public static string LABEL_SER_00000194 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000194", resourceCulture);
            }
        }

        public static string LABEL_SER_00000195 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000195", resourceCulture);
            }
        }

        public static string LABEL_SER_00000196 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000196", resourceCulture);
            }
        }

        public static string LABEL_SER_00000197 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000197", resourceCulture);
            }
        }

        public static string LABEL_SER_00000198 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000198", resourceCulture);
            }
        }

        public static string LABEL_SER_00000199 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000199", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000019F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000019F", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A0", resourceCulture);
            }
        }

        public static string LABEL_SER_000001AD {
            get {
                return ResourceManager.GetString("LABEL_SER_000001AD", resourceCulture);
            }
        }

        public static string LABEL_SER_000001AE {
            get {
                return ResourceManager.GetString("LABEL_SER_000001AE", resourceCulture);
            }
        }

        public static string LABEL_SER_000001AF {
            get {
                return ResourceManager.GetString("LABEL_SER_000001AF", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B0", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B1", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B2", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B3", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B4", resourceCulture);
            }
        }

        public static string LABEL_SER_000001B5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001B5", resourceCulture);
            }
        }

        public static string LABEL_SER_000001BB {
            get {
                return ResourceManager.GetString("LABEL_SER_000001BB", resourceCulture);
            }
        }

        public static string LABEL_SER_000001BC {
            get {
                return ResourceManager.GetString("LABEL_SER_000001BC", resourceCulture);
            }
        }

        public static string LABEL_SER_000001BD {
            get {
                return ResourceManager.GetString("LABEL_SER_000001BD", resourceCulture);
            }
        }

        public static string LABEL_SER_000001BE {
            get {
                return ResourceManager.GetString("LABEL_SER_000001BE", resourceCulture);
            }
        }

        public static string LABEL_SER_000001BF {
            get {
                return ResourceManager.GetString("LABEL_SER_000001BF", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C0", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C1", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C2", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C3", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C4", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C5", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C6", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C7", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C8", resourceCulture);
            }
        }

        public static string LABEL_SER_000001C9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001C9", resourceCulture);
            }
        }

        public static string LABEL_SER_000001CA {
            get {
                return ResourceManager.GetString("LABEL_SER_000001CA", resourceCulture);
            }
        }

        public static string LABEL_SER_000001CF {
            get {
                return ResourceManager.GetString("LABEL_SER_000001CF", resourceCulture);
            }
        }

        public static string LABEL_SER_000001D1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001D1", resourceCulture);
            }
        }

        public static string LABEL_SER_000001D2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001D2", resourceCulture);
            }
        }

        public static string LABEL_SER_00000202 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000202", resourceCulture);
            }
        }

        public static string LABEL_SER_00000205 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000205", resourceCulture);
            }
        }

        public static string LABEL_SER_00000209 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000209", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000020F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000020F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000210 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000210", resourceCulture);
            }
        }

        public static string LABEL_SER_00000211 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000211", resourceCulture);
            }
        }

        public static string LABEL_SER_00000213 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000213", resourceCulture);
            }
        }

        public static string LABEL_SER_00000218 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000218", resourceCulture);
            }
        }

        public static string LABEL_SER_00000219 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000219", resourceCulture);
            }
        }

        public static string LABEL_SER_0000021A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000021A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000021C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000021C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000021D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000021D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000021E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000021E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000021F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000021F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000221 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000221", resourceCulture);
            }
        }

        public static string LABEL_SER_00000222 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000222", resourceCulture);
            }
        }

        public static string LABEL_SER_00000223 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000223", resourceCulture);
            }
        }

        public static string LABEL_SER_00000224 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000224", resourceCulture);
            }
        }

        public static string LABEL_SER_00000225 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000225", resourceCulture);
            }
        }

        public static string LABEL_SER_00000226 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000226", resourceCulture);
            }
        }

        public static string LABEL_SER_00000227 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000227", resourceCulture);
            }
        }

        public static string LABEL_SER_00000228 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000228", resourceCulture);
            }
        }

        public static string LABEL_SER_00000229 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000229", resourceCulture);
            }
        }

        public static string LABEL_SER_0000022A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000022A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000022D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000022D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000024F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000024F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000256 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000256", resourceCulture);
            }
        }

        public static string LABEL_SER_00000257 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000257", resourceCulture);
            }
        }

        public static string LABEL_SER_00000258 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000258", resourceCulture);
            }
        }

        public static string LABEL_SER_00000259 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000259", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025A {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025A", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000025F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000025F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000260 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000260", resourceCulture);
            }
        }

        public static string LABEL_SER_00000261 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000261", resourceCulture);
            }
        }

        public static string LABEL_SER_00000262 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000262", resourceCulture);
            }
        }

        public static string LABEL_SER_00000263 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000263", resourceCulture);
            }
        }

        public static string LABEL_SER_00000264 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000264", resourceCulture);
            }
        }

        public static string LABEL_SER_00000265 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000265", resourceCulture);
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

        public static string REPORT_JOA_0000003B {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003B", resourceCulture);
            }
        }

        public static string REPORT_JOA_0000003C {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003C", resourceCulture);
            }
        }

        public static string REPORT_JOA_0000003D {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003D", resourceCulture);
            }
        }

        public static string REPORT_JOA_0000003E {
            get {
                return ResourceManager.GetString("REPORT_JOA_0000003E", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000004 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000004", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000005 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000005", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000006 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000006", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000007 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000007", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000008 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000008", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000009 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000009", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000A {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000A", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000B {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000B", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000C {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000C", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000D {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000D", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000E {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000E", resourceCulture);
            }
        }

        public static string REPORT_MAD_0000000F {
            get {
                return ResourceManager.GetString("REPORT_MAD_0000000F", resourceCulture);
            }
        }

        public static string REPORT_MAD_00000010 {
            get {
                return ResourceManager.GetString("REPORT_MAD_00000010", resourceCulture);
            }
        }

        public static string REPORT_MAR_00000065 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000065", resourceCulture);
            }
        }

        public static string REPORT_MAR_00000066 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000066", resourceCulture);
            }
        }

        public static string REPORT_MAR_00000067 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000067", resourceCulture);
            }
        }

        public static string REPORT_MAR_00000068 {
            get {
                return ResourceManager.GetString("REPORT_MAR_00000068", resourceCulture);
            }
        }

        public static string REPORT_SER_000002AC {
            get {
                return ResourceManager.GetString("REPORT_SER_000002AC", resourceCulture);
            }
        }

        public static string REPORT_SER_000004F8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000004F8", resourceCulture);
            }
        }

        public static string REPORT_SER_00000501 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000501", resourceCulture);
            }
        }

        public static string REPORT_SER_00000502 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000502", resourceCulture);
            }
        }

        public static string REPORT_SER_0000050D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000050D", resourceCulture);
            }
        }

        public static string REPORT_SER_0000050E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000050E", resourceCulture);
            }
        }

        public static string REPORT_SER_00000515 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000515", resourceCulture);
            }
        }

        public static string REPORT_SER_00000516 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000516", resourceCulture);
            }
        }

        public static string REPORT_SER_00000518 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000518", resourceCulture);
            }
        }

        public static string REPORT_SER_0000051E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000051E", resourceCulture);
            }
        }

        public static string REPORT_SER_0000051F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000051F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000520 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000520", resourceCulture);
            }
        }

        public static string REPORT_SER_00000521 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000521", resourceCulture);
            }
        }

        public static string REPORT_SER_00000522 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000522", resourceCulture);
            }
        }

        public static string REPORT_SER_00000523 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000523", resourceCulture);
            }
        }

        public static string REPORT_SER_00000524 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000524", resourceCulture);
            }
        }

        public static string REPORT_SER_00000525 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000525", resourceCulture);
            }
        }

        public static string REPORT_SER_00000526 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000526", resourceCulture);
            }
        }

        public static string REPORT_SER_00000527 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000527", resourceCulture);
            }
        }

        public static string REPORT_SER_0000053F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000053F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000540 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000540", resourceCulture);
            }
        }

        public static string REPORT_SER_00000541 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000541", resourceCulture);
            }
        }

        public static string REPORT_SER_00000542 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000542", resourceCulture);
            }
        }

        public static string REPORT_SER_00000543 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000543", resourceCulture);
            }
        }

        public static string REPORT_SER_00000544 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000544", resourceCulture);
            }
        }

        public static string REPORT_SER_00000545 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000545", resourceCulture);
            }
        }

        public static string REPORT_SER_00000546 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000546", resourceCulture);
            }
        }

        public static string REPORT_SER_00000547 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000547", resourceCulture);
            }
        }

        public static string REPORT_SER_00000548 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000548", resourceCulture);
            }
        }

        public static string REPORT_SER_00000549 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000549", resourceCulture);
            }
        }

        public static string REPORT_SER_0000054A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000054A", resourceCulture);
            }
        }

        public static string REPORT_SER_00000551 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000551", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A1", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A2", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A3", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A4", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A5", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A6", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A7", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A8", resourceCulture);
            }
        }

        public static string REPORT_SER_000005A9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005A9", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B0", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B1", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B2", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B3", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B4", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B5", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B6", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B7", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B8", resourceCulture);
            }
        }

        public static string REPORT_SER_000005B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005B9", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BA", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BB", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BC", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BD", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BE", resourceCulture);
            }
        }

        public static string REPORT_SER_000005BF {
            get {
                return ResourceManager.GetString("REPORT_SER_000005BF", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C0", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C1", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C2", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C3", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C4", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C5", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C6", resourceCulture);
            }
        }

        public static string REPORT_SER_000005C7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000005C7", resourceCulture);
            }
        }

        public static string REPORT_SER_00000603 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000603", resourceCulture);
            }
        }

        public static string REPORT_SER_00000604 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000604", resourceCulture);
            }
        }

        public static string REPORT_SER_00000605 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000605", resourceCulture);
            }
        }

        public static string REPORT_SER_00000606 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000606", resourceCulture);
            }
        }

        public static string REPORT_SER_00000607 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000607", resourceCulture);
            }
        }

        public static string REPORT_SER_00000608 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000608", resourceCulture);
            }
        }

        public static string REPORT_SER_00000609 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000609", resourceCulture);
            }
        }

        public static string REPORT_SER_0000060A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000060A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000060B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000060B", resourceCulture);
            }
        }

        public static string REPORT_SER_0000060C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000060C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000060D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000060D", resourceCulture);
            }
        }

        public static string REPORT_SER_0000060E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000060E", resourceCulture);
            }
        }

        public static string REPORT_SER_00000610 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000610", resourceCulture);
            }
        }

        public static string REPORT_SER_0000061A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000061A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000061E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000061E", resourceCulture);
            }
        }

        public static string REPORT_SER_0000061F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000061F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000620 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000620", resourceCulture);
            }
        }

        public static string REPORT_SER_00000621 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000621", resourceCulture);
            }
        }

        public static string REPORT_SER_00000646 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000646", resourceCulture);
            }
        }

        public static string REPORT_SER_00000647 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000647", resourceCulture);
            }
        }

        public static string REPORT_SER_00000648 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000648", resourceCulture);
            }
        }

        public static string REPORT_SER_00000649 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000649", resourceCulture);
            }
        }

        public static string REPORT_SER_0000064A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000064A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000064B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000064B", resourceCulture);
            }
        }

        public static string REPORT_SER_0000064C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000064C", resourceCulture);
            }
        }

        public static string REPORT_SER_00000663 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000663", resourceCulture);
            }
        }

        public static string REPORT_SER_00000664 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000664", resourceCulture);
            }
        }

        public static string REPORT_SER_00000665 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000665", resourceCulture);
            }
        }

        public static string REPORT_SER_00000666 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000666", resourceCulture);
            }
        }

        public static string REPORT_SER_00000667 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000667", resourceCulture);
            }
        }

        public static string REPORT_SER_00000668 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000668", resourceCulture);
            }
        }

        public static string REPORT_SER_00000669 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000669", resourceCulture);
            }
        }

        public static string REPORT_SER_0000066A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000066A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000066B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000066B", resourceCulture);
            }
        }

        public static string REPORT_SER_00000679 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000679", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067B", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067D", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067E", resourceCulture);
            }
        }

        public static string REPORT_SER_0000067F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000067F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000680 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000680", resourceCulture);
            }
        }

        public static string REPORT_SER_00000681 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000681", resourceCulture);
            }
        }

        public static string REPORT_SER_00000682 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000682", resourceCulture);
            }
        }

        public static string REPORT_SER_00000683 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000683", resourceCulture);
            }
        }

        public static string REPORT_SER_00000684 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000684", resourceCulture);
            }
        }

        public static string REPORT_SER_00000685 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000685", resourceCulture);
            }
        }

        public static string REPORT_SER_00000686 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000686", resourceCulture);
            }
        }

        public static string REPORT_SER_00000687 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000687", resourceCulture);
            }
        }

        public static string REPORT_SER_00000688 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000688", resourceCulture);
            }
        }

        public static string REPORT_SER_00000689 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000689", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068B", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068D", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068E", resourceCulture);
            }
        }

        public static string REPORT_SER_0000068F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000068F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000690 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000690", resourceCulture);
            }
        }

        public static string REPORT_SER_00000691 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000691", resourceCulture);
            }
        }

        public static string REPORT_SER_00000692 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000692", resourceCulture);
            }
        }

        public static string REPORT_SER_00000693 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000693", resourceCulture);
            }
        }

        public static string REPORT_SER_00000696 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000696", resourceCulture);
            }
        }

        public static string REPORT_SER_00000697 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000697", resourceCulture);
            }
        }

        public static string REPORT_SER_00000698 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000698", resourceCulture);
            }
        }

        public static string REPORT_SER_00000699 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000699", resourceCulture);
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

        public static string LABEL_GON_00000018 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000018", resourceCulture);
            }
        }

        public static string LABEL_GON_00000019 {
            get {
                return ResourceManager.GetString("LABEL_GON_00000019", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CA {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CA", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E3", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E4", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E5", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E6", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E7", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E8", resourceCulture);
            }
        }

        public static string LABEL_SER_000000E9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000E9", resourceCulture);
            }
        }

        public static string LABEL_SER_000000EA {
            get {
                return ResourceManager.GetString("LABEL_SER_000000EA", resourceCulture);
            }
        }

        public static string LABEL_SER_000000EB {
            get {
                return ResourceManager.GetString("LABEL_SER_000000EB", resourceCulture);
            }
        }

        public static string LABEL_SER_000000EC {
            get {
                return ResourceManager.GetString("LABEL_SER_000000EC", resourceCulture);
            }
        }

        public static string LABEL_SER_00000110 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000110", resourceCulture);
            }
        }

        public static string LABEL_SER_00000111 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000111", resourceCulture);
            }
        }

        public static string LABEL_SER_00000112 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000112", resourceCulture);
            }
        }

        public static string LABEL_SER_00000113 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000113", resourceCulture);
            }
        }

        public static string LABEL_SER_00000114 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000114", resourceCulture);
            }
        }

        public static string LABEL_SER_00000115 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000115", resourceCulture);
            }
        }

        public static string LABEL_SER_00000117 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000117", resourceCulture);
            }
        }

        public static string LABEL_SER_00000126 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000126", resourceCulture);
            }
        }

        public static string LABEL_SER_00000127 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000127", resourceCulture);
            }
        }

        public static string LABEL_SER_00000143 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000143", resourceCulture);
            }
        }

        public static string LABEL_SER_00000144 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000144", resourceCulture);
            }
        }

        public static string LABEL_SER_00000145 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000145", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A4", resourceCulture);
            }
        }

        public static string LABEL_SER_000001CB {
            get {
                return ResourceManager.GetString("LABEL_SER_000001CB", resourceCulture);
            }
        }

        public static string LABEL_SER_000001CC {
            get {
                return ResourceManager.GetString("LABEL_SER_000001CC", resourceCulture);
            }
        }

        public static string LABEL_SER_000001CD {
            get {
                return ResourceManager.GetString("LABEL_SER_000001CD", resourceCulture);
            }
        }

        public static string LABEL_SER_00000206 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000206", resourceCulture);
            }
        }

        public static string LABEL_SER_00000207 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000207", resourceCulture);
            }
        }

        public static string LABEL_SER_00000208 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000208", resourceCulture);
            }
        }

        public static string LABEL_SER_00000212 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000212", resourceCulture);
            }
        }

        public static string LABEL_SER_0000022E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000022E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000E {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000F {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000F", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000010 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000010", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000011", resourceCulture);
            }
        }
            public static string DROPDOWN_PLT_PCT_NQCONDUIT {
            get {
                return ResourceManager.GetString("DROPDOWN_PLT_PCT_NQCONDUIT", resourceCulture);
            }
        }

        public static string DROPDOWN_PLT_PCT_NYCONDUIT {
            get {
                return ResourceManager.GetString("DROPDOWN_PLT_PCT_NYCONDUIT", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_HTYPE_LONGSLOT {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_HTYPE_LONGSLOT", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_HTYPE_OVERSIZE {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_HTYPE_OVERSIZE", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_HTYPE_SHORTSLOT {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_HTYPE_SHORTSLOT", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_HTYPE_STANDARD {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_HTYPE_STANDARD", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_VDIR_HORIZONTL {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_VDIR_HORIZONTL", resourceCulture);
            }
        }

        public static string DROPDOWN_SLOT_VDIR_VERTICAL {
            get {
                return ResourceManager.GetString("DROPDOWN_SLOT_VDIR_VERTICAL", resourceCulture);
            }
        }

        public static string LABEL_CBB_COL_BRACE_SP_DOUBLE {
            get {
                return ResourceManager.GetString("LABEL_CBB_COL_BRACE_SP_DOUBLE", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_COL_SP {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_COL_SP", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_GENERAL {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_GENERAL", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_P3_BP_BO {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_P3_BP_BO", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_P3_BP_WT {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_P3_BP_WT", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_P3_SP {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_P3_SP", resourceCulture);
            }
        }

        public static string LABEL_GRP_CL_STIFFCLIP {
            get {
                return ResourceManager.GetString("LABEL_GRP_CL_STIFFCLIP", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000024 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000024", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000025 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000025", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000026 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000026", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000027 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000027", resourceCulture);
            }
        }

        public static string LABEL_MAD_00000028 {
            get {
                return ResourceManager.GetString("LABEL_MAD_00000028", resourceCulture);
            }
        }

        public static string LABEL_PLT_BOLT {
            get {
                return ResourceManager.GetString("LABEL_PLT_BOLT", resourceCulture);
            }
        }

        public static string LABEL_PLT_CBB_ECC {
            get {
                return ResourceManager.GetString("LABEL_PLT_CBB_ECC", resourceCulture);
            }
        }

        public static string LABEL_PLT_CLAW_LEV {
            get {
                return ResourceManager.GetString("LABEL_PLT_CLAW_LEV", resourceCulture);
            }
        }

        public static string LABEL_PLT_GAGE {
            get {
                return ResourceManager.GetString("LABEL_PLT_GAGE", resourceCulture);
            }
        }

        public static string LABEL_PLT_LEH {
            get {
                return ResourceManager.GetString("LABEL_PLT_LEH", resourceCulture);
            }
        }

        public static string LABEL_PLT_LEV {
            get {
                return ResourceManager.GetString("LABEL_PLT_LEV", resourceCulture);
            }
        }

        public static string LABEL_PLT_MATERIAL {
            get {
                return ResourceManager.GetString("LABEL_PLT_MATERIAL", resourceCulture);
            }
        }

        public static string LABEL_PLT_NCOL {
            get {
                return ResourceManager.GetString("LABEL_PLT_NCOL", resourceCulture);
            }
        }

        public static string LABEL_PLT_NROW {
            get {
                return ResourceManager.GetString("LABEL_PLT_NROW", resourceCulture);
            }
        }

        public static string LABEL_PLT_PCT {
            get {
                return ResourceManager.GetString("LABEL_PLT_PCT", resourceCulture);
            }
        }

        public static string LABEL_PLT_SPACING {
            get {
                return ResourceManager.GetString("LABEL_PLT_SPACING", resourceCulture);
            }
        }

        public static string LABEL_PLT_SV {
            get {
                return ResourceManager.GetString("LABEL_PLT_SV", resourceCulture);
            }
        }

        public static string LABEL_PLT_T {
            get {
                return ResourceManager.GetString("LABEL_PLT_T", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A1 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A1", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A2", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A3", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A5", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A6", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A7", resourceCulture);
            }
        }

        public static string LABEL_SER_000001A9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000001A9", resourceCulture);
            }
        }

        public static string LABEL_SER_0000022B {
            get {
                return ResourceManager.GetString("LABEL_SER_0000022B", resourceCulture);
            }
        }

        public static string LABEL_SER_0000022C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000022C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000023E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000023E", resourceCulture);
            }
        }

        public static string LABEL_SER_0000023F {
            get {
                return ResourceManager.GetString("LABEL_SER_0000023F", resourceCulture);
            }
        }

        public static string LABEL_SER_00000240 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000240", resourceCulture);
            }
        }

        public static string LABEL_SER_00000241 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000241", resourceCulture);
            }
        }

        public static string LABEL_SER_00000242 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000242", resourceCulture);
            }
        }

        public static string LABEL_SER_00000243 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000243", resourceCulture);
            }
        }

        public static string LABEL_SER_00000244 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000244", resourceCulture);
            }
        }

        public static string LABEL_SER_00000245 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000245", resourceCulture);
            }
        }

        public static string LABEL_SER_00000246 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000246", resourceCulture);
            }
        }

        public static string LABEL_SER_00000247 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000247", resourceCulture);
            }
        }

        public static string LABEL_SER_00000248 {
            get {
                return ResourceManager.GetString("LABEL_SER_00000248", resourceCulture);
            }
        }

        public static string LABEL_SER_0000024C {
            get {
                return ResourceManager.GetString("LABEL_SER_0000024C", resourceCulture);
            }
        }

        public static string LABEL_SER_0000024D {
            get {
                return ResourceManager.GetString("LABEL_SER_0000024D", resourceCulture);
            }
        }

        public static string LABEL_SER_0000024E {
            get {
                return ResourceManager.GetString("LABEL_SER_0000024E", resourceCulture);
            }
        }

        public static string LABEL_SLOT_HTYPE {
            get {
                return ResourceManager.GetString("LABEL_SLOT_HTYPE", resourceCulture);
            }
        }

        public static string LABEL_SLOT_VDIR {
            get {
                return ResourceManager.GetString("LABEL_SLOT_VDIR", resourceCulture);
            }
        }

        public static string REPORT_CAR_00000433 {
            get {
                return ResourceManager.GetString("REPORT_CAR_00000433", resourceCulture);
            }
        }

        public static string LABEL_SER_000000BE {
            get {
                return ResourceManager.GetString("LABEL_SER_000000BE", resourceCulture);
            }
        }

        public static string LABEL_SER_000000BF {
            get {
                return ResourceManager.GetString("LABEL_SER_000000BF", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C0 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C0", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C2 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C2", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C3 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C3", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C4 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C4", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C5 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C5", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C6 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C6", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C7 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C7", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C8 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C8", resourceCulture);
            }
        }

        public static string LABEL_SER_000000C9 {
            get {
                return ResourceManager.GetString("LABEL_SER_000000C9", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CB {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CB", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CC {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CC", resourceCulture);
            }
        }

        public static string LABEL_SER_000000CD {
            get {
                return ResourceManager.GetString("LABEL_SER_000000CD", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000006 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000006", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000007 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000007", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000008 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000008", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000009", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_CAR_0000000A", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000012 {
            get {
                return ResourceManager.GetString("LABEL_CAR_00000012", resourceCulture);
            }
        }
    }
}
