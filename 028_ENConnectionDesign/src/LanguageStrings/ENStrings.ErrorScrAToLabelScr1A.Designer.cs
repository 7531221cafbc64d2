namespace ENConnectionDesign.LanguageStrings
{
    public partial class ENStrings
    {

        public static string ERROR_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000A", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000000B
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000B", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000000C
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000C", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000000D
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000D", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000000E
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000E", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000000F
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000000F", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000010
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000010", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000011
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000011", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000012", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000013", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000014", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000015", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000016
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000016", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000017
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000017", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000018
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000018", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000019
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000019", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001A
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001A", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001B
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001B", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001C
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001C", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001D
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001D", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001E
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001E", resourceCulture);
            }
        }

        public static string ERROR_SCR_0000001F
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000001F", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000020
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000020", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000021
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000021", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000022
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000022", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000023
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000023", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000024
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000024", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000025
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000025", resourceCulture);
            }
        }

        public static string ERROR_SCR_00000026
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000026", resourceCulture);
            }
        }

        public static string ERROR_SER_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000001", resourceCulture);
            }
        }

        public static string ERROR_SER_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000002", resourceCulture);
            }
        }

        public static string ERROR_SER_00000003
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000003", resourceCulture);
            }
        }

        public static string ERROR_SER_00000004
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000004", resourceCulture);
            }
        }

        public static string ERROR_SER_00000005
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000005", resourceCulture);
            }
        }

        public static string ERROR_SER_00000006
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000006", resourceCulture);
            }
        }

        public static string ERROR_SER_00000007
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000007", resourceCulture);
            }
        }

        public static string ERROR_SER_00000008
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000008", resourceCulture);
            }
        }

        public static string ERROR_SER_00000009
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_00000009", resourceCulture);
            }
        }

        public static string ERROR_SER_0000000A
        {
            get
            {
                return ResourceManager.GetString("ERROR_SER_0000000A", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000001", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000002", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000003", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000004", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000005", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000006", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000007", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000008", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000009", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000A", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000B", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000C", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000D", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000E", resourceCulture);
            }
        }

        public static string LABEL_CAR_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_0000000F", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000010", resourceCulture);
            }
        }

        public static string LABEL_CAR_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_CAR_00000011", resourceCulture);
            }
        }

        public static string LABEL_GON_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000001", resourceCulture);
            }
        }

        public static string LABEL_GON_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000002", resourceCulture);
            }
        }

        public static string LABEL_GON_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000003", resourceCulture);
            }
        }

        public static string LABEL_GON_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000004", resourceCulture);
            }
        }

        public static string LABEL_GON_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000005", resourceCulture);
            }
        }

        public static string LABEL_GON_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000006", resourceCulture);
            }
        }

        public static string LABEL_GON_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000007", resourceCulture);
            }
        }

        public static string LABEL_GON_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000008", resourceCulture);
            }
        }

        public static string LABEL_GON_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000009", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000A", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000B", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000C", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000D", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000E", resourceCulture);
            }
        }

        public static string LABEL_GON_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000000F", resourceCulture);
            }
        }

        public static string LABEL_GON_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000010", resourceCulture);
            }
        }

        public static string LABEL_GON_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000011", resourceCulture);
            }
        }

        public static string LABEL_GON_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000012", resourceCulture);
            }
        }

        public static string LABEL_GON_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000013", resourceCulture);
            }
        }

        public static string LABEL_GON_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000014", resourceCulture);
            }
        }

        public static string LABEL_GON_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000015", resourceCulture);
            }
        }

        public static string LABEL_GON_00000016
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000016", resourceCulture);
            }
        }

        public static string LABEL_GON_00000017
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000017", resourceCulture);
            }
        }

        public static string LABEL_GON_00000018
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000018", resourceCulture);
            }
        }

        public static string LABEL_GON_00000019
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000019", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001A
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001A", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001B
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001B", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001C
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001C", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001D
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001D", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001E
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001E", resourceCulture);
            }
        }

        public static string LABEL_GON_0000001F
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_0000001F", resourceCulture);
            }
        }

        public static string LABEL_GON_00000020
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000020", resourceCulture);
            }
        }

        public static string LABEL_GON_00000021
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000021", resourceCulture);
            }
        }

        public static string LABEL_GON_00000022
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000022", resourceCulture);
            }
        }

        public static string LABEL_GON_00000023
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000023", resourceCulture);
            }
        }

        public static string LABEL_GON_00000024
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000024", resourceCulture);
            }
        }

        public static string LABEL_GON_00000025
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000025", resourceCulture);
            }
        }

        public static string LABEL_GON_00000026
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000026", resourceCulture);
            }
        }

        public static string LABEL_GON_00000027
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000027", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000002", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000003", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000004", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000005", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000006", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000007", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000008", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000009", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000A", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000B", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000C", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000D", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000E", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000F", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000010", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000011", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000012", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000013", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000014", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000015", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000016
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000016", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000017
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000017", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000018
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000018", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000019
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000019", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001A
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001A", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001B
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001B", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001C
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001C", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001D
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001D", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001E
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001E", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000001F
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000001F", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000020
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000020", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000021
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000021", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000022
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000022", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000023
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000023", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000024
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000024", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000025
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000025", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000026
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000026", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000027
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000027", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000028
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000028", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000029
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000029", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002A
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002A", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002B
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002B", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002C
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002C", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002D
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002D", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002E
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002E", resourceCulture);
            }
        }

        public static string LABEL_JOA_0000002F
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000002F", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000030
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000030", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000031
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000031", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000032
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000032", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000033
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000033", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000034
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000034", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000035
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000035", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000036
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000036", resourceCulture);
            }
        }

        public static string LABEL_JOA_00000037
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000037", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000001", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000002", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000003", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000004", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000005", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000006", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000007", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000008", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000009", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000A", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000B", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000C", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000D", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000E", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000F", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000010", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000011", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000012", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000013", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000014", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000015", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000016
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000016", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000017
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000017", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000018
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000018", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000019
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000019", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001A
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001A", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001B
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001B", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001C
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001C", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001D
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001D", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001E
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001E", resourceCulture);
            }
        }

        public static string LABEL_MAR_0000001F
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000001F", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000020
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000020", resourceCulture);
            }
        }

        public static string LABEL_MAR_00000021
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000021", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000001", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000002", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000003", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000004", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000005", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000006", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000007", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000008", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000009", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000A", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000B", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000C", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000D", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000E", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000F", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000010", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000011", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000012", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000013", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000014", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000015", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000016
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000016", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000017
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000017", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000018
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000018", resourceCulture);
            }
        }

        public static string LABEL_SCR_00000019
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000019", resourceCulture);
            }
        }

        public static string LABEL_SCR_0000001A
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001A", resourceCulture);
            }
        }
    }
}
