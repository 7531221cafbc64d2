namespace NZSConnectionDesign.LanguageStrings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class NZSStrings {

        public static string REPORT_SER_00000245 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000245", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000246 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000246", resourceCulture);
            }
        }

        public static string REPORT_SER_00000247 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000247", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000248 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000248", resourceCulture);
            }
        }

        public static string REPORT_SER_00000249 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000249", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000024A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000024B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000024C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000024D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024D", resourceCulture);
            }
        }

        public static string REPORT_SER_0000024E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000024F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000024F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000250 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000250", resourceCulture);
            }
        }

        public static string REPORT_SER_00000251 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000251", resourceCulture);
            }
        }

        public static string REPORT_SER_00000252 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000252", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000253 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000253", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000254 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000254", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000255 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000255", resourceCulture);
            }
        }

        public static string REPORT_SER_00000256 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000256", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000257 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000257", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000258 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000258", resourceCulture);
            }
        }

        public static string REPORT_SER_00000259 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000259", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000025A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000025B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000025C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000025D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025D", resourceCulture);
            }
        }


        public static string REPORT_SER_0000025E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025E", resourceCulture);
            }
        }


        public static string REPORT_SER_0000025F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000025F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000260 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000260", resourceCulture);
            }
        }

        public static string REPORT_SER_00000261 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000261", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000262 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000262", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000263 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000263", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000264 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000264", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000265 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000265", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000266 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000266", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000267 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000267", resourceCulture);
            }
        }

        public static string REPORT_SER_00000268 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000268", resourceCulture);
            }
        }

        public static string REPORT_SER_00000269 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000269", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000026A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000026B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026B", resourceCulture);
            }
        }

        public static string REPORT_SER_0000026C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000026D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000026E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000026F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000026F", resourceCulture);
            }
        }

        public static string REPORT_SER_00000270 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000270", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000271 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000271", resourceCulture);
            }
        }

        public static string REPORT_SER_00000272 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000272", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000273 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000273", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000274 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000274", resourceCulture);
            }
        }

        public static string REPORT_SER_00000275 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000275", resourceCulture);
            }
        }

        public static string REPORT_SER_00000276 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000276", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000277 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000277", resourceCulture);
            }
        }

        public static string REPORT_SER_00000278 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000278", resourceCulture);
            }
        }

        public static string REPORT_SER_00000279 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000279", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000027A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027A", resourceCulture);
            }
        }

        public static string REPORT_SER_0000027B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000027C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027C", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000027D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000027E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027E", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000027F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000027F", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000280 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000280", resourceCulture);
            }
        }

        public static string REPORT_SER_00000281 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000281", resourceCulture);
            }
        }

        public static string REPORT_SER_00000282 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000282", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000283 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000283", resourceCulture);
            }
        }

        public static string REPORT_SER_00000284 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000284", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000285 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000285", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000286 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000286", resourceCulture);
            }
        }

        public static string REPORT_SER_00000287 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000287", resourceCulture);
            }
        }
        
        public static string REPORT_SER_00000288 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000288", resourceCulture);
            }
        }

        public static string REPORT_SER_00000289 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000289", resourceCulture);
            }
        }

        public static string REPORT_SER_0000028A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000028A", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000028B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000028B", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000028C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000028C", resourceCulture);
            }
        }

        public static string REPORT_SER_0000028D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000028D", resourceCulture);
            }
        }
        
        public static string REPORT_SER_0000028E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000028E", resourceCulture);
            }
        }
    }
}
