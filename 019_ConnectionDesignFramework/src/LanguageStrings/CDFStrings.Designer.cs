namespace ConnectionDesignFramework.LanguageStrings
{
    using System.Diagnostics;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CDFStrings
    {

        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CDFStrings()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ConnectionDesignFramework.LanguageStrings.Resources.CDFStrings", typeof(CDFStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string BUTTON_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000001", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000002", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000003", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000004", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000005", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000006", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000007", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000008", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_00000009", resourceCulture);
            }
        }
        
        public static string BUTTON_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("BUTTON_SCR_0000000A", resourceCulture);
            }
        }
        
        public static string CHECKBOX_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("CHECKBOX_SCR_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("DROPDOWN_SCR_00000001", resourceCulture);
            }
        }
        
        public static string DROPDOWN_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("DROPDOWN_SCR_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_DEP_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_DEP_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_DEP_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_JOA_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_JOA_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("ERROR_JOA_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_ROD_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_ROD_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_ROD_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_ROD_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_ROD_00000003
        {
            get
            {
                return ResourceManager.GetString("ERROR_ROD_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000001", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000002", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000003", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000004", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000005", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000006", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000007", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000008", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000009", resourceCulture);
            }
        }
        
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
        
        public static string ERROR_SCR_00000027
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000027", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000028
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000028", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000029
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000029", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002A
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002A", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002B
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002B", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002C
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002C", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002D
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002D", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002E
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002E", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_0000002F
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_0000002F", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000030
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000030", resourceCulture);
            }
        }
        
        public static string ERROR_SCR_00000031
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000031", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000001", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000002", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000003", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000004", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000005", resourceCulture);
            }
        }
        
        public static string GROUPBOX_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("GROUPBOX_SCR_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000001", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000002", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000003", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000004", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000005", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000006", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000007", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000008", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000009", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000A", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000B", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000C", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000D", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000E", resourceCulture);
            }
        }
        
        public static string LABEL_DEP_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_0000000F", resourceCulture);
            }
        }
        
        public static string LABEL_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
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
        public static string MESSAGE_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_JOA_00000001", resourceCulture);
            }
        }
        
        public static string MESSAGE_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_JOA_00000002", resourceCulture);
            }
        }
        
        public static string MESSAGE_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_JOA_00000003", resourceCulture);
            }
        }
        
        public static string MESSAGE_JOA_00000004
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_JOA_00000004", resourceCulture);
            }
        }
        
        public static string MESSAGE_JOA_00000005
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_JOA_00000005", resourceCulture);
            }
        }
        
        public static string MESSAGE_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SCR_00000001", resourceCulture);
            }
        }
        
        public static string MESSAGE_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SCR_00000002", resourceCulture);
            }
        }
        
        public static string MESSAGE_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SCR_00000004", resourceCulture);
            }
        }
        
        public static string MESSAGE_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SCR_00000005", resourceCulture);
            }
        }
        
        public static string MESSAGE_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SCR_00000006", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000001", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000002", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000003", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000004", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000005", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000006", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000007", resourceCulture);
            }
        }
        
        public static string RADIO_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("RADIO_SCR_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000001", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000002", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000003", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000004", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000005", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000006", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000007", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000008", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000009", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000000F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000010
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000010", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000011
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000011", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000012", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000013", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000014", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000015", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000016
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000016", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000017
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000017", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000018
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000018", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000019
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000019", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001A", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001B", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001C", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001D", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001E", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_0000001F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000001F", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000020
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000020", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000021
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000021", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000022
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000022", resourceCulture);
            }
        }
        
        public static string REPORT_SCR_00000023
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000023", resourceCulture);
            }
        }
        
        public static string TITLE_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000001", resourceCulture);
            }
        }
        
        public static string TITLE_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000002", resourceCulture);
            }
        }
        
        public static string TITLE_MAR_00000001
        {
            get
            {
                return ResourceManager.GetString("TITLE_MAR_00000001", resourceCulture);
            }
        }
        
        public static string TITLE_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("TITLE_SCR_00000002", resourceCulture);
            }
        }
        
        public static string TOOLTIP_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_DEP_00000001", resourceCulture);
            }
        }
        
        public static string TOOLTIP_DEP_00000002
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_DEP_00000002", resourceCulture);
            }
        }
        
        public static string TOOLTIP_DEP_00000003
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_DEP_00000003", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000001", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000002", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000003", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000004", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000005", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000006", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000007", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000008", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000009", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000A", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000B
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000B", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000C
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000C", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000D
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000D", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000E
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000E", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000000F
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000000F", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000010
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000010", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000011
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000011", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000012", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000013", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000014", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000015", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000016
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000016", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000017
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000017", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000018
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000018", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_00000019
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_00000019", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SCR_0000001A
        {
            get
            {
                return ResourceManager.GetString("TOOLTIP_SCR_0000001A", resourceCulture);
            }
        }
    }
}
