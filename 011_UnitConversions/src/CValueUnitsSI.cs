/*
 * Fixes SI display units as an IValueUnits: metres and millimetres for length, newtons for force,
 * mm2 for area, N·m for moment, pascals for stress and N/m3 for unit weight. Convert maps each
 * enum to a factor and passes each string label through unchanged.
 */
using System;

namespace UnitConversions {
    public class CValueUnitsSI : IValueUnits {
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
                return ELength.mm;
            }
        }

        public String SmallLengthString {
            get {
                return "mm";
            }
        }

        public EForce Force {
            get {
                return EForce.N;
            }
        }

        public String ForceString {
            get {
                return "N";
            }
        }

        /// <summary>
        /// Area is in square millimetres while Stress is in pascals, that is newtons per square
        /// metre, so these two do not share a length unit.
        /// </summary>
        public EArea Area {
            get {
                return EArea.mm2;
            }
        }

        public String AreaString {
            get {
                return "mm2";
            }
        }

        public EMoment Moment {
            get {
                return EMoment.Nm;
            }
        }

        public String MomentString {
            get {
                return "N*m";
            }
        }

        public EStress Stress {
            get {
                return EStress.Pa;
            }
        }

        public String StressString {
            get {
                return "Pa";
            }
        }

        public EUnitWeight UnitWeight {
            get {
                return EUnitWeight.N_m3;
            }
        }

        public String UnitWeightString {
            get {
                return "N/m3";
            } 
        }
        #endregion
    }
}
