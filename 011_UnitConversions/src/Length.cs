/*
 * Supplies length factors for the units selected by Units.CurrentAsInteger. Each base property
 * (In, cm, mm, m, ft) reads one slot of its own table, giving how many current length units make
 * one of that unit. Squares, cubes, fourth and sixth powers are built by multiplying these base
 * values. Factor and UnitStr map an EUnits force-length pair to the factor and label of its length
 * part. Convert, DataUnits and Stress build their conversions from these values, so all of them
 * follow whichever slot is current when they are read.
 */
using System;

namespace UnitConversions {
    public static class Length {
        #region Public Static Methods
        /// <summary>
        /// Pairs that share a length unit return the same property, so kg_cm and ton_cm both return
        /// cm. Example: with the slot labelled Kip_In current, Factor(kg_m) returns M_TO there,
        /// 39.37, the inches in a metre. Any pair not listed returns 0.
        /// </summary>
        public static double Factor(EUnits Units) {
            switch(Units) {
                case EUnits.ton_m:
                case EUnits.kg_m:
                case EUnits.kN_m:
                case EUnits.N_m:
                    return m;
                case EUnits.ton_cm:
                case EUnits.kg_cm:
                    return cm;
                case EUnits.kip_ft:
                case EUnits.lb_ft:
                    return ft;
                case EUnits.kip_in:
                case EUnits.lb_in:
                    return In;
                case EUnits.kN_mm:
                case EUnits.N_mm:
                    return mm;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Groups the pairs exactly as Factor does, so for any listed pair the label names the unit
        /// whose factor Factor returns. Unlisted pairs give an empty string.
        /// </summary>
        public static String UnitStr(EUnits Units) {
            switch(Units) {
                case EUnits.ton_m:
                case EUnits.kg_m:
                case EUnits.kN_m:
                case EUnits.N_m:
                    return "m";
                case EUnits.ton_cm:
                case EUnits.kg_cm:
                    return "cm";
                case EUnits.kip_ft:
                case EUnits.lb_ft:
                    return "ft";
                case EUnits.kip_in:
                case EUnits.lb_in:
                    return "in";
                case EUnits.kN_mm:
                case EUnits.N_mm:
                    return "mm";
                default:
                    return "";
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads IN_TO at the index for the current units; an index outside the 12 slots throws
        /// IndexOutOfRangeException. Example: at the slot labelled Ton_Cm this is 2.54, so 3 in *
        /// Length.In gives 7.62 in current units.
        /// </summary>
        public static double In {
            get {
                return IN_TO[Units.CurrentAsInteger];
            }
        }

        /// <summary>
        /// The table holds the same value for slots that share a length unit. For example, both
        /// slots labelled with _In pairs give 0.3937, the inches in a centimetre.
        /// </summary>
        public static double cm {
            get {
                return CM_TO[Units.CurrentAsInteger];
            }
        }

        public static double mm {
            get {
                return MM_TO[Units.CurrentAsInteger];
            }
        }

        /// <summary>
        /// Example: at the slot labelled N_mm, M_TO gives 1000, so a 2.5 m length times Length.m
        /// becomes 2500 in current units.
        /// </summary>
        public static double m {
            get {
                return M_TO[Units.CurrentAsInteger];
            }
        }

        /// <summary>
        /// Slots for inch-based pairs hold 12 and slots for millimetre-based pairs hold 304.8, the
        /// count of those units in one foot.
        /// </summary>
        public static double ft {
            get {
                return FT_TO[Units.CurrentAsInteger];
            }
        }

        /// <summary>
        /// The powers reuse the base factors. With the slot labelled Kip_Ft current, In is 1/12, so
        /// In2 is 1/144, about 0.006944 square feet per square inch.
        /// </summary>
        public static double In2 {
            get {
                return In * In;
            }
        }

        public static double cm2 {
            get {
                return cm * cm;
            }
        }

        public static double mm2 {
            get {
                return mm * mm;
            }
        }

        public static double m2 {
            get {
                return m * m;
            }
        }

        public static double ft2 {
            get {
                return ft * ft;
            }
        }

        public static double In3 {
            get {
                return In2 * In;
            }
        }

        public static double cm3 {
            get {
                return cm2 * cm;
            }
        }

        public static double mm3 {
            get {
                return mm2 * mm;
            }
        }

        public static double m3 {
            get {
                return m2 * m;
            }
        }

        public static double ft3 {
            get {
                return ft2 * ft;
            }
        }

        /// <summary>
        /// Fourth powers square the squares rather than calling the base property four times; they
        /// give the same value as In multiplied by itself four times.
        /// </summary>
        public static double In4 {
            get {
                return In2 * In2;
            }
        }

        public static double cm4 {
            get {
                return cm2 * cm2;
            }
        }

        public static double mm4 {
            get {
                return mm2 * mm2;
            }
        }

        public static double m4 {
            get {
                return m2 * m2;
            }
        }

        public static double ft4 {
            get {
                return ft2 * ft2;
            }
        }

        /// <summary>
        /// Sixth powers square the cubes. With In = 1/12, In6 is 1/12^6, about 3.35e-7.
        /// </summary>
        public static double In6 {
            get {
                return In3 * In3;
            }
        }

        public static double cm6 {
            get {
                return cm3 * cm3;
            }
        }

        public static double mm6 {
            get {
                return mm3 * mm3;
            }
        }

        public static double m6 {
            get {
                return m3 * m3;
            }
        }

        public static double ft6 {
            get {
                return ft3 * ft3;
            }
        }
        #endregion

        #region Private Static Data
        // in
        private static double[] IN_TO = {// From in (Units)
                                         0.0254,        // Ton_M...
                                         0.0254,        // Kg_M...
                                         2.54,          // Ton_Cm...
                                         2.54,          // Kg_Cm...
                                         0.08333333333333333,   // Kip_Ft...
                                         0.08333333333333333,   // Lb_Ft...
                                         1,             // Kip_In...
                                         1,             // Lb_In...
                                         0.0254,        // kN_M...
                                         0.0254,        // N_M...
                                         25.4,          // kN_mm...
                                         25.4};         // N_mm...

        // ft
        private static double[] FT_TO = {// From ft (Units)
                                         0.3048,        // Ton_M...
                                         0.3048,        // Kg_M...
                                         30.48,         // Ton_Cm...
                                         30.48,         // Kg_Cm...
                                         1,             // Kip_Ft...
                                         1,             // Lb_Ft...
                                         12,            // Kip_In...
                                         12,            // Lb_In...
                                         0.3048,        // kN_M...
                                         0.3048,        // N_M...
                                         304.8,         // kN_mm...
                                         304.8};        // N_mm...

        // cm
        private static double[] CM_TO = {// From cm (Units)
                                         0.01,          // Ton_M...
                                         0.01,          // Kg_M...
                                         1,             // Ton_Cm...
                                         1,             // Kg_Cm...
                                         0.03280839895013123,      // Kip_Ft...
                                         0.03280839895013123,      // Lb_Ft...
                                         0.39370078740157477,      // Kip_In...
                                         0.39370078740157477,      // Lb_In...
                                         0.01,          // kN_M...
                                         0.01,          // N_M...
                                         10,            // kN_mm...
                                         10};           // N_mm...
        // mm
        private static double[] MM_TO = {// From mm (Units)
                                         0.001,         // Ton_M...
                                         0.001,         // Kg_M...
                                         0.1,           // Ton_Cm...
                                         0.1,           // Kg_Cm...
                                         0.0032808398950131233,    // Kip_Ft...
                                         0.0032808398950131233,    // Lb_Ft...
                                         0.03937007874015748,    // Kip_In...
                                         0.03937007874015748,    // Lb_In...
                                         0.001,         // kN_M...
                                         0.001,         // N_M...
                                         1,             // kN_mm...
                                         1};            // N_mm...

        // m
        private static double[] M_TO = {// From m (Units)
                                        1,           // Ton_M...
                                        1,           // Kg_M...
                                        100,         // Ton_Cm...
                                        100,         // Kg_Cm...
                                        3.280839895013123,     // Kip_Ft...
                                        3.280839895013123,     // Lb_Ft...
                                        39.37007874015748,   // Kip_In...
                                        39.37007874015748,   // Lb_In...
                                        1,           // kN_M...
                                        1,           // N_M...
                                        1000,         // kN_mm...
                                        1000};       // N_mm...
                                        #endregion
    }
}
