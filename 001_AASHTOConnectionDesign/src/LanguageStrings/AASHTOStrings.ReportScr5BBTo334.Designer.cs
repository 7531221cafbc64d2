namespace AASHTOConnectionDesign.LanguageStrings {
    public partial class AASHTOStrings {
        
		public static string REPORT_SCR_000005BB {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005BB", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005BC {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005BC", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005BD {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005BD", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005BE {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005BE", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005BF {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005BF", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C0 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C0", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C1 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C1", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C2 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C2", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C3 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C3", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C4 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C4", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C5 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C5", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C6 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C6", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C7 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C7", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C8 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C8", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005C9 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005C9", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CA {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CA", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CB {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CB", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CC {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CC", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CD {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CD", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CE {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CE", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005CF {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005CF", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D0 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D0", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D1 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D1", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D2 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D2", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D3 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D3", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D4 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D4", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D5 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D5", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D6 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D6", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D7 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D7", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D8 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D8", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005D9 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005D9", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DA {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DA", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DB {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DB", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DC {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DC", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DD {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DD", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DE {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DE", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005DF {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005DF", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005E0 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005E0", resourceCulture);
			}
		}

        public static string REPORT_SCR_000005E1 {
            get {
                return ResourceManager.GetString("REPORT_SCR_000005E1", resourceCulture);
            }
        }
		
		public static string REPORT_SCR_000005E2
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E2", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005E3
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E3", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005E4
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E4", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005E5 {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005E5", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005E6
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E6", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005E7
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E7", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005E8
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E8", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005E9
		{
			get
			{
				return ResourceManager.GetString("REPORT_SCR_000005E9", resourceCulture);
			}
		}

		public static string REPORT_SCR_000005EA {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005EA", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005EB {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005EB", resourceCulture);
			}
		}
		
		public static string REPORT_SCR_000005EC {
			get {
				return ResourceManager.GetString("REPORT_SCR_000005EC", resourceCulture);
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
		
		public static string REPORT_SER_00000009 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000009", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000A {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000A", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000B {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000B", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000C {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000C", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000D {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000D", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000E {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000E", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000000F {
			get {
				return ResourceManager.GetString("REPORT_SER_0000000F", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000010 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000010", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000011 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000011", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000012 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000012", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000013 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000013", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000014 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000014", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000015 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000015", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000016 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000016", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000017 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000017", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000018 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000018", resourceCulture);
			}
		}
		
		public static string REPORT_SER_00000019 {
			get {
				return ResourceManager.GetString("REPORT_SER_00000019", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000001A {
			get {
				return ResourceManager.GetString("REPORT_SER_0000001A", resourceCulture);
			}
		}
		
		public static string REPORT_SER_0000001B
		{
			get
			{
				return ResourceManager.GetString("REPORT_SER_0000001B", resourceCulture);
			}
		}

		public static string REPORT_VOY_00000001 {
			get {
				return ResourceManager.GetString("REPORT_VOY_00000001", resourceCulture);
			}
		}

		/// <summary>
		///  Looks up a localized string similar to Pu
		/// </summary>
		public static string Pu {
			get {
				return ResourceManager.GetString("Pu", resourceCulture);
			}
		}

		/// <summary>
		///  Looks up a localized string similar to Mu33
		/// </summary>
		public static string Mu33 {
			get {
				return ResourceManager.GetString("Mu33", resourceCulture);
			}
		}

		/// <summary>
		///  Looks up a localized string similar to Mu22
		/// </summary>
		public static string Mu22 {
			get {
				return ResourceManager.GetString("Mu22", resourceCulture);
			}
		}

		public static string REPORT_SCR_00000334 {
			get {
				return ResourceManager.GetString("REPORT_SCR_00000334", resourceCulture);
			}
		}
    }
}
