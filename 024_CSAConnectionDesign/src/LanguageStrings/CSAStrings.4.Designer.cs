namespace CSAConnectionDesign.LanguageStrings {
    public partial class CSAStrings {
        
        public static string REPORT_SER_000000B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000000B9", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BA", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BB", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BC", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BD", resourceCulture);
            }
        }
        
        public static string REPORT_SER_000000BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000000BE", resourceCulture);
            }
        }
    }
}
