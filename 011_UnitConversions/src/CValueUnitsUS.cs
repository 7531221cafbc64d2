/*
 * Fixes US customary display units as an IValueUnits: feet and inches for length, kips for force,
 * in2 for area, lb·in for moment, psi for stress and lb/ft3 for unit weight. Convert starts out
 * holding an instance of this class, so these units apply until ValueUnit is set.
 */
using System;

namespace UnitConversions {
    public class CValueUnitsUS : IValueUnits {
        #region Public Properties
        public ELength Length {
            get {
                return ELength.ft;
            }
        }

        public String LengthString {
            get {
                return "ft";
            }
        }

        public ELength SmallLength {
            get {
                return ELength.In;
            }
        }

        public String SmallLengthString {
            get {
                return "in";
            }
        }

        public EForce Force {
            get {
                return EForce.kip;
            }
        }

        public String ForceString {
            get {
                return "kip";
            }
        }

        public EArea Area {
            get {
                return EArea.in2;
            }
        }

        public String AreaString {
            get {
                return "in2";
            }
        }

        /// <summary>
        /// Moment uses pound-force while Force uses kips, so the moment factor is not the force
        /// factor times a length factor from this class.
        /// </summary>
        public EMoment Moment {
            get {
                return EMoment.lbfin;
            }
        }

        public String MomentString {
            get {
                return "lb*in";
            }
        }

        public EStress Stress {
            get {
                return EStress.psi;
            }
        }

        public String StressString {
            get {
                return "psi";
            }
        }

        public EUnitWeight UnitWeight {
            get {
                return EUnitWeight.lbf_ft3;
            }
        }

        public String UnitWeightString {
            get {
                return "lb/ft3";
            } 
        }
        #endregion
    }
}
