/*
 * Gives a scale factor and a unit label for each EDataType, taken from one of three tables
 * (Imperial, SI, Metric) chosen by Units.UnitSystem. Every public method first calls
 * UpdateDataUnits, which rebuilds the table in mDataUnits only when Units.Current differs from the
 * value recorded in mUnits. The table is thus built lazily on first use and again after each
 * change. Entries are looked up by casting the EDataType to int, so the order of every table must
 * follow the enum order. DataUnit holds one factor and label pair.
 */
using System;

namespace UnitConversions {
    public class DataUnits {
        #region Public Static Methods
        /// <summary>
        /// Returns the reciprocal of the stored factor, which turns a value in current units into
        /// the table's unit. Example: an Imperial length entry holds Length.ft, which is 12 at the
        /// slot labelled Kip_In, so the factor is 1/12 and 24 in becomes 2 ft. An int outside the
        /// table's 25 entries throws IndexOutOfRangeException, and a null table throws
        /// NullReferenceException.
        /// </summary>
        public static double Factor(EDataType DataType) {
            UpdateDataUnits();
            return 1 / (Double)mDataUnits[(int)DataType].Factor;
        }

        /// <summary>
        /// Reads the label from the same entry that Factor uses, so label and factor match for one
        /// EDataType as long as Units.Current does not change between the calls.
        /// </summary>
        public static string Display(EDataType DataType) {
            UpdateDataUnits();
            return mDataUnits[(int)DataType].Display;
        }

        public static string DisplayClasp(EDataType DataType) {
            // None has no unit, so it gets no brackets and returns an empty string.
            if(DataType == EDataType.None) return "";
            return "[" + Display(DataType) + "]";
        }

        /// <summary>
        /// Replaces only the whole labels ft and in with the foot and inch marks ' and ". Every
        /// other label, including compound ones such as ft^2 or kip/in, is returned exactly as
        /// Display gives it.
        /// </summary>
        public static string DisplaySimplified(EDataType DataType) {
            string displayStr = Display(DataType);
            switch(displayStr) {
                case "ft": {
                    return "'";
                } case "in": {
                    return "\"";
                } default: {
                    return displayStr;
                }
            }
        }
        #endregion

        #region Static Data
        /// <summary>
        /// The table is built afresh on each rebuild, so each factor reads the Length, Force and
        /// Stress properties for the units current at that moment. Index 0 holds factor 1 with an
        /// empty label, so that slot is neither scaled nor labelled. Repeated labels such as kip/ft
        /// (three times) are separate entries reached by different EDataType values. In the
        /// kip*ft/ft entry the ft factors cancel, so it equals Force.kip.
        /// </summary>
        private static DataUnit[] GetDefaultsImperial() {
            return new DataUnit[] {new DataUnit(1, ""),
                                    new DataUnit(Length.ft, "ft"),
                                    new DataUnit(Length.In, "in"),
                                    new DataUnit(Length.In2, "in^2"),
                                    new DataUnit(Stress.ksi, "ksi"),
                                    new DataUnit(Force.kip/Length.ft3, "kip/ft^3"),
                                    new DataUnit(Force.kip/Length.In, "kip/in"),
                                    new DataUnit(Force.kip/Length.ft, "kip/ft"),
                                    new DataUnit(Force.kip, "kip"),
                                    new DataUnit(Force.kip/Length.ft, "kip/ft"),
                                    new DataUnit(Force.kip/Length.ft2, "kip/ft^2"),
                                    new DataUnit(Stress.ksi, "ksi"),
                                    new DataUnit(Force.lb/Length.ft2, "lb/ft^2"),
                                    new DataUnit(Force.kip*Length.ft, "kip*ft"),
                                    new DataUnit(Length.In, "in"),
                                    new DataUnit(Length.ft2,"ft^2"),
                                    new DataUnit(Length.ft3,"ft^3"),
                                    new DataUnit(Length.In2,"in^2"),
                                    new DataUnit(Length.In3,"in^3"),
                                    new DataUnit(Length.In4,"in^4"),
                                    new DataUnit(Length.In6,"in^6"),
                                    new DataUnit(Force.kip * Length.ft / Length.ft, "kip*ft/ft"),
                                    new DataUnit(Force.kip / Length.ft, "kip/ft"),
                                    new DataUnit(Force.kip / Length.In, "kip/in"),
                                    new DataUnit(Length.In * Length.In / Length.ft, "in^2/ft")};
        }

        /// <summary>
        /// Uses the same positions as the Imperial table, in SI units. The stress entries use
        /// Stress.MPa, which is 1e6 Pa, and the last entry divides Length.mm2 by Length.m.
        /// </summary>
        private static DataUnit[] GetDefaultsSI() {
            return new DataUnit[] {new DataUnit(1, ""),
                                    new DataUnit(Length.m, "m"),
                                    new DataUnit(Length.mm, "mm"),
                                    new DataUnit(Length.mm2, "mm^2"),
                                    new DataUnit(Stress.MPa, "MPa"),
                                    new DataUnit(Force.kN/Length.m3, "kN/m^3"),
                                    new DataUnit(Force.kN/Length.mm, "kN/mm"),
                                    new DataUnit(Force.kN/Length.m, "kN/m"),
                                    new DataUnit(Force.kN, "kN"),
                                    new DataUnit(Force.kN/Length.m, "kN/m"),
                                    new DataUnit(Force.kN/Length.m2, "kN/m^2"),
                                    new DataUnit(Stress.MPa, "MPa"),
                                    new DataUnit(Force.kN/Length.m2, "kN/m^2"),
                                    new DataUnit(Force.kN*Length.m, "kN*m"),
                                    new DataUnit(Length.mm, "mm"),
                                    new DataUnit(Length.m2,"m^2"),
                                    new DataUnit(Length.m3,"m^3"),
                                    new DataUnit(Length.mm2,"mm^2"),
                                    new DataUnit(Length.mm3,"mm^3"),
                                    new DataUnit(Length.mm4,"mm^4"),
                                    new DataUnit(Length.mm6,"mm^6"),
                                    new DataUnit(Force.kN * Length.m / Length.m, "kN*m/m"),
                                    new DataUnit(Force.kN / Length.m, "kN/m"),
                                    new DataUnit(Force.kN / Length.mm, "kN/mm"),
                                    new DataUnit(Length.mm2 / Length.m, "mm^2/m")};
        }

        /// <summary>
        /// Uses the same positions again for metric units. Force units are mixed: stress and unit
        /// weight entries use kg, while loads and moments use ton.
        /// </summary>
        private static DataUnit[] GetDefaultsMetric() {
            return new DataUnit[] {new DataUnit(1, ""),
                                    new DataUnit(Length.m, "m"),
                                    new DataUnit(Length.cm, "cm"),
                                    new DataUnit(Length.cm2, "cm^2"),
                                    new DataUnit(Force.kg/Length.cm2, "kg/cm^2"),
                                    new DataUnit(Force.kg/Length.m3, "kg/m^3"),
                                    new DataUnit(Force.ton/Length.cm, "ton/cm"),
                                    new DataUnit(Force.ton/Length.m, "ton/m"),
                                    new DataUnit(Force.ton, "ton"),
                                    new DataUnit(Force.ton/Length.m, "ton/m"),
                                    new DataUnit(Force.ton/Length.m2, "ton/m^2"),
                                    new DataUnit(Force.kg/Length.cm2, "kg/cm^2"),
                                    new DataUnit(Force.ton/Length.m2, "ton/m^2"),
                                    new DataUnit(Force.ton*Length.m, "ton*m"),
                                    new DataUnit(Length.cm, "cm"),
                                    new DataUnit(Length.m2,"m^2"),
                                    new DataUnit(Length.m3,"m^3"),
                                    new DataUnit(Length.cm2,"cm^2"),
                                    new DataUnit(Length.cm3,"cm^3"),
                                    new DataUnit(Length.cm4,"cm^4"),
                                    new DataUnit(Length.cm6,"cm^6"),
                                    new DataUnit(Force.ton * Length.m / Length.m, "ton*m/m"),
                                    new DataUnit(Force.ton / Length.m, "ton/m"),
                                    new DataUnit(Force.ton / Length.cm, "ton/cm"),
                                    new DataUnit(Length.cm2 / Length.m, "cm^2/m")};
        }
        #endregion

        #region Private Static Methods
        /// <summary>
        /// mUnits is null until the first call, so HasValue is false and the first call builds a
        /// table.
        /// </summary>
        private static void UpdateDataUnits() {
            // Checks to see if data units already up to date
            if(mUnits.HasValue && Units.Current == mUnits.Value) {
                return;
            }
            
            // Sets the Units value stored in this class
            mUnits = Units.Current;

            // Sets the appropriate data unit factors based off the current units system
            switch(Units.UnitSystem) {
                // The cache key is Units.Current alone, while the choice of table reads
                // Units.UnitSystem, which is consulted only when the key has changed.
                case EUnitSystem.Imperial: {
                    mDataUnits = GetDefaultsImperial();
                    break;
                } case EUnitSystem.SI: {
                    mDataUnits = GetDefaultsSI();
                    break;
                } case EUnitSystem.Metric: {
                    mDataUnits = GetDefaultsMetric();
                    break;
                } default: {
                    // A null table makes the next Factor or Display lookup throw
                    // NullReferenceException. Because mUnits already records the new
                    // Units.Current, later calls do not rebuild the table until Units.Current
                    // changes again.
                    mDataUnits = null;
                    break;
                }
            }
        }
        #endregion

        #region Private Static Data
        /// <summary>
        /// An immutable factor and label pair. Factor is the size of the display unit measured in
        /// current units (for example Length.ft), and DataUnits.Factor inverts it.
        /// </summary>
        private struct DataUnit {
            private readonly double mFactor;
            private readonly String mDisplay;

            #region Constructor
            public DataUnit(double Factor, String Display) {
                mFactor = Factor;
                mDisplay = Display;
            }
            #endregion

            #region Properties
            public double Factor {
                get { return mFactor; }
            }

            public String Display {
                get { return mDisplay; }
            }
            #endregion
        }
        /// <summary>
        /// The Units.Current value recorded at the last rebuild; null means no table has been built
        /// yet.
        /// </summary>
        private static Nullable<EUnits> mUnits;

        /// <summary>
        /// The table for the system chosen at the last rebuild, indexed by (int)EDataType. It is
        /// null before the first call or after an unknown unit system.
        /// </summary>
        private static DataUnit[] mDataUnits;
        #endregion
    }
}
