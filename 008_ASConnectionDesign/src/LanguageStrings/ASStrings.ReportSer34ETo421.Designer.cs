namespace ASConnectionDesign.LanguageStrings {
    using System;
    
    
    public partial class ASStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of {0} is not set..
        /// </summary>
        public static string REPORT_SER_0000034E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000034E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column is fixed type embed..
        /// </summary>
        public static string REPORT_SER_0000034F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000034F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column is simple type block..
        /// </summary>
        public static string REPORT_SER_00000350 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column is seismic anchor rod connection..
        /// </summary>
        public static string REPORT_SER_00000351 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000351", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange buckling / stiffener plate yielding design method is selected but stiffener plate is not exists..
        /// </summary>
        public static string REPORT_SER_00000352 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective length factor X axis.
        /// </summary>
        public static string REPORT_SER_00000353 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000353", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective length factor Y axis.
        /// </summary>
        public static string REPORT_SER_00000354 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective length factor is not set..
        /// </summary>
        public static string REPORT_SER_00000355 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000355", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web effective length factor is not set..
        /// </summary>
        public static string REPORT_SER_00000356 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web slenderness ratio is not calculated..
        /// </summary>
        public static string REPORT_SER_00000357 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange slenderness ratio is not calculated..
        /// </summary>
        public static string REPORT_SER_00000358 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000358", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear slenderness ratio is not calculated..
        /// </summary>
        public static string REPORT_SER_00000359 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000359", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements as plastic is selected but column does not have webs or flanges..
        /// </summary>
        public static string REPORT_SER_0000035A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements as slender is selected but column does not have webs or flanges..
        /// </summary>
        public static string REPORT_SER_0000035B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements as compact is selected but column does not have webs or flanges..
        /// </summary>
        public static string REPORT_SER_0000035C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements as noncompact is selected but column does not have webs or flanges..
        /// </summary>
        public static string REPORT_SER_0000035D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange criteria is not met..
        /// </summary>
        public static string REPORT_SER_0000035E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange seismic criteria is not met..
        /// </summary>
        public static string REPORT_SER_0000035F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000035F", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Looks up a localized string similar to Net segment section.
        /// </summary>
        public static string REPORT_SER_00000360 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is less than required axial resistance.
        /// </summary>
        public static string REPORT_SER_00000361 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angle of web steel showel panel is not set..
        /// </summary>
        public static string REPORT_SER_00000362 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000362", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Angle of flange steel showel panel is not set..
        /// </summary>
        public static string REPORT_SER_00000363 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000363", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Steel showel panel joint type is not set.
        /// </summary>
        public static string REPORT_SER_00000364 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000364", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel showel panel angle of web, it must be between 0 to 90.
        /// </summary>
        public static string REPORT_SER_00000365 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel showel panel angle of web, it must be between 0 to 180.
        /// </summary>
        public static string REPORT_SER_00000366 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange is not singly symmetric..
        /// </summary>
        public static string REPORT_SER_00000367 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gap for connection elements should not be set if web or flange connection side is connection elements..
        /// </summary>
        public static string REPORT_SER_00000368 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset 1 top gap must be greater than zero..
        /// </summary>
        public static string REPORT_SER_00000369 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000369", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset 1 bottom gap must be greater than zero..
        /// </summary>
        public static string REPORT_SER_0000036A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset 2 gap must be greater than zero..
        /// </summary>
        public static string REPORT_SER_0000036B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Base column does not exists..
        /// </summary>
        public static string REPORT_SER_0000036C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gap must be maximum 20.0 millimeters for seismic columns..
        /// </summary>
        public static string REPORT_SER_0000036D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gap must be maximum 25.0 millimeters for nonseismic columns..
        /// </summary>
        public static string REPORT_SER_0000036E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter of the anchor rod connection hole is not set..
        /// </summary>
        public static string REPORT_SER_0000036F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000036F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Uplift shear connector location is zero or less..
        /// </summary>
        public static string REPORT_SER_00000370 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Shear connector is outside of the insulation..
        /// </summary>
        public static string REPORT_SER_00000371 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Flange stiffeners are toe fitted..
        /// </summary>
        public static string REPORT_SER_00000372 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange stiffeners are outside of the column..
        /// </summary>
        public static string REPORT_SER_00000373 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  End plate width is more than column flange width..
        /// </summary>
        public static string REPORT_SER_00000374 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the base plate..
        /// </summary>
        public static string REPORT_SER_00000375 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000375", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the anchor nuts..
        /// </summary>
        public static string REPORT_SER_00000376 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the anchor rods..
        /// </summary>
        public static string REPORT_SER_00000377 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000377", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the stiffener plates..
        /// </summary>
        public static string REPORT_SER_00000378 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000378", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the shear plates..
        /// </summary>
        public static string REPORT_SER_00000379 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Width of shear connectors is not compatiable with column flange width..
        /// </summary>
        public static string REPORT_SER_0000037A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the column end plate..
        /// </summary>
        public static string REPORT_SER_0000037B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Spacing between tension mode 2 and moment mode 3 is not enough to detail the endplate and stiffeners..
        /// </summary>
        public static string REPORT_SER_0000037C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the stiffener plates or the beam web..
        /// </summary>
        public static string REPORT_SER_0000037D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the base plate, anchor rods or the beam web..
        /// </summary>
        public static string REPORT_SER_0000037E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the column end plate or the beam web..
        /// </summary>
        public static string REPORT_SER_0000037F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000037F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the shear plates or the beam web..
        /// </summary>
        public static string REPORT_SER_00000380 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the vertical stiffener plates or gussets or the column..
        /// </summary>
        public static string REPORT_SER_00000381 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End plate width less than connecting beam flange width..
        /// </summary>
        public static string REPORT_SER_00000382 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail horizontal gussets..
        /// </summary>
        public static string REPORT_SER_00000383 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the steel showel panels, gussets or the column..
        /// </summary>
        public static string REPORT_SER_00000384 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the Connection elements or the column..
        /// </summary>
        public static string REPORT_SER_00000385 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail the gusset plate or the column..
        /// </summary>
        public static string REPORT_SER_00000386 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000386", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Material type of secondary member is not set..
        /// </summary>
        public static string REPORT_SER_00000387 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Material type of main member is not set..
        /// </summary>
        public static string REPORT_SER_00000388 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000388", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Distance between uplift shear connector center line and flange is less than recommended value by AISCM Design Guide 1..
        /// </summary>
        public static string REPORT_SER_00000389 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000389", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   Distance between shear connector center line and column flange is less than recommended value by AISCM Design Guide 1..
        /// </summary>
        public static string REPORT_SER_0000038A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible welding possible web as it is outide of the column..
        /// </summary>
        public static string REPORT_SER_0000038B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter of tension anchor rods should be greater than anchor rod..
        /// </summary>
        public static string REPORT_SER_0000038C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible welding possible flange as it is at the tip of the column..
        /// </summary>
        public static string REPORT_SER_0000038D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BBolt - Simple.
        /// </summary>
        public static string REPORT_SER_0000038E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BBolt - Moment.
        /// </summary>
        public static string REPORT_SER_0000038F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000038F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BBolt - Moment and Simple.
        /// </summary>
        public static string REPORT_SER_00000390 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum.
        /// </summary>
        public static string REPORT_SER_00000391 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Sided.
        /// </summary>
        public static string REPORT_SER_00000392 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000392", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double Sided.
        /// </summary>
        public static string REPORT_SER_00000393 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Connection does not exist..
        /// </summary>
        public static string REPORT_SER_00000394 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Member properties 'Base column' does not exist..
        /// </summary>
        public static string REPORT_SER_00000395 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000395", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearance is not set..
        /// </summary>
        public static string REPORT_SER_00000396 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt rotated design method is selected but bolt rotation is not set..
        /// </summary>
        public static string REPORT_SER_00000397 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000397", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener is bearing through at least one of the plates..
        /// </summary>
        public static string REPORT_SER_00000398 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000398", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Threaded fastener is less than AISC-J3.2-(17b) through hole edge requirement. Distance from center of fastener to the edge of plate should be more than {0}.
        /// </summary>
        public static string REPORT_SER_00000399 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000399", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Threaded fastener is less than AISC-J3.2-(17b) oversized hole edge or AISC-J3.2-(17c) slotted hole edge requirement. Distance from center of fastener to the edge of plate should be more than {0}.
        /// </summary>
        public static string REPORT_SER_0000039A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Threaded fastener diameter in shear web connection is smaller than one of the structural shape material grades..
        /// </summary>
        public static string REPORT_SER_0000039B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener diameter in shear flange connection is smaller than one of the structural shape material grades..
        /// </summary>
        public static string REPORT_SER_0000039C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail hole clearance for threaded fastener which is greater than 2 millimeters. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_0000039D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail grip length for threaded fastener which is greater than 5 mm. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_0000039E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail washer fillers for threaded fastener which is greater than 8 mm. Washers or fillers plate are not supported..
        /// </summary>
        public static string REPORT_SER_0000039F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000039F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt distance between each other is not enough to install the selected bolt angle..
        /// </summary>
        public static string REPORT_SER_000003A0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of transverse stiffener is not set..
        /// </summary>
        public static string REPORT_SER_000003A1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web effective length factor is not set..
        /// </summary>
        public static string REPORT_SER_000003A2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener is bearing through at least one of the plates..
        /// </summary>
        public static string REPORT_SER_000003A3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Threaded fastener is less than AISC-J3.2-(17b) through hole edge requirement. Distance from center of fastener to the edge of plate should be more than {0}.
        /// </summary>
        public static string REPORT_SER_000003A4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Threaded fastener is less than AISC-J3.2-(17b) oversized hole edge or AISC-J3.2-(17c) slotted hole edge requirement. Distance from center of fastener to the edge of plate should be more than {0}.
        /// </summary>
        public static string REPORT_SER_000003A5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Threaded fastener diameter in connection is smaller than one of the structural shape material grades..
        /// </summary>
        public static string REPORT_SER_000003A6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail bolt rotation for threaded fastener which is greater than 60 degrees. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003A7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible to detail hole clearance for threaded fastener which is greater than 2 millimeters. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003A8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail grip length for threaded fastener which is greater than 5 millimeters. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003A9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003A9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail washer fillers for threaded fastener which is greater than 8 millimeters. Washers or fillers plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003AA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of T stub is not set..
        /// </summary>
        public static string REPORT_SER_000003AB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of shear plate is not set..
        /// </summary>
        public static string REPORT_SER_000003AC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal bolt shear strength, Fnv=90 ksi, is assumed.
        /// </summary>
        public static string REPORT_SER_000003AD {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal bolt shear strength, Fnv=72 ksi, is assumed.
        /// </summary>
        public static string REPORT_SER_000003AE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal weld tension strength, Fnw=80 ksi, is assumed.
        /// </summary>
        public static string REPORT_SER_000003AF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003AF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal weld shear strength, Fnw=70 ksi, is assumed.
        /// </summary>
        public static string REPORT_SER_000003B0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screw dimensions are not supported for welding plates.
        /// </summary>
        public static string REPORT_SER_000003B1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embed is not subjected to combined axial and shear..
        /// </summary>
        public static string REPORT_SER_000003B2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel showel panel angle of web, it must be between 0 to 180.
        /// </summary>
        public static string REPORT_SER_000003B3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel showel panel angle of web, it must be between 0 to 180.
        /// </summary>
        public static string REPORT_SER_000003B4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel showel panes are in- contact to each other..
        /// </summary>
        public static string REPORT_SER_000003B5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener is bearing through at least one of plate, channel or the support of embed..
        /// </summary>
        public static string REPORT_SER_000003B6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener is less than required AISC-J3.4-(19) bearing requirement. Distance from center of fastener to the edge of plate/channel or embed support should be more than..
        /// </summary>
        public static string REPORT_SER_000003B7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AISC-J3.2-(17b) or AISC-J3.2-(17c) hole edge requirement are not considered..
        /// </summary>
        public static string REPORT_SER_000003B8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threaded fastener diameter in connection is smaller than one of the structural shape material grades..
        /// </summary>
        public static string REPORT_SER_000003B9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003B9", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Impossible to detail hole clearance for threaded fastener which is greater than 2 millimeters. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003BA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail grip length for threaded fastener which is greater than 5 millimeters. Fitting or leveling nuts or filler plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003BB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail washer fillers for threaded fastener which is greater than 8 millimeters. Washers or fillers plate are not supported..
        /// </summary>
        public static string REPORT_SER_000003BC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web depth is shallower then the steel showel panel height..
        /// </summary>
        public static string REPORT_SER_000003BD {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location of steel showel panel is outside of domain.
        /// </summary>
        public static string REPORT_SER_000003BE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts with other bolts..
        /// </summary>
        public static string REPORT_SER_000003BF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003BF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts with stiffeners..
        /// </summary>
        public static string REPORT_SER_000003C0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts with weld stops..
        /// </summary>
        public static string REPORT_SER_000003C1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts and weld stops with stiffeners..
        /// </summary>
        public static string REPORT_SER_000003C2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail weld due to overlap with stiffeners or beam flange..
        /// </summary>
        public static string REPORT_SER_000003C3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld minimum strength is governing..
        /// </summary>
        public static string REPORT_SER_000003C4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and 
        /// </summary>
        public static string REPORT_SER_000003C5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  or 
        /// </summary>
        public static string REPORT_SER_000003C6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail brace connection, possible this connection is not valid..
        /// </summary>
        public static string REPORT_SER_000003C7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miter cut is not combatiable with web cut.
        /// </summary>
        public static string REPORT_SER_000003C8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overhanging leg is not combatiable with web cut.
        /// </summary>
        public static string REPORT_SER_000003C9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003C9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gap of the connection elements is not set..
        /// </summary>
        public static string REPORT_SER_000003CA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gap of the connection elements is not set..
        /// </summary>
        public static string REPORT_SER_000003CB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocking of brace connection is required..
        /// </summary>
        public static string REPORT_SER_000003CC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throat of the weld is not set..
        /// </summary>
        public static string REPORT_SER_000003CD {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is not connected to T stub..
        /// </summary>
        public static string REPORT_SER_000003CE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is not connected to T stub. Hole type of threaded fastener must be set to standard..
        /// </summary>
        public static string REPORT_SER_000003CF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003CF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection is Preqaulified..
        /// </summary>
        public static string REPORT_SER_000003D0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hole type of threaded fastener must be set to probe hole..
        /// </summary>
        public static string REPORT_SER_000003D1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts and probe hole..
        /// </summary>
        public static string REPORT_SER_000003D2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible welding gusset plate to base column, as it is outide of the column..
        /// </summary>
        public static string REPORT_SER_000003D3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Impossible welding gusset plate to connecting beam, as it is outide of the beam depth..
        /// </summary>
        public static string REPORT_SER_000003D4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Connection does not exist. External configured symbol should be defined for the system in CC Tables..
        /// </summary>
        public static string REPORT_SER_000003D5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearance min and max have already been set for this connection and cannot be overwritten..
        /// </summary>
        public static string REPORT_SER_000003D6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is less than required welding by AISC Specification J2.2b or J2.4(c)..
        /// </summary>
        public static string REPORT_SER_000003D7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location of gusset plate should be virtical or horizontal..
        /// </summary>
        public static string REPORT_SER_000003D8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thickness of gusset plate is not set..
        /// </summary>
        public static string REPORT_SER_000003D9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003D9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible welding gusset plate to base column, as it is outside of the column..
        /// </summary>
        public static string REPORT_SER_000003DA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible welding gusset plate to connecting beam, as it is outside of the beam depth..
        /// </summary>
        public static string REPORT_SER_000003DB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts and brace..
        /// </summary>
        public static string REPORT_SER_000003DC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welding configured symbol is not set for the connection..
        /// </summary>
        public static string REPORT_SER_000003DD {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt configured symbol is not set for the connection..
        /// </summary>
        public static string REPORT_SER_000003DE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset of bolts from the edge of plate to the end of plate is less than requirements of AISC-J3.4..
        /// </summary>
        public static string REPORT_SER_000003DF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003DF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigate the possibility of detailing vertical supports..
        /// </summary>
        public static string REPORT_SER_000003E0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigate the possibility of detailing supports..
        /// </summary>
        public static string REPORT_SER_000003E1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail hairpin. Possible gap is shorter than merimum required value. Possible gap should be longer than {0}..
        /// </summary>
        public static string REPORT_SER_000003E2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail hairpin. Possible gap is shorter than required minimum value..
        /// </summary>
        public static string REPORT_SER_000003E3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of {0} is not set..
        /// </summary>
        public static string REPORT_SER_000003E4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combined factored loadings has exceeded the buckling limit state for {0}..
        /// </summary>
        public static string REPORT_SER_000003E5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column is seismic type embed. But column does not have embed configuration..
        /// </summary>
        public static string REPORT_SER_000003E6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column is seismic type block. But column does not have block configuration..
        /// </summary>
        public static string REPORT_SER_000003E7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear connection configured symbol is not set for the connection..
        /// </summary>
        public static string REPORT_SER_000003E8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping of beam flange has exceeded the Tb..
        /// </summary>
        public static string REPORT_SER_000003E9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003E9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping of beam flange should be at least 0.6n..
        /// </summary>
        public static string REPORT_SER_000003EA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003EA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping length is 0 and is less than n/4 or 0.25".
        /// </summary>
        public static string REPORT_SER_000003EB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003EB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cope depth should exceed the web buckling limit state..
        /// </summary>
        public static string REPORT_SER_000003EC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003EC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gravity beam connection is not supported for selected support. Gap between support and web of beam must be 0.0. Support must be connected to the web of the beam..
        /// </summary>
        public static string REPORT_SER_000003ED {
            get {
                return ResourceManager.GetString("REPORT_SER_000003ED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gravity beam connection is not supported for selected stiffener. Stiffeners are required..
        /// </summary>
        public static string REPORT_SER_000003EE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003EE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gravity beam connection is not supported for selected stiffener. Maximum 2 stiffeners are supported. Remove unsupported stiffeners..
        /// </summary>
        public static string REPORT_SER_000003EF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003EF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country of application is not set..
        /// </summary>
        public static string REPORT_SER_000003F0 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety factor or resistance factor methods are selected for the connection but brace load is LRFD. LRFD connections require LRFD loadings..
        /// </summary>
        public static string REPORT_SER_000003F1 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety factor and resistance factor methods are selected for the connection but brace load is ASD. ASD connections require ASD loadings..
        /// </summary>
        public static string REPORT_SER_000003F2 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocking is set but durum code is not set..
        /// </summary>
        public static string REPORT_SER_000003F3 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string REPORT_SER_000003F4 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping of beam flange is larger than the distance from web toe of fillet to the end of beam..
        /// </summary>
        public static string REPORT_SER_000003F5 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean counter stiffeners are less than AISC 16th-Specification-Eq. (J4-7).
        /// </summary>
        public static string REPORT_SER_000003F6 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean counter stiffeners are less than AISC 16th-Specification-Eq. (J4-3).
        /// </summary>
        public static string REPORT_SER_000003F7 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean counter stiffeners are less than AISC 16th-Specification-Eq. (J4-4).
        /// </summary>
        public static string REPORT_SER_000003F8 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean counter stiffeners are less than AISC 16th-Specification-Eq. (J4-5).
        /// </summary>
        public static string REPORT_SER_000003F9 {
            get {
                return ResourceManager.GetString("REPORT_SER_000003F9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean counter stiffeners are less than AISC 16th-Specification-Eq. (J4-2) or AISC 14th-Specification;
        /// </summary>
        public static string REPORT_SER_000003FA {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for width and thickness of flange is not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_000003FB {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for depth and thickness of web are not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_000003FC {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for depth are not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_000003FD {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for weld plates are not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_000003FE {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for bolt plates are not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_000003FF {
            get {
                return ResourceManager.GetString("REPORT_SER_000003FF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input values for field weld plates are not same as imported beam section..
        /// </summary>
        public static string REPORT_SER_00000400 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping of beam web is larger than the distance from web toe of fillet to the end of beam..
        /// </summary>
        public static string REPORT_SER_00000401 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coping of beam web flange has exceeded the Web..
        /// </summary>
        public static string REPORT_SER_00000402 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to weld shear tab to the support, possible support is not thick enough..
        /// </summary>
        public static string REPORT_SER_00000403 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to detail the connection when column is HSS..
        /// </summary>
        public static string REPORT_SER_00000404 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection is not supported when column is heavy section..
        /// </summary>
        public static string REPORT_SER_00000405 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts with adjacent bolt..
        /// </summary>
        public static string REPORT_SER_00000406 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support and support are not parallel.
        /// </summary>
        public static string REPORT_SER_00000407 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary member is not connected to support..
        /// </summary>
        public static string REPORT_SER_00000408 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main member is not connected to column..
        /// </summary>
        public static string REPORT_SER_00000409 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Cut point of the member is very close to the column..
        /// </summary>
        public static string REPORT_SER_0000040A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Haunch angle is not set..
        /// </summary>
        public static string REPORT_SER_0000040B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Haunch depth of member end cannot be more than half of the depth of member..
        /// </summary>
        public static string REPORT_SER_0000040C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Haunch height cannot be zero..
        /// </summary>
        public static string REPORT_SER_0000040D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haunch depth of support end cannot be less than half of the depth of support..
        /// </summary>
        public static string REPORT_SER_0000040E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Section of web plate is not thick enough..
        /// </summary>
        public static string REPORT_SER_0000040F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000040F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section of flange stiffener is not thick enough..
        /// </summary>
        public static string REPORT_SER_00000410 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange-stiffener weld size is more than its thickness..
        /// </summary>
        public static string REPORT_SER_00000411 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section of web plate is not thick enough..
        /// </summary>
        public static string REPORT_SER_00000412 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Stiffeners are not configured for membership to support. If stiffeners is not a valid system configuration please check external configuration..
        /// </summary>
        public static string REPORT_SER_00000413 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  could not be set as it is supported for members with more than 8 bolts..
        /// </summary>
        public static string REPORT_SER_00000414 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to remove from the model, section of flange is not thick enough..
        /// </summary>
        public static string REPORT_SER_00000415 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to remove from the model, section of web is not thick enough..
        /// </summary>
        public static string REPORT_SER_00000416 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to have overlap hole of bolts with gusset plates..
        /// </summary>
        public static string REPORT_SER_00000417 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material type of gusset plate is not set..
        /// </summary>
        public static string REPORT_SER_00000418 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is husky..
        /// </summary>
        public static string REPORT_SER_00000419 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is detailed by clip angle..
        /// </summary>
        public static string REPORT_SER_0000041A {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gusset plate is not thick enough..
        /// </summary>
        public static string REPORT_SER_0000041B {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defining filler plate is not possible, when js plate is not thick enough..
        /// </summary>
        public static string REPORT_SER_0000041C {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible not to have overlap hole of bolts with gusset plates..
        /// </summary>
        public static string REPORT_SER_0000041D {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  is too small to washer and stud..
        /// </summary>
        public static string REPORT_SER_0000041E {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible to define through plate to pass reinforce plates..
        /// </summary>
        public static string REPORT_SER_0000041F {
            get {
                return ResourceManager.GetString("REPORT_SER_0000041F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Length of stud through the plate is exceeded.
        /// </summary>
        public static string REPORT_SER_00000420 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member angle is not set..
        /// </summary>
        public static string REPORT_SER_00000421 {
            get {
                return ResourceManager.GetString("REPORT_SER_00000421", resourceCulture);
            }
        }
    }
}
