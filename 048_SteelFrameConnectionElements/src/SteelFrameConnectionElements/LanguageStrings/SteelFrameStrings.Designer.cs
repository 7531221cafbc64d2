namespace SteelFrameConnectionElements.LanguageStrings
{
    using System.Diagnostics;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SteelFrameStrings
    {

        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SteelFrameStrings()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings", typeof(SteelFrameStrings).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Connector type not defined.
        /// </summary>
        public static string ERROR_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("ERROR_DEP_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No template matches the required model joint connector types.
        /// </summary>
        public static string ERROR_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} does not match with enum type {1}.
        /// </summary>
        public static string ERROR_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("ERROR_SCR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member properties.
        /// </summary>
        public static string LABEL_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_DEP_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stitch bolts.
        /// </summary>
        public static string LABEL_GON_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EJ.
        /// </summary>
        public static string LABEL_GON_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_GON_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel Frame Connection Elements.
        /// </summary>
        public static string LABEL_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connector dimensions.
        /// </summary>
        public static string LABEL_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connectors.
        /// </summary>
        public static string LABEL_JOA_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Members.
        /// </summary>
        public static string LABEL_JOA_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welds.
        /// </summary>
        public static string LABEL_JOA_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titles.
        /// </summary>
        public static string LABEL_JOA_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place markers.
        /// </summary>
        public static string LABEL_JOA_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axes.
        /// </summary>
        public static string LABEL_JOA_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member dimensions.
        /// </summary>
        public static string LABEL_JOA_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_JOA_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HCBB.
        /// </summary>
        public static string LABEL_MAR_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brace hole type.
        /// </summary>
        public static string LABEL_MAR_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member hole type.
        /// </summary>
        public static string LABEL_MAR_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main view.
        /// </summary>
        public static string LABEL_MAR_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right beam detail.
        /// </summary>
        public static string LABEL_MAR_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front beam detail.
        /// </summary>
        public static string LABEL_MAR_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Girder detail.
        /// </summary>
        public static string LABEL_MAR_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset detail.
        /// </summary>
        public static string LABEL_MAR_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam detail.
        /// </summary>
        public static string LABEL_MAR_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam on column flange detail.
        /// </summary>
        public static string LABEL_MAR_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam on column web detail.
        /// </summary>
        public static string LABEL_MAR_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structural type.
        /// </summary>
        public static string LABEL_MAR_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_MAR_0000000D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top connector.
        /// </summary>
        public static string LABEL_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lateral connector.
        /// </summary>
        public static string LABEL_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front connector.
        /// </summary>
        public static string LABEL_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom connector.
        /// </summary>
        public static string LABEL_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom view.
        /// </summary>
        public static string LABEL_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front view.
        /// </summary>
        public static string LABEL_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lateral view.
        /// </summary>
        public static string LABEL_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top view.
        /// </summary>
        public static string LABEL_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld setback.
        /// </summary>
        public static string LABEL_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld length.
        /// </summary>
        public static string LABEL_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchor detailing {0}.
        /// </summary>
        public static string LABEL_SCR_0000000B
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts.
        /// </summary>
        public static string LABEL_SCR_0000000C
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam hole type.
        /// </summary>
        public static string LABEL_SCR_0000000D
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connector hole type.
        /// </summary>
        public static string LABEL_SCR_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support hole type.
        /// </summary>
        public static string LABEL_SCR_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000000F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hole type.
        /// </summary>
        public static string LABEL_SCR_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direction slot.
        /// </summary>
        public static string LABEL_SCR_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld size pos text.
        /// </summary>
        public static string LABEL_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect sections by location list.
        /// </summary>
        public static string LABEL_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect welds by location list.
        /// </summary>
        public static string LABEL_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect bolts by location list.
        /// </summary>
        public static string LABEL_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect plates by location list.
        /// </summary>
        public static string LABEL_SCR_00000016
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect anchors by location list.
        /// </summary>
        public static string LABEL_SCR_00000017
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw dxf shape angle vert.
        /// </summary>
        public static string LABEL_SCR_00000018
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw dxf shape angle horz.
        /// </summary>
        public static string LABEL_SCR_00000019
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagram.
        /// </summary>
        public static string LABEL_SCR_0000001A
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haunch section.
        /// </summary>
        public static string LABEL_SCR_0000001B
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clip angle connector.
        /// </summary>
        public static string LABEL_SCR_0000001C
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single plate connector.
        /// </summary>
        public static string LABEL_SCR_0000001D
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directly welded connector.
        /// </summary>
        public static string LABEL_SCR_0000001E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Claw angles connector.
        /// </summary>
        public static string LABEL_SCR_0000001F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000001F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Splice plates connector.
        /// </summary>
        public static string LABEL_SCR_00000020
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directly bolted connector.
        /// </summary>
        public static string LABEL_SCR_00000021
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fillet directly welded connector.
        /// </summary>
        public static string LABEL_SCR_00000022
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main connector.
        /// </summary>
        public static string LABEL_SCR_00000023
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset diagram.
        /// </summary>
        public static string LABEL_SCR_00000024
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design standard.
        /// </summary>
        public static string LABEL_SCR_00000025
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connector type description.
        /// </summary>
        public static string LABEL_SCR_00000026
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joint type description.
        /// </summary>
        public static string LABEL_SCR_00000027
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connector.
        /// </summary>
        public static string LABEL_SCR_00000028
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to girder.
        /// </summary>
        public static string LABEL_SCR_0000002E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000002E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to column web.
        /// </summary>
        public static string LABEL_SCR_0000002F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000002F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to column flange.
        /// </summary>
        public static string LABEL_SCR_00000030
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column splice.
        /// </summary>
        public static string LABEL_SCR_00000031
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam splice.
        /// </summary>
        public static string LABEL_SCR_00000032
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column cap.
        /// </summary>
        public static string LABEL_SCR_00000033
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column beam braces.
        /// </summary>
        public static string LABEL_SCR_00000034
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chevron braces.
        /// </summary>
        public static string LABEL_SCR_00000035
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical X braces.
        /// </summary>
        public static string LABEL_SCR_00000036
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BG.
        /// </summary>
        public static string LABEL_SCR_00000038
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BCW.
        /// </summary>
        public static string LABEL_SCR_00000039
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BCF.
        /// </summary>
        public static string LABEL_SCR_0000003A
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CS.
        /// </summary>
        public static string LABEL_SCR_0000003B
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BS.
        /// </summary>
        public static string LABEL_SCR_0000003C
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC.
        /// </summary>
        public static string LABEL_SCR_0000003D
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CBB.
        /// </summary>
        public static string LABEL_SCR_0000003E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHB.
        /// </summary>
        public static string LABEL_SCR_0000003F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_0000003F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VXB.
        /// </summary>
        public static string LABEL_SCR_00000040
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CB.
        /// </summary>
        public static string LABEL_SCR_00000041
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column to base.
        /// </summary>
        public static string LABEL_SCR_00000042
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolted end plate connector.
        /// </summary>
        public static string LABEL_SCR_00000044
        {
            get
            {
                return ResourceManager.GetString("LABEL_SCR_00000044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal X braces.
        /// </summary>
        public static string LABEL_SER_00000001
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HXB.
        /// </summary>
        public static string LABEL_SER_00000002
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal column beam braces.
        /// </summary>
        public static string LABEL_SER_00000003
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal beam beam braces.
        /// </summary>
        public static string LABEL_SER_00000004
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HBBB.
        /// </summary>
        public static string LABEL_SER_00000005
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chord branches.
        /// </summary>
        public static string LABEL_SER_00000006
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHBR.
        /// </summary>
        public static string LABEL_SER_00000007
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper right branch detail.
        /// </summary>
        public static string LABEL_SER_0000000E
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_0000000E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper branch detail.
        /// </summary>
        public static string LABEL_SER_0000000F
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_0000000F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper left branch detail.
        /// </summary>
        public static string LABEL_SER_00000010
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower left branch detail.
        /// </summary>
        public static string LABEL_SER_00000011
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower branch detail.
        /// </summary>
        public static string LABEL_SER_00000012
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower right branch detail.
        /// </summary>
        public static string LABEL_SER_00000013
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper gusset detail.
        /// </summary>
        public static string LABEL_SER_00000014
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower gusset detail.
        /// </summary>
        public static string LABEL_SER_00000015
        {
            get
            {
                return ResourceManager.GetString("LABEL_SER_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neutral axis location.
        /// </summary>
        public static string REPORT_CAR_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_CAR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tubular.
        /// </summary>
        public static string REPORT_DEP_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection.
        /// </summary>
        public static string REPORT_DEP_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applicability limits.
        /// </summary>
        public static string REPORT_DEP_00000003
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top interface.
        /// </summary>
        public static string REPORT_DEP_00000004
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom interface.
        /// </summary>
        public static string REPORT_DEP_00000005
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right branch.
        /// </summary>
        public static string REPORT_DEP_00000006
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical branch.
        /// </summary>
        public static string REPORT_DEP_00000007
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left branch.
        /// </summary>
        public static string REPORT_DEP_00000008
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y connection classification.
        /// </summary>
        public static string REPORT_DEP_00000009
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y connection branch 1.
        /// </summary>
        public static string REPORT_DEP_0000000A
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y connection branch 2.
        /// </summary>
        public static string REPORT_DEP_0000000B
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y connection branch 3.
        /// </summary>
        public static string REPORT_DEP_0000000C
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y connection branch 4.
        /// </summary>
        public static string REPORT_DEP_0000000D
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection classification.
        /// </summary>
        public static string REPORT_DEP_0000000E
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K gap connection branch 1.
        /// </summary>
        public static string REPORT_DEP_0000000F
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000000F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K gap connection branch 2.
        /// </summary>
        public static string REPORT_DEP_00000010
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K gap connection branch 3.
        /// </summary>
        public static string REPORT_DEP_00000011
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K gap connection branch 4.
        /// </summary>
        public static string REPORT_DEP_00000012
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection branch 1.
        /// </summary>
        public static string REPORT_DEP_00000013
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection branch 2.
        /// </summary>
        public static string REPORT_DEP_00000014
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection branch 3.
        /// </summary>
        public static string REPORT_DEP_00000015
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X connection branch 4.
        /// </summary>
        public static string REPORT_DEP_00000016
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K overlapped connection branch 1 2.
        /// </summary>
        public static string REPORT_DEP_00000017
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K overlapped connection branch 1 3.
        /// </summary>
        public static string REPORT_DEP_00000018
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K overlapped connection branch 2 3.
        /// </summary>
        public static string REPORT_DEP_00000019
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K overlapped connection branch 3 4.
        /// </summary>
        public static string REPORT_DEP_0000001A
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 1.
        /// </summary>
        public static string REPORT_DEP_0000001B
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 2.
        /// </summary>
        public static string REPORT_DEP_0000001C
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 3.
        /// </summary>
        public static string REPORT_DEP_0000001D
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 4.
        /// </summary>
        public static string REPORT_DEP_0000001E
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 5.
        /// </summary>
        public static string REPORT_DEP_0000001F
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_0000001F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 6.
        /// </summary>
        public static string REPORT_DEP_00000020
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 7.
        /// </summary>
        public static string REPORT_DEP_00000021
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection branch interaction 8.
        /// </summary>
        public static string REPORT_DEP_00000022
        {
            get
            {
                return ResourceManager.GetString("REPORT_DEP_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty joint.
        /// </summary>
        public static string REPORT_GON_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_GON_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper right.
        /// </summary>
        public static string REPORT_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper left.
        /// </summary>
        public static string REPORT_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower left.
        /// </summary>
        public static string REPORT_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower right.
        /// </summary>
        public static string REPORT_JOA_00000004
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base plate.
        /// </summary>
        public static string REPORT_JOA_00000005
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concrete stress.
        /// </summary>
        public static string REPORT_JOA_00000006
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchors tension.
        /// </summary>
        public static string REPORT_JOA_00000007
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular plate Ø{0} x {1}.
        /// </summary>
        public static string REPORT_JOA_00000008
        {
            get
            {
                return ResourceManager.GetString("REPORT_JOA_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right beam.
        /// </summary>
        public static string REPORT_MAR_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_MAR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front beam.
        /// </summary>
        public static string REPORT_MAR_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_MAR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front column.
        /// </summary>
        public static string REPORT_MAR_00000003
        {
            get
            {
                return ResourceManager.GetString("REPORT_MAR_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member.
        /// </summary>
        public static string REPORT_MAR_00000004
        {
            get
            {
                return ResourceManager.GetString("REPORT_MAR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both members.
        /// </summary>
        public static string REPORT_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both members top.
        /// </summary>
        public static string REPORT_SCR_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both members bottom.
        /// </summary>
        public static string REPORT_SCR_00000003
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam side.
        /// </summary>
        public static string REPORT_SCR_00000004
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam side top.
        /// </summary>
        public static string REPORT_SCR_00000005
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam side bottom.
        /// </summary>
        public static string REPORT_SCR_00000006
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support side.
        /// </summary>
        public static string REPORT_SCR_00000007
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support side top.
        /// </summary>
        public static string REPORT_SCR_00000008
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support side bottom.
        /// </summary>
        public static string REPORT_SCR_00000009
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column base.
        /// </summary>
        public static string REPORT_SCR_0000000A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Major.
        /// </summary>
        public static string REPORT_SCR_00000012
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minor.
        /// </summary>
        public static string REPORT_SCR_00000013
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string REPORT_SCR_00000014
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biaxial.
        /// </summary>
        public static string REPORT_SCR_00000015
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear.
        /// </summary>
        public static string REPORT_SCR_00000022
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moment.
        /// </summary>
        public static string REPORT_SCR_00000023
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset.
        /// </summary>
        public static string REPORT_SCR_00000024
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combined.
        /// </summary>
        public static string REPORT_SCR_00000025
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to girder.
        /// </summary>
        public static string REPORT_SCR_00000026
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to column web.
        /// </summary>
        public static string REPORT_SCR_00000027
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam to column flange.
        /// </summary>
        public static string REPORT_SCR_00000028
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column splice.
        /// </summary>
        public static string REPORT_SCR_00000029
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam splice.
        /// </summary>
        public static string REPORT_SCR_0000002A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column cap.
        /// </summary>
        public static string REPORT_SCR_0000002B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column beam braces.
        /// </summary>
        public static string REPORT_SCR_0000002C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chevron braces.
        /// </summary>
        public static string REPORT_SCR_0000002D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X braces.
        /// </summary>
        public static string REPORT_SCR_0000002E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column to base.
        /// </summary>
        public static string REPORT_SCR_0000002F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000002F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angle of neutral axis.
        /// </summary>
        public static string REPORT_SCR_00000040
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing length.
        /// </summary>
        public static string REPORT_SCR_00000041
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom column data.
        /// </summary>
        public static string REPORT_SCR_00000042
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brace.
        /// </summary>
        public static string REPORT_SCR_00000043
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacities.
        /// </summary>
        public static string REPORT_SCR_00000044
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Claw angle connection.
        /// </summary>
        public static string REPORT_SCR_00000045
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clip angle connection.
        /// </summary>
        public static string REPORT_SCR_00000046
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimensions.
        /// </summary>
        public static string REPORT_SCR_00000047
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directly bolted plate connection.
        /// </summary>
        public static string REPORT_SCR_00000048
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directly welded plate connection.
        /// </summary>
        public static string REPORT_SCR_00000049
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left side beam.
        /// </summary>
        public static string REPORT_SCR_0000004A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum anchor tension.
        /// </summary>
        public static string REPORT_SCR_0000004B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum concrete stress.
        /// </summary>
        public static string REPORT_SCR_0000004C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum anchor tension.
        /// </summary>
        public static string REPORT_SCR_0000004D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum concrete stress.
        /// </summary>
        public static string REPORT_SCR_0000004E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other references.
        /// </summary>
        public static string REPORT_SCR_0000004F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000004F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinforcement plate.
        /// </summary>
        public static string REPORT_SCR_00000050
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinforcement plate.
        /// </summary>
        public static string REPORT_SCR_00000051
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required strength.
        /// </summary>
        public static string REPORT_SCR_00000052
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right side beam.
        /// </summary>
        public static string REPORT_SCR_00000053
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single plate connection.
        /// </summary>
        public static string REPORT_SCR_00000054
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Splice plate connection.
        /// </summary>
        public static string REPORT_SCR_00000055
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thickness.
        /// </summary>
        public static string REPORT_SCR_00000056
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum compression: {0}.
        /// </summary>
        public static string REPORT_SCR_00000057
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum compression and tension: {0}.
        /// </summary>
        public static string REPORT_SCR_00000058
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum tension: {0}.
        /// </summary>
        public static string REPORT_SCR_00000059
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top column data.
        /// </summary>
        public static string REPORT_SCR_0000005A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PL {0} x {1} x {2}.
        /// </summary>
        public static string REPORT_SCR_0000005B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sections detail.
        /// </summary>
        public static string REPORT_SCR_0000005C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plates detail.
        /// </summary>
        public static string REPORT_SCR_0000005D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts detail.
        /// </summary>
        public static string REPORT_SCR_0000005E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchors detail.
        /// </summary>
        public static string REPORT_SCR_0000005F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000005F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welds detail.
        /// </summary>
        public static string REPORT_SCR_00000060
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections joints summary.
        /// </summary>
        public static string REPORT_SCR_00000061
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchor.
        /// </summary>
        public static string REPORT_SCR_00000062
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transversal.
        /// </summary>
        public static string REPORT_SCR_00000063
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Longitudinal.
        /// </summary>
        public static string REPORT_SCR_00000064
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchor shear.
        /// </summary>
        public static string REPORT_SCR_00000065
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchor tension.
        /// </summary>
        public static string REPORT_SCR_00000066
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchor tensions table.
        /// </summary>
        public static string REPORT_SCR_00000067
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string REPORT_SCR_00000068
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        public static string REPORT_SCR_0000006A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        public static string REPORT_SCR_0000006B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string REPORT_SCR_0000006C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom.
        /// </summary>
        public static string REPORT_SCR_0000006D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper right beam.
        /// </summary>
        public static string REPORT_SCR_0000006E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper right column.
        /// </summary>
        public static string REPORT_SCR_0000006F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000006F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper left beam.
        /// </summary>
        public static string REPORT_SCR_00000070
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper left column.
        /// </summary>
        public static string REPORT_SCR_00000071
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower left beam.
        /// </summary>
        public static string REPORT_SCR_00000072
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower left column.
        /// </summary>
        public static string REPORT_SCR_00000073
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower right beam.
        /// </summary>
        public static string REPORT_SCR_00000074
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower right column.
        /// </summary>
        public static string REPORT_SCR_00000075
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right column.
        /// </summary>
        public static string REPORT_SCR_00000076
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left column.
        /// </summary>
        public static string REPORT_SCR_00000077
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper beam.
        /// </summary>
        public static string REPORT_SCR_00000078
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower beam.
        /// </summary>
        public static string REPORT_SCR_00000079
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_00000079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right base.
        /// </summary>
        public static string REPORT_SCR_0000007A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left base.
        /// </summary>
        public static string REPORT_SCR_0000007B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads.
        /// </summary>
        public static string REPORT_SCR_0000007C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolted end plate connection.
        /// </summary>
        public static string REPORT_SCR_0000007D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted plate connection.
        /// </summary>
        public static string REPORT_SCR_0000007E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted tee connection.
        /// </summary>
        public static string REPORT_SCR_0000007F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SCR_0000007F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside.
        /// </summary>
        public static string REPORT_SER_00000001
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inside.
        /// </summary>
        public static string REPORT_SER_00000002
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal column beams brace.
        /// </summary>
        public static string REPORT_SER_00000007
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal beams brace.
        /// </summary>
        public static string REPORT_SER_00000008
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal X braces.
        /// </summary>
        public static string REPORT_SER_00000009
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front right brace.
        /// </summary>
        public static string REPORT_SER_0000000A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rear right brace.
        /// </summary>
        public static string REPORT_SER_0000000B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front left brace.
        /// </summary>
        public static string REPORT_SER_0000000C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rear left brace.
        /// </summary>
        public static string REPORT_SER_0000000D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front right.
        /// </summary>
        public static string REPORT_SER_0000000E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rear right.
        /// </summary>
        public static string REPORT_SER_0000000F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000000F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front left.
        /// </summary>
        public static string REPORT_SER_00000010
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rear left.
        /// </summary>
        public static string REPORT_SER_00000011
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted plate forked connection.
        /// </summary>
        public static string REPORT_SER_00000012
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted tee forked connection.
        /// </summary>
        public static string REPORT_SER_00000013
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted plate with covers connection.
        /// </summary>
        public static string REPORT_SER_00000014
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted tee with covers connection.
        /// </summary>
        public static string REPORT_SER_00000015
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hollow section bolted flattened.
        /// </summary>
        public static string REPORT_SER_00000016
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper.
        /// </summary>
        public static string REPORT_SER_00000017
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower.
        /// </summary>
        public static string REPORT_SER_00000018
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chord branches.
        /// </summary>
        public static string REPORT_SER_00000019
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chord.
        /// </summary>
        public static string REPORT_SER_0000001A
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch.
        /// </summary>
        public static string REPORT_SER_0000001B
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        public static string REPORT_SER_0000001C
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axial.
        /// </summary>
        public static string REPORT_SER_0000001D
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage.
        /// </summary>
        public static string REPORT_SER_0000001E
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K connection classification.
        /// </summary>
        public static string REPORT_SER_0000001F
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_0000001F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbalanced horizontal forces.
        /// </summary>
        public static string REPORT_SER_00000020
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbalanced vertical forces.
        /// </summary>
        public static string REPORT_SER_00000021
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbalanced in plane moments.
        /// </summary>
        public static string REPORT_SER_00000022
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 1 number location.
        /// </summary>
        public static string REPORT_SER_00000023
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 2 number location.
        /// </summary>
        public static string REPORT_SER_00000024
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 3 number location.
        /// </summary>
        public static string REPORT_SER_00000025
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 4 number location.
        /// </summary>
        public static string REPORT_SER_00000026
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 5 number location.
        /// </summary>
        public static string REPORT_SER_00000027
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch 6 number location.
        /// </summary>
        public static string REPORT_SER_00000028
        {
            get
            {
                return ResourceManager.GetString("REPORT_SER_00000028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimensions.
        /// </summary>
        public static string TITLE_JOA_00000001
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geometry.
        /// </summary>
        public static string TITLE_JOA_00000002
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labels.
        /// </summary>
        public static string TITLE_JOA_00000003
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference lines.
        /// </summary>
        public static string TITLE_JOA_00000004
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials.
        /// </summary>
        public static string TITLE_JOA_00000005
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welds.
        /// </summary>
        public static string TITLE_JOA_00000006
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sections.
        /// </summary>
        public static string TITLE_JOA_00000007
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts.
        /// </summary>
        public static string TITLE_JOA_00000008
        {
            get
            {
                return ResourceManager.GetString("TITLE_JOA_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anchors.
        /// </summary>
        public static string TITLE_SCR_00000001
        {
            get
            {
                return ResourceManager.GetString("TITLE_SCR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail rear right brace.
        /// </summary>
        public static string TITLE_SER_00000001
        {
            get
            {
                return ResourceManager.GetString("TITLE_SER_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail front right brace.
        /// </summary>
        public static string TITLE_SER_00000002
        {
            get
            {
                return ResourceManager.GetString("TITLE_SER_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail rear left brace.
        /// </summary>
        public static string TITLE_SER_00000003
        {
            get
            {
                return ResourceManager.GetString("TITLE_SER_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail front left brace.
        /// </summary>
        public static string TITLE_SER_00000004
        {
            get
            {
                return ResourceManager.GetString("TITLE_SER_00000004", resourceCulture);
            }
        }
    }
}
