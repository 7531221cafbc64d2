namespace ENConnectionDesign.LanguageStrings {
    public partial class ENStrings {
        
        public static string REPORT_SCR_00000406 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000406", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000407 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000407", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000408 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000408", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000409 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000409", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000040F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000040F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000410 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000410", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000411 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000411", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000412 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000412", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000413 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000413", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000414 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000414", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000415 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000415", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000416 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000416", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000417 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000417", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000418 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000418", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000419 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000419", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000041F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000041F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000420 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000420", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000421 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000421", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000422 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000422", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000423 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000423", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000424 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000424", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000425 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000425", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000426 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000426", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000427 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000427", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000428 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000428", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000429 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000429", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000042F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000042F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000430 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000430", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000431 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000431", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000432 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000432", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000433 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000433", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000434 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000434", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000435 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000435", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000436 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000436", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000437 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000437", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000438 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000438", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000439 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000439", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000043F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000043F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000440 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000440", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000441 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000441", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000442 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000442", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000443 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000443", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000444 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000444", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000445 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000445", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000446 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000446", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000447 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000447", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000448 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000448", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000449 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000449", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000044F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000044F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000450 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000450", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000451 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000451", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000452 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000452", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000453 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000453", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000454 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000454", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000455 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000455", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000456 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000456", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000457 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000457", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000458 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000458", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000459 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000459", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000045F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000045F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000460 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000460", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000461 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000461", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000462 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000462", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000463 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000463", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000464 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000464", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000465 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000465", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000466 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000466", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000467 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000467", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000468 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000468", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000469 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000469", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000046F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000046F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000470 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000470", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000471 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000471", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000472 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000472", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000473 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000473", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000474 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000474", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000475 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000475", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000476 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000476", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000477 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000477", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000478 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000478", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000479 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000479", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000047F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000047F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000480 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000480", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000481 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000481", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000482 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000482", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000483 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000483", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000484 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000484", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000485 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000485", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000486 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000486", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000487 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000487", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000488 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000488", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000489 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000489", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000048F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000048F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000490 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000490", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000491 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000491", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000492 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000492", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000493 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000493", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000494 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000494", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000495 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000495", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000496 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000496", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000497 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000497", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000498 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000498", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000499 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000499", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000049F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000049F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004A9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004AF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004B9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004BF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004C9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004C9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004CA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004CA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000004CB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000004CB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000001 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000002 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000003 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000004 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000004", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000005 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000006 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000007 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000008 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000008", resourceCulture);
            }
        }
    }
}
