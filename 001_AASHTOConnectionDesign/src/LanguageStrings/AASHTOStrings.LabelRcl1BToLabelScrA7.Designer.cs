namespace AASHTOConnectionDesign.LanguageStrings {
    using System;
    
    
    public partial class AASHTOStrings {
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate is not welded on welded side.
        /// </summary>
        /// <remarks>LABEL_RCL_0000001B</remarks>
        public static string LABEL_RCL_0000001B {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate rotation is not parallel to column&apos;s major axis.
        /// </summary>
        /// <remarks>LABEL_RCL_0000001C</remarks>
        public static string LABEL_RCL_0000001C {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_0000001D</remarks>
        public static string LABEL_RCL_0000001D {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_0000001E</remarks>
        public static string LABEL_RCL_0000001E {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Numbers of Rows of bolts shall not less than 4..
        /// </summary>
        /// <remarks>LABEL_RCL_0000001F</remarks>
        public static string LABEL_RCL_0000001F {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000001F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Type of welding rod is not defined..
        /// </summary>
        /// <remarks>LABEL_RCL_00000020</remarks>
        public static string LABEL_RCL_00000020 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Diameter of circular opening shall be greater than 1.1 inch..
        /// </summary>
        /// <remarks>LABEL_RCL_00000021</remarks>
        public static string LABEL_RCL_00000021 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000021", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Lateral distance between bolts is less than 3 times of diameter of bolt..
        /// </summary>
        /// <remarks>LABEL_RCL_00000022</remarks>
        public static string LABEL_RCL_00000022 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum distance between group of bolts shall be twice the diameter of copes..
        /// </summary>
        /// <remarks>LABEL_RCL_00000023</remarks>
        public static string LABEL_RCL_00000023 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000023", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Edge distance of pitch row shall be greater than 1.1 inch..
        /// </summary>
        /// <remarks>LABEL_RCL_00000024</remarks>
        public static string LABEL_RCL_00000024 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000024", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Horizontal edge distance of bolts shall be greater than 1.1 inch.
        /// </summary>
        /// <remarks>LABEL_RCL_00000025</remarks>
        public static string LABEL_RCL_00000025 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000025", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Vertical edge distance of bolts shall be greater than 1.3 inch.
        /// </summary>
        /// <remarks>LABEL_RCL_00000026</remarks>
        public static string LABEL_RCL_00000026 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000026", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Number of bolts shall not be less than 2.
        /// </summary>
        /// <remarks>LABEL_RCL_00000027</remarks>
        public static string LABEL_RCL_00000027 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000027", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maximum horizontal distance between bolts is greater than allowable AASHTO distance.
        /// </summary>
        /// <remarks>LABEL_RCL_00000028</remarks>
        public static string LABEL_RCL_00000028 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000028", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Base plate of Column has more than one bolt set.
        /// </summary>
        /// <remarks>LABEL_RCL_00000029</remarks>
        public static string LABEL_RCL_00000029 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000029", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Base plate is out of bounds.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002A</remarks>
        public static string LABEL_RCL_0000002A {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maximum spacing between bolt groups is greater than maximum AASHTO distance.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002B</remarks>
        public static string LABEL_RCL_0000002B {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance of bolts shall greater than 1.125 inch.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002C</remarks>
        public static string LABEL_RCL_0000002C {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Type of coping is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002D</remarks>
        public static string LABEL_RCL_0000002D {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Coping is not associated with a Girder&apos;s web.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002E</remarks>
        public static string LABEL_RCL_0000002E {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Radius of Coping is not associated with a mill.
        /// </summary>
        /// <remarks>LABEL_RCL_0000002F</remarks>
        public static string LABEL_RCL_0000002F {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000002F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web depth of Girder is not associated with a mill.
        /// </summary>
        /// <remarks>LABEL_RCL_00000030</remarks>
        public static string LABEL_RCL_00000030 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000030", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Extra copes grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_00000031</remarks>
        public static string LABEL_RCL_00000031 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000031", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Row locations shall not be negative values.
        /// </summary>
        /// <remarks>LABEL_RCL_00000032</remarks>
        public static string LABEL_RCL_00000032 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000032", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Row locations shall not be negative values.
        /// </summary>
        /// <remarks>LABEL_RCL_00000033</remarks>
        public static string LABEL_RCL_00000033 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000033", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Tack weld is not defined..
        /// </summary>
        /// <remarks>LABEL_RCL_00000034</remarks>
        public static string LABEL_RCL_00000034 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000034", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web thickness of coped member is different than having web thickness associate with AASHTO tables.
        /// </summary>
        /// <remarks>LABEL_RCL_00000035</remarks>
        public static string LABEL_RCL_00000035 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000035", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Diameter of copes should be 1/4 inch greater than diameter of copes..
        /// </summary>
        /// <remarks>LABEL_RCL_00000036</remarks>
        public static string LABEL_RCL_00000036 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000036", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Main bolt grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_00000037</remarks>
        public static string LABEL_RCL_00000037 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000037", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolt grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_00000038</remarks>
        public static string LABEL_RCL_00000038 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000038", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolt grade is not defined.
        /// </summary>
        /// <remarks>LABEL_RCL_00000039</remarks>
        public static string LABEL_RCL_00000039 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000039", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Wide Flange shall be selected from Pre heat temperature methods for field weld..
        /// </summary>
        /// <remarks>LABEL_RCL_0000003A</remarks>
        public static string LABEL_RCL_0000003A {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of stiffener shall be minimum height of girder&apos;s web.
        /// </summary>
        /// <remarks>LABEL_RCL_0000003B</remarks>
        public static string LABEL_RCL_0000003B {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Quantity of stiffener shall be minimum one..
        /// </summary>
        /// <remarks>LABEL_RCL_0000003C</remarks>
        public static string LABEL_RCL_0000003C {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of stiffener should meet the requirement.
        /// </summary>
        /// <remarks>LABEL_RCL_0000003D</remarks>
        public static string LABEL_RCL_0000003D {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum height of stiffener shall be equal to girder&apos;s web height.
        /// </summary>
        /// <remarks>LABEL_RCL_0000003E</remarks>
        public static string LABEL_RCL_0000003E {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of stiffener should meet the requirement AASHTO Table 12.10-3.
        /// </summary>
        /// <remarks>LABEL_RCL_0000003F</remarks>
        public static string LABEL_RCL_0000003F {
            get {
                return ResourceManager.GetString("LABEL_RCL_0000003F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance of bolts shall be greater than 1.26 inch.
        /// </summary>
        /// <remarks>LABEL_RCL_00000040</remarks>
        public static string LABEL_RCL_00000040 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of angle clip shall not exceed the distance between toe of beam&apos;s flanges..
        /// </summary>
        /// <remarks>LABEL_RCL_00000041</remarks>
        public static string LABEL_RCL_00000041 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000041", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Width of angle clip shall not exceed the distance between assumed centerline of the girder&apos;s web to the angle&apos;s heel..
        /// </summary>
        /// <remarks>LABEL_RCL_00000042</remarks>
        public static string LABEL_RCL_00000042 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000042", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web&apos;s givens properties shall meet the requirement for coped member according to AASHTO T12.10-2 and T12.10-4. .
        /// </summary>
        /// <remarks>LABEL_RCL_00000043</remarks>
        public static string LABEL_RCL_00000043 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000043", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web gap distance shall not be less than 1/8&quot;.
        /// </summary>
        /// <remarks>LABEL_RCL_00000044</remarks>
        public static string LABEL_RCL_00000044 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000044", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to  Width of angle clip shall be kept a limit that angle&apos;s heel shall not go over the center of web. 
        ///.
        /// </summary>
        /// <remarks>LABEL_RCL_00000045</remarks>
        public static string LABEL_RCL_00000045 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000045", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Elements.
        /// </summary>
        /// <remarks>LABEL_RCL_00000047</remarks>
        public static string LABEL_RCL_00000047 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000047", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum weld distance from the line to corner of steel angle is not 1&quot;.
        /// </summary>
        /// <remarks>LABEL_RCL_00000046</remarks>
        public static string LABEL_RCL_00000046 {
            get {
                return ResourceManager.GetString("LABEL_RCL_00000046", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Coup Web Thickness is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_00000001</remarks>
        public static string LABEL_SCR_00000001 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate is not welded on welded side.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000002</remarks>
        public static string LABEL_SCR_00000002 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate rotation is not parallel to column&apos;s major axis.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000003</remarks>
        public static string LABEL_SCR_00000003 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000004</remarks>
        public static string LABEL_SCR_00000004 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000005</remarks>
        public static string LABEL_SCR_00000005 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Numbers of Rows of bolts shall not less than 4.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000006</remarks>
        public static string LABEL_SCR_00000006 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Type of welding rod is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000007</remarks>
        public static string LABEL_SCR_00000007 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Diameter of circular opening shall be greater than 1.1 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000008</remarks>
        public static string LABEL_SCR_00000008 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Lateral distance between bolts is less than 3 times of diameter of bolt.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000009</remarks>
        public static string LABEL_SCR_00000009 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum distance between group of bolts shall be twice the diameter of copes.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000A</remarks>
        public static string LABEL_SCR_0000000A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Edge distance of pitch row shall be greater than 1.1 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000B</remarks>
        public static string LABEL_SCR_0000000B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Horizontal edge distance of bolts shall be greater than 1.1 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000C</remarks>
        public static string LABEL_SCR_0000000C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Vertical edge distance of bolts shall be greater than 1.3 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000D</remarks>
        public static string LABEL_SCR_0000000D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolts shall not be less than 2 in each row.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000E</remarks>
        public static string LABEL_SCR_0000000E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maximum horizontal distance between bolts is greater than allowable AASHTO distance.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000000F</remarks>
        public static string LABEL_SCR_0000000F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000000F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Base plate of Column has more than one bolt set.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000010</remarks>
        public static string LABEL_SCR_00000010 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate is out of bounds.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000011</remarks>
        public static string LABEL_SCR_00000011 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maximum spacing between bolt groups is greater than maximum AASHTO distance.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000012</remarks>
        public static string LABEL_SCR_00000012 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance of bolts shall greater than 1.125 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000013</remarks>
        public static string LABEL_SCR_00000013 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Type of coping is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000014</remarks>
        public static string LABEL_SCR_00000014 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Coping is not associated with a Girder&apos;s web.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000015</remarks>
        public static string LABEL_SCR_00000015 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Radius of Coping is not associated with a mill.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000016</remarks>
        public static string LABEL_SCR_00000016 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web depth of Girder is not associated with a mill.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000017</remarks>
        public static string LABEL_SCR_00000017 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000017", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Extra copes grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000018</remarks>
        public static string LABEL_SCR_00000018 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000018", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Row locations shall not be negative values.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000019</remarks>
        public static string LABEL_SCR_00000019 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000019", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Row locations shall not be negative values.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001A</remarks>
        public static string LABEL_SCR_0000001A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Tack weld is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001B</remarks>
        public static string LABEL_SCR_0000001B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web thickness of coped member is different than having web thickness associate with AASHTO tables.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001C</remarks>
        public static string LABEL_SCR_0000001C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Diameter of copes should be 1/4 inch greater than diameter of copes.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001D</remarks>
        public static string LABEL_SCR_0000001D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Main bolt grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001E</remarks>
        public static string LABEL_SCR_0000001E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolt grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000001F</remarks>
        public static string LABEL_SCR_0000001F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000001F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolt grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000020</remarks>
        public static string LABEL_SCR_00000020 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000020", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Wide Flange shall be selected from Pre heat temperature methods for field weld..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000021</remarks>
        public static string LABEL_SCR_00000021 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000021", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of stiffener shall be minimum height of girder&apos;s web.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000022</remarks>
        public static string LABEL_SCR_00000022 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000022", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Quantity of stiffener shall be minimum one.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000023</remarks>
        public static string LABEL_SCR_00000023 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000023", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of stiffener should meet the requirement.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000024</remarks>
        public static string LABEL_SCR_00000024 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000024", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum height of stiffener shall be equal to girder&apos;s web height.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000025</remarks>
        public static string LABEL_SCR_00000025 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000025", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of stiffener should meet the requirement AASHTO Table 12.10-3..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000026</remarks>
        public static string LABEL_SCR_00000026 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000026", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance of bolts shall be greater than 1.26 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000027</remarks>
        public static string LABEL_SCR_00000027 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000027", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to  The Draw Back distance required for angle clip connection is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000028</remarks>
        public static string LABEL_SCR_00000028 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000028", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum height of angle clip shall be greater than 2 3/8 inch.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000029</remarks>
        public static string LABEL_SCR_00000029 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000029", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of angle clip shall not exceed the distance between toe of beam&apos;s flanges..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000002A</remarks>
        public static string LABEL_SCR_0000002A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Width of angle clip shall be minimum 8 inch.
        /// </summary>
        /// <remarks>LABEL_SCR_0000002B</remarks>
        public static string LABEL_SCR_0000002B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Width of angle clip shall not exceed the distance between assumed centerline of the girder&apos;s web to the angle&apos;s heel..
        /// </summary>
        /// <remarks>LABEL_SCR_0000002C</remarks>
        public static string LABEL_SCR_0000002C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web&apos;s givens properties shall meet the requirement for coped member according to AASHTO T12.10-2 and T12.10-4. .
        /// </summary>
        /// <remarks>LABEL_SCR_0000002D</remarks>
        public static string LABEL_SCR_0000002D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Desired weld size doesn&apos;t meet the requirements..
        /// </summary>
        /// <remarks>LABEL_SCR_0000002E</remarks>
        public static string LABEL_SCR_0000002E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web gap distance shall not be less than 1/8&quot;.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000002F</remarks>
        public static string LABEL_SCR_0000002F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000002F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Width of angle clip shall be kept a limit that angle&apos;s heel shall not go over the center of web. 
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000030</remarks>
        public static string LABEL_SCR_00000030 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000030", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The Connection Element input values do not meet the requirements.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000032</remarks>
        public static string LABEL_SCR_00000032 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000032", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum weld distance from the line to corner of steel angle is not 1&quot;.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000031</remarks>
        public static string LABEL_SCR_00000031 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000031", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum Steel Channel&apos;s thickness can not be less than 7/16&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000033</remarks>
        public static string LABEL_SCR_00000033 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000033", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Top setback from the beam toe of flange can not be less than 1/4&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000034</remarks>
        public static string LABEL_SCR_00000034 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000034", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum edge distance of extra row from the top of the flange can not be less than 1&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000035</remarks>
        public static string LABEL_SCR_00000035 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000035", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to At least the one bolt in extra row is required.
        /// </summary>
        /// <remarks>LABEL_SCR_00000036</remarks>
        public static string LABEL_SCR_00000036 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000036", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to For an extra row without any bolt, bolt spacing is not required.
        /// </summary>
        /// <remarks>LABEL_SCR_00000037</remarks>
        public static string LABEL_SCR_00000037 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000037", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to For an extra row without any bolt, bolt length is not required.
        /// </summary>
        /// <remarks>LABEL_SCR_00000038</remarks>
        public static string LABEL_SCR_00000038 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000038", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum Steel Channel&apos;s length can not be less than 3&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000039</remarks>
        public static string LABEL_SCR_00000039 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000039", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Stiffeners grade is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003A</remarks>
        public static string LABEL_SCR_0000003A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_0000003B.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003B</remarks>
        public static string LABEL_SCR_0000003B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_0000003C.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003C</remarks>
        public static string LABEL_SCR_0000003C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_0000003D.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003D</remarks>
        public static string LABEL_SCR_0000003D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_0000003E.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003E</remarks>
        public static string LABEL_SCR_0000003E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_0000003F.
        /// </summary>
        /// <remarks>LABEL_SCR_0000003F</remarks>
        public static string LABEL_SCR_0000003F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000003F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element Coupe Web X value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000040</remarks>
        public static string LABEL_SCR_00000040 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000040", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element Coupe Web Y value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000041</remarks>
        public static string LABEL_SCR_00000041 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000041", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element Coupe Web Z value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000042</remarks>
        public static string LABEL_SCR_00000042 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000042", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AE Of Beam1 shaft value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000043</remarks>
        public static string LABEL_SCR_00000043 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000043", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AF Of Beam1 Weld Cut Depth value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000044</remarks>
        public static string LABEL_SCR_00000044 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000044", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AG Of Beam1 value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000045</remarks>
        public static string LABEL_SCR_00000045 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000045", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AH Of Beam1 value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000046</remarks>
        public static string LABEL_SCR_00000046 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000046", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AH Of Beam1 shaft value is not exists.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000047</remarks>
        public static string LABEL_SCR_00000047 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000047", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element CC Of Beam1 value is not exists.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000048</remarks>
        public static string LABEL_SCR_00000048 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000048", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AI Of Beam1 value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000049</remarks>
        public static string LABEL_SCR_00000049 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000049", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AI Of Beam1 shaft value is not exists.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004A</remarks>
        public static string LABEL_SCR_0000004A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AI Of Beam1 shaft shall be greater than Zero.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004B</remarks>
        public static string LABEL_SCR_0000004B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element CC Of Beam1 shaft shall be greater than Zero.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004C</remarks>
        public static string LABEL_SCR_0000004C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AH Of Beam1 shaft shall be greater than Zero.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004D</remarks>
        public static string LABEL_SCR_0000004D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element AF Of Beam1 Weld Cut Depth value shall be greater than Zero..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004E</remarks>
        public static string LABEL_SCR_0000004E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bent PLate Thickness is 0.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000004F</remarks>
        public static string LABEL_SCR_0000004F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000004F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Column size is not defined.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000050</remarks>
        public static string LABEL_SCR_00000050 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000050", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element shaft value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000051</remarks>
        public static string LABEL_SCR_00000051 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000051", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element B value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000052</remarks>
        public static string LABEL_SCR_00000052 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000052", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element C value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000053</remarks>
        public static string LABEL_SCR_00000053 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000053", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element D value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000054</remarks>
        public static string LABEL_SCR_00000054 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000054", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element E value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000055</remarks>
        public static string LABEL_SCR_00000055 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000055", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element F value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000056</remarks>
        public static string LABEL_SCR_00000056 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000056", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element G value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000057</remarks>
        public static string LABEL_SCR_00000057 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000057", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element H value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000058</remarks>
        public static string LABEL_SCR_00000058 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000058", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element P1 value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000059</remarks>
        public static string LABEL_SCR_00000059 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000059", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element A Angle Legs With Bolts value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005A</remarks>
        public static string LABEL_SCR_0000005A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Connection Element Weld Size value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005B</remarks>
        public static string LABEL_SCR_0000005B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Baseplate grade value is not defined..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005C</remarks>
        public static string LABEL_SCR_0000005C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Type of welding rod value is not defined..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005D</remarks>
        public static string LABEL_SCR_0000005D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of baseplate value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005E</remarks>
        public static string LABEL_SCR_0000005E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Width of baseplate value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000005F</remarks>
        public static string LABEL_SCR_0000005F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000005F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to All settings in Connection Elements dialog shall meet with AASHTO requirements.
        /// </summary>
        /// <remarks>LABEL_SCR_00000061</remarks>
        public static string LABEL_SCR_00000061 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000061", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Vertical Edge Distance of Bolts shall be greater than 1.3&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000062</remarks>
        public static string LABEL_SCR_00000062 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000062", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Horizontal Edge distance of bolts shall be greater than 1.375&quot;.
        /// </summary>
        /// <remarks>LABEL_SCR_00000063</remarks>
        public static string LABEL_SCR_00000063 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000063", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Parallel to Flange Free Edge Length Beam 1 is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000064</remarks>
        public static string LABEL_SCR_00000064 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000064", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Parallel to Flange Free Edge Length Beam 2 is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000065</remarks>
        public static string LABEL_SCR_00000065 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000065", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Flange Cope Height Beam 1 is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000066</remarks>
        public static string LABEL_SCR_00000066 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000066", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Flange Cope Height Beam 2 is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000067</remarks>
        public static string LABEL_SCR_00000067 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000067", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web Cope Length Beam 1 is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000068</remarks>
        public static string LABEL_SCR_00000068 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000068", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Main Bolt Type is not defined..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000069</remarks>
        public static string LABEL_SCR_00000069 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000069", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Stiffener height shall be greater than Clear Distance Between Flanges of Girder.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006A</remarks>
        public static string LABEL_SCR_0000006A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Leg A Length value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006B</remarks>
        public static string LABEL_SCR_0000006B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Leg A Length Must be greater than 0..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006C</remarks>
        public static string LABEL_SCR_0000006C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Leg B Length Value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006D</remarks>
        public static string LABEL_SCR_0000006D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Leg B Shall greater than 0.
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006E</remarks>
        public static string LABEL_SCR_0000006E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Plate Thickness Value is not exists..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000006F</remarks>
        public static string LABEL_SCR_0000006F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000006F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Plate Thickness Value Must be greater than 0..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000070</remarks>
        public static string LABEL_SCR_00000070 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000070", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Angle Clip Grade is not defined. 
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000071</remarks>
        public static string LABEL_SCR_00000071 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000071", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to XSectionMax value is not exists..
        /// </summary>
        /// <remarks>LABEL_SCR_00000072</remarks>
        public static string LABEL_SCR_00000072 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000072", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to XSectionMin value is not exists..
        /// </summary>
        /// <remarks>LABEL_SCR_00000073</remarks>
        public static string LABEL_SCR_00000073 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000073", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of Beam 1 is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_00000074</remarks>
        public static string LABEL_SCR_00000074 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000074", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Known Web Depth of Beam 1 is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_00000075</remarks>
        public static string LABEL_SCR_00000075 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000075", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Radius of Beam 1&apos;s coping is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_00000076</remarks>
        public static string LABEL_SCR_00000076 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000076", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Not Standard web depth of Beam 1.
        /// </summary>
        /// <remarks>LABEL_SCR_00000077</remarks>
        public static string LABEL_SCR_00000077 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000077", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Not Standard coping of Beam1.
        /// </summary>
        /// <remarks>LABEL_SCR_00000078</remarks>
        public static string LABEL_SCR_00000078 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000078", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of Beam 1 is not associated with a part.
        /// </summary>
        /// <remarks>LABEL_SCR_00000079</remarks>
        public static string LABEL_SCR_00000079 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000079", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of Beam 2 is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007A</remarks>
        public static string LABEL_SCR_0000007A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Known Web Depth of Beam 2 is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007B</remarks>
        public static string LABEL_SCR_0000007B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Radius of Beam 2&apos;s coping is 0.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007C</remarks>
        public static string LABEL_SCR_0000007C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Not Standard web depth of Beam 2.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007D</remarks>
        public static string LABEL_SCR_0000007D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Not Standard coping of Beam2.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007E</remarks>
        public static string LABEL_SCR_0000007E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Thickness of Beam 2 is not associated with a part.
        /// </summary>
        /// <remarks>LABEL_SCR_0000007F</remarks>
        public static string LABEL_SCR_0000007F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000007F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Pitch 3 is greater than eligible.
        /// </summary>
        /// <remarks>LABEL_SCR_00000080</remarks>
        public static string LABEL_SCR_00000080 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000080", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Right edge distance of column is greater than eligible value.
        /// </summary>
        /// <remarks>LABEL_SCR_00000081</remarks>
        public static string LABEL_SCR_00000081 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000081", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Left edge distance of baseplate is greater than eligible value.
        /// </summary>
        /// <remarks>LABEL_SCR_00000082</remarks>
        public static string LABEL_SCR_00000082 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000082", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Right edge distance of baseplate is greater than eligible value.
        /// </summary>
        /// <remarks>LABEL_SCR_00000083</remarks>
        public static string LABEL_SCR_00000083 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000083", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Top of Base plate from embedded Column is greater than the eligible value.
        /// </summary>
        /// <remarks>LABEL_SCR_00000084</remarks>
        public static string LABEL_SCR_00000084 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000084", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bottom of Base plate from embedded Column is greater than the eligible value.
        /// </summary>
        /// <remarks>LABEL_SCR_00000085</remarks>
        public static string LABEL_SCR_00000085 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000085", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Multi Edge Connector Input values do not meet the requirements.
        /// </summary>
        /// <remarks>LABEL_SCR_00000086</remarks>
        public static string LABEL_SCR_00000086 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000086", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Dividing point of seam profile shall be smaller than width for the Multi Edge Connector..
        /// </summary>
        /// <remarks>LABEL_SCR_00000087</remarks>
        public static string LABEL_SCR_00000087 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000087", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Row location shall be greater than a value equal to the thickness of the girder plus the depth and thickness of both compression and tension copes..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000088</remarks>
        public static string LABEL_SCR_00000088 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000088", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to 
        ///We couldn&apos;t load the XML schema file (.xsd) which is required for AASHTO connection designs.
        ///Please make sure all project xml and schema files are created in the same directory as the project files.
        ///
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_00000089</remarks>
        public static string LABEL_SCR_00000089 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000089", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Shear End Plate Input values do not meet the requirements.
        /// </summary>
        /// <remarks>LABEL_SCR_0000008A</remarks>
        public static string LABEL_SCR_0000008A {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Columns grade is not defined.
        /// </summary>
        /// <remarks>LABEL_SCR_0000008B</remarks>
        public static string LABEL_SCR_0000008B {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008B", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Material of coped member shall be Wide Flange..
        /// </summary>
        /// <remarks>LABEL_SCR_0000008C</remarks>
        public static string LABEL_SCR_0000008C {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008C", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Material of girder shall be European beam, tapered flange or wide flange from the AASHTO Strength Design : Shear End Plate..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000008D</remarks>
        public static string LABEL_SCR_0000008D {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008D", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum relationship among bolt spacing, edge distances shall meet the requirement in AASHTO T-6.2-7..
        ///.
        /// </summary>
        /// <remarks>LABEL_SCR_0000008E</remarks>
        public static string LABEL_SCR_0000008E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Material of coped member shall be Wide Flange..
        /// </summary>
        /// <remarks>LABEL_SCR_0000008F</remarks>
        public static string LABEL_SCR_0000008F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000008F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Material of girder shall be Wide Flange..
        /// </summary>
        /// <remarks>LABEL_SCR_00000090</remarks>
        public static string LABEL_SCR_00000090 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000090", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to At list one bolt is required to make end plate welded and connect to coped girder via connections bolts..
        /// </summary>
        /// <remarks>LABEL_SCR_00000091</remarks>
        public static string LABEL_SCR_00000091 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000091", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up the localized string stored under LABEL_SCR_00000092.
        /// </summary>
        /// <remarks>LABEL_SCR_00000092</remarks>
        public static string LABEL_SCR_00000092 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000092", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Bolt diameter shall be greater than 1&quot; for erection bolt..
        /// </summary>
        /// <remarks>LABEL_SCR_00000093</remarks>
        public static string LABEL_SCR_00000093 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000093", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Cope diameter shall be 1/4 inch greater than the bolt diameter..
        /// </summary>
        /// <remarks>LABEL_SCR_00000094</remarks>
        public static string LABEL_SCR_00000094 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000094", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Cope diameter shall be 25 mm (1.0 inch) greater than the bolt diameter.
        /// </summary>
        /// <remarks>LABEL_SCR_00000095</remarks>
        public static string LABEL_SCR_00000095 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000095", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance shall be at least 40 mm (1.57 inch)..
        /// </summary>
        /// <remarks>LABEL_SCR_00000096</remarks>
        public static string LABEL_SCR_00000096 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000096", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum vertical edge distance shall be 1.26 inch or 1 1/4 inch..
        /// </summary>
        /// <remarks>LABEL_SCR_00000097</remarks>
        public static string LABEL_SCR_00000097 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000097", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to At least two bolts is required to meet the scheme..
        /// </summary>
        /// <remarks>LABEL_SCR_00000098</remarks>
        public static string LABEL_SCR_00000098 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000098", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Minimum horizontal edge distance of bolts shall greater than 2 1/8..
        /// </summary>
        /// <remarks>LABEL_SCR_00000099</remarks>
        public static string LABEL_SCR_00000099 {
            get {
                return ResourceManager.GetString("LABEL_SCR_00000099", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Q1 of Shear End Plate is not eligible for AASHTO Specifications..
        /// </summary>
        /// <remarks>LABEL_SCR_0000009E</remarks>
        public static string LABEL_SCR_0000009E {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009E", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to M_Y of Shear End Plate is not eligible for AASHTO Specifications..
        /// </summary>
        /// <remarks>LABEL_SCR_0000009F</remarks>
        public static string LABEL_SCR_0000009F {
            get {
                return ResourceManager.GetString("LABEL_SCR_0000009F", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to M_X of Shear End Plate is not eligible for AASHTO Specifications..
        /// </summary>
        /// <remarks>LABEL_SCR_000000A0</remarks>
        public static string LABEL_SCR_000000A0 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A0", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to F flexure value is zero..
        /// </summary>
        /// <remarks>LABEL_SCR_000000A1</remarks>
        public static string LABEL_SCR_000000A1 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A1", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Girder weld size cannot be less than one fourth of the web&apos;s thickness.
        /// </summary>
        /// <remarks>LABEL_SCR_000000A2</remarks>
        public static string LABEL_SCR_000000A2 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A2", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Plate Weld size shall not be more than 22 sin(θ)for angle θ between faying surfaces. .
        /// </summary>
        /// <remarks>LABEL_SCR_000000A3</remarks>
        public static string LABEL_SCR_000000A3 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A3", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Web Weld size cannot be less than one fourth of the web&apos;s thickness.
        /// </summary>
        /// <remarks>LABEL_SCR_000000A4</remarks>
        public static string LABEL_SCR_000000A4 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Column web and stiffener web weld size cannot be less than one fourth of the column&apos;s web&apos;s thickness.
        /// </summary>
        /// <remarks>LABEL_SCR_000000A5</remarks>
        public static string LABEL_SCR_000000A5 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A5", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Plate Thickness shall be same throughout the connection..
        /// </summary>
        /// <remarks>LABEL_SCR_000000A6</remarks>
        public static string LABEL_SCR_000000A6 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A6", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Height of plate is less than the web of Girder.
        /// </summary>
        /// <remarks>LABEL_SCR_000000A7</remarks>
        public static string LABEL_SCR_000000A7 {
            get {
                return ResourceManager.GetString("LABEL_SCR_000000A7", resourceCulture);
            }
        }
    }
}
