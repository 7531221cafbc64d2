/*
 * Fixes the display units for the metric system as an IValueUnits: metres and centimetres for
 * length, kilogram-force for force, cm2 for area, kgf·m for moment, kgf/cm2 for stress and kgf/m3
 * for unit weight. Each enum property has a string twin holding its printed label. Convert reads
 * both through the interface: it turns the enum into a factor and passes the label through
 * unchanged.
 */
using System;

namespace UnitConversions {
    public class CValueUnitsMetric : IValueUnits {
        #region Public Properties
        public ELength Length {
            get {
                return ELength.m;
            }
        }

        public String LengthString {
            get {
                return "m";
            }
        }

        public ELength SmallLength {
            get {
                return ELength.cm;
            }
        }

        public String SmallLengthString {
            get {
                return "cm";
            }
        }

        public EForce Force {
            get {
                return EForce.kgf;
            }
        }

        /// <summary>
        /// The label is kg although the enum is kgf, so Convert.ForceStr reports kg with this
        /// instance selected.
        /// </summary>
        public String ForceString {
            get {
                return "kg";
            }
        }

        public EArea Area {
            get {
                return EArea.cm2;
            }
        }

        public String AreaString {
            get {
                return "cm2";
            }
        }

        public EMoment Moment {
            get {
                return EMoment.kgfm;
            }
        }

        public String MomentString {
            get {
                return "kg*m";
            }
        }

        /// <summary>
        /// Stress is per square centimetre while Moment and UnitWeight use metres, so these units
        /// are not all built on one length.
        /// </summary>
        public EStress Stress {
            get {
                return EStress.kgf_cm2;
            }
        }

        public String StressString {
            get {
                return "kg/cm2";
            }
        }

        public EUnitWeight UnitWeight {
            get {
                return EUnitWeight.kgf_m3;
            }
        }

        public String UnitWeightString {
            get {
                return "kg/m3";
            } 
        }
        #endregion          
    }
}
