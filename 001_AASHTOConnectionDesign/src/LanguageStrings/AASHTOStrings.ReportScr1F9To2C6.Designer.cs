namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {
        
        public static string REPORT_SCR_000001F9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001F9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000001FF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000001FF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000200 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000200", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000201 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000201", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000202 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000202", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000203 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000203", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000204 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000204", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000205 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000205", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000206 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000206", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000207 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000207", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000208 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000208", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000209 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000209", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000020F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000020F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000210 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000210", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000211 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000211", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000212 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000212", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000213 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000213", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000214 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000214", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000215 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000215", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000216 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000216", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000217 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000217", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000218 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000218", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000219 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000219", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000021F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000021F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000220 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000220", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000221 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000221", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000222 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000222", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000223 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000223", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000224 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000224", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000225 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000225", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000226 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000226", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000227 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000227", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000228 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000228", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000229 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000229", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000022F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000022F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000230 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000230", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000231 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000231", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000232 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000232", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000233 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000233", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000234 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000234", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000235 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000235", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000236 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000236", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000237 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000237", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000238 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000238", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000239 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000239", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000023F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000023F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000240 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000240", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000241 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000241", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000242 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000242", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000243 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000243", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000244 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000244", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000245 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000245", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000246 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000246", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000247 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000247", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000248 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000248", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000249 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000249", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000024F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000024F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000250 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000250", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000251 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000251", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000252 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000252", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000253 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000253", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000254 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000254", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000255 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000255", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000256 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000256", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000257 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000257", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000258 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000258", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000259 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000259", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000025F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000025F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000260 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000260", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000261 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000261", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000262 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000262", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000263 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000263", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000264 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000264", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000265 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000265", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000266 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000266", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000267 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000267", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000268 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000268", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000269 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000269", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000026F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000026F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000270 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000270", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000271 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000271", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000272 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000272", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000273 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000273", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000274 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000274", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000275 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000275", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000276 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000276", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000277 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000277", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000278 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000278", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000279 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000279", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000027F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000027F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000280 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000280", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000281 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000281", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000282 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000282", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000283 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000283", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000284 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000284", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000285 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000285", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000286 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000286", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000287 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000287", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000288 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000288", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000289 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000289", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000028F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000028F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000290 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000290", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000291 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000291", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000292 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000292", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000293 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000293", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000294 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000294", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000295 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000295", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000296 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000296", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000297 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000297", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000298 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000298", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000299 {
            get {
                return ResourceManager.GetString("REPORT_SCR_00000299", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029A {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029B {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029C {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029D {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029E {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000029F {
            get {
                return ResourceManager.GetString("REPORT_SCR_0000029F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002A9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002A9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002AF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002AF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B6", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B7 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B7", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B8 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B8", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002B9 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002B9", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BA {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BA", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BB {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BB", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BC {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BC", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BD {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BD", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BE {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BE", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002BF {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002BF", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C0 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C0", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C1", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C2 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C2", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C3 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C3", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C4 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C4", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C5 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C5", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_000002C6 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000002C6", resourceCulture);
            }
        }
    }
}
