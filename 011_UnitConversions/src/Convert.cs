/*
 * Turns values held in the units picked by Units.Current into the display units named by the
 * IValueUnits in mUnits, and hands out the matching labels. Each factor property asks a private
 * GetFactor overload for the size of the display unit, expressed in current units through
 * Length.Factor and Force.Factor, and returns its reciprocal. Multiplying a stored value by that
 * reciprocal gives the display value. Nothing is cached: every read uses whatever ValueUnit and
 * Units.Current hold at that moment, so either may change between reads.
 */
using System;

namespace UnitConversions {
    public static class Convert {
        #region Public Static Properties
        /// <summary>
        /// Assigning null makes every other property of this class throw NullReferenceException,
        /// since each one dereferences mUnits.
        /// </summary>
        public static IValueUnits ValueUnit {
            set { mUnits = value; }
            get { return mUnits; }
        }

        /// <summary>
        /// Example: with US display units the length is ft, so GetFactor returns FT_TO for the
        /// current slot. For the slot labelled Kg_M that is 0.3048, and 1 / 0.3048 ≈ 3.2808, so a
        /// stored 2 m reads as about 6.56 ft.
        /// </summary>
        public static double Length {
            get { return 1 / GetFactor(mUnits.Length); }
        }

        public static double SmallLength {
            get { return 1 / GetFactor(mUnits.SmallLength); }
        }

        /// <summary>
        /// The reciprocal of the force factor for the pair GetFactor(EForce) picks; an unlisted
        /// EForce yields 1, so values pass through unscaled.
        /// </summary>
        public static double Force {
            get { return 1 / GetFactor(mUnits.Force); }
        }

        /// <summary>
        /// Example: with metric display area cm2 and the slot labelled Kg_M current, CM_TO gives
        /// 0.01, its square is 0.0001 and the reciprocal is 10000, so 1.5 m² shows as 15000 cm².
        /// </summary>
        public static double Area {
            // GetFactor(EArea) squares the length factor, as area is length squared.
            get { return 1 / GetFactor(mUnits.Area); }
        }

        public static double Moment {
            get { return 1 / GetFactor(mUnits.Moment); }
        }

        /// <summary>
        /// The reciprocal of force over length squared. For example, SI display units give Pa,
        /// which is built from the N_m pair.
        /// </summary>
        public static double Stress {
            get { return 1 / GetFactor(mUnits.Stress); }
        }

        public static double UnitWeight {
            get { return 1 / GetFactor(mUnits.UnitWeight); }
        }

        /// <summary>
        /// The label properties read from the same mUnits instance as the factor properties. A
        /// label and a factor read without changing ValueUnit in between therefore come from the
        /// same IValueUnits.
        /// </summary>
        public static String LengthStr {
            get { return mUnits.LengthString; }
        }

        public static String SmallLengthStr {
            get { return mUnits.SmallLengthString; }
        }

        public static String ForceStr {
            get { return mUnits.ForceString; }
        }

        public static String AreaStr {
            get { return mUnits.AreaString; }
        }

        public static String MomentStr {
            get { return mUnits.MomentString; }
        }

        public static String StressStr {
            get { return mUnits.StressString; }
        }

        public static String UnitWeightStr {
            get { return mUnits.UnitWeightString; }
        }
        #endregion

        #region Private Static Methods
        /// <summary>
        /// The fully qualified UnitConversions.Length is needed because, inside this class, the
        /// bare name Length resolves to the Length property above. Length.Factor takes a
        /// force-length pair, so each ELength is mapped to a pair whose length part is that unit;
        /// the force part does not affect the result. Any ELength not listed gives 1, leaving
        /// lengths unscaled.
        /// </summary>
        private static double GetFactor(ELength Length) {
            switch(Length) {
                case ELength.m: {
                    return UnitConversions.Length.Factor(EUnits.kg_m);
                } case ELength.cm: {
                    return UnitConversions.Length.Factor(EUnits.kg_cm);
                } case ELength.mm: {
                    return UnitConversions.Length.Factor(EUnits.kN_mm);
                } case ELength.ft: {
                    return UnitConversions.Length.Factor(EUnits.kip_ft);
                } case ELength.In: {
                    return UnitConversions.Length.Factor(EUnits.kip_in);
                } default: {
                    return 1;
                }

            }
        }

        /// <summary>
        /// Force.Factor is likewise handed a pair chosen for its force part, so kgf uses kg_cm and
        /// kip uses kip_ft. Any EForce not listed gives 1.
        /// </summary>
        private static double GetFactor(EForce Force) {
            switch(Force) {
                case EForce.ton: {
                    return UnitConversions.Force.Factor(EUnits.ton_cm);
                } case EForce.kgf: {
                    return UnitConversions.Force.Factor(EUnits.kg_cm);
                } case EForce.kN: {
                    return UnitConversions.Force.Factor(EUnits.kN_m);
                } case EForce.N: {
                    return UnitConversions.Force.Factor(EUnits.N_m);
                } case EForce.kip: {
                    return UnitConversions.Force.Factor(EUnits.kip_ft);
                } case EForce.lbf: {
                    return UnitConversions.Force.Factor(EUnits.lb_ft);
                } default: {
                    return 1;
                }

            }
        }

        /// <summary>
        /// Uses the same pair for each unit as GetFactor(ELength), so cm2 works from the cm factor.
        /// An unlisted EArea leaves LengthFactor at 1, giving 1.
        /// </summary>
        private static double GetFactor(EArea Area) {
            double LengthFactor;
            
            switch(Area) {
                case EArea.m2: {
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                } case EArea.cm2: {
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                } case EArea.mm2: {
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kN_mm);
                    break;
                } case EArea.ft2: {
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kip_ft);
                    break;
                } case EArea.in2: {
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                } default: {
                    LengthFactor = 1;
                    break;
                }
            }

            return (LengthFactor * LengthFactor);
        }

        /// <summary>
        /// Both factors come from the same EUnits pair, so a moment unit is its force unit times
        /// its length unit; for example, lbfin reads both from lb_in. Unlisted values set both to 1
        /// and give 1.
        /// </summary>
        private static double GetFactor(EMoment Moment) {
            double ForceFactor;
            double LengthFactor;
            
            switch(Moment) {
                case EMoment.tonm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.ton_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.ton_m);
                    break;
                } case EMoment.kgfm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kg_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                } case EMoment.toncm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.ton_cm);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.ton_cm);
                    break;
                } case EMoment.kgfcm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kg_cm);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                } case EMoment.kipft: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kip_ft);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kip_ft);
                    break;
                } case EMoment.lbft: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.lb_ft);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.lb_ft);
                    break;
                } case EMoment.kipin: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kip_in);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                } case EMoment.lbfin: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.lb_in);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.lb_in);
                    break;
                } case EMoment.kNm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kN_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                } case EMoment.Nm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.N_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                } case EMoment.kNmm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kN_mm);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kN_mm);
                    break;
                } case EMoment.Nmm: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.N_mm);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.N_mm);
                    break;
                } default: {
                    ForceFactor = 1;
                    LengthFactor = 1;
                    break;
                }
            }

            return (ForceFactor * LengthFactor);
        }

        /// <summary>
        /// Divides the force factor by the square of the length factor, the same calculation as
        /// Stress.Factor. MPa has no pair of its own, so it takes the kN_m pair (kN per square
        /// metre, which is kPa) and multiplies the force part by 1000. Unlisted values give 1.
        /// </summary>
        private static double GetFactor(EStress Stress) {
            double ForceFactor;
            double LengthFactor;
            
            switch(Stress) {
                case EStress.Pa: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.N_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                } case EStress.kPa: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kN_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                } case EStress.MPa: {
                    ForceFactor = 1000 * UnitConversions.Force.Factor(EUnits.kN_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                } case EStress.kgf_cm2: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kg_cm);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                } case EStress.ksi: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kip_in);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                } case EStress.psi: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.lb_in);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.lb_in);
                    break;
                } default: {
                    ForceFactor = 1;
                    LengthFactor = 1;
                    break;
                }
            }

            return (ForceFactor / (LengthFactor * LengthFactor));
        }

        /// <summary>
        /// Divides the force factor by the cube of the length factor. For example, lbf_ft3 uses the
        /// lb_ft pair to get pounds per cubic foot. Unlisted values give 1.
        /// </summary>
        private static double GetFactor(EUnitWeight UnitWeight) {
            double ForceFactor;
            double LengthFactor;
            
            switch(UnitWeight) {
                case EUnitWeight.kgf_m3: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.kg_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                } case EUnitWeight.N_m3: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.N_m);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                } case EUnitWeight.lbf_ft3: {
                    ForceFactor = UnitConversions.Force.Factor(EUnits.lb_ft);
                    LengthFactor = UnitConversions.Length.Factor(EUnits.lb_ft);
                    break;
                } default: {
                    ForceFactor = 1;
                    LengthFactor = 1;
                    break;
                }
            }

            return (ForceFactor / (LengthFactor * LengthFactor * LengthFactor));
        }
        #endregion

        #region Private Static Data
        /// <summary>
        /// Starting with US customary units lets every property return a value before ValueUnit is
        /// ever set. DefaultValueUnitsBuilder supplies instances for the other systems.
        /// </summary>
        private static IValueUnits mUnits = new CValueUnitsUS();
        #endregion
    }
}
