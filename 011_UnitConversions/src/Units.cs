/*
 * Holds the current unit set for the whole process in one static field and derives everything else
 * from it. Current reads and writes that field directly. UnitSystem reports which of three groups
 * the field falls in and, when set, replaces it with its counterpart through EquivalentUnits.
 * StringToEUnits turns text into an EUnits value without touching the field. UnitsCOM forwards
 * each of its interface members to these static members, so COM clients and .NET code share the
 * same state.
 */
using System;

namespace UnitConversions
{
    /// <summary>
    /// Available units
    /// </summary>
    public static class Units
    {
        /// <summary>
        /// Starts as kip_in, so UnitSystem reads Imperial until something assigns Current or
        /// UnitSystem.
        /// </summary>
        private static EUnits mCurrent = EUnits.kip_in;

	    /// <summary>
        /// Current units, a static property used across al the applicatio.
        /// </summary>
        public static EUnits Current
	    {
		    get { return mCurrent;}
		    set { mCurrent = value;}
	    }
    
        /// <summary>
        /// Exposes the enum's integer value, from ton_m = 0 through N_mm = 11; the default kip_in
        /// gives 6.
        /// </summary>
        public static int CurrentAsInteger
        {
            get { return (int)mCurrent;}
        }

        /// <summary>
        /// Converts a text to UNits structure
        /// </summary>
        /// <param name="Label"></param>
        /// <returns></returns>
        public static EUnits StringToEUnits(string Label)
        {
            // Matching ignores surrounding spaces and letter case, so " KN_M " becomes "kn_m" and
            // yields kN_m; a null Label throws NullReferenceException from Trim.
            switch (Label.Trim().ToLower())
            {
                case "ton_m":
                    return EUnits.ton_m;
                case "kg_m":
                    return EUnits.kg_m;
                case "ton_cm":
                    return EUnits.ton_cm;
                case "kg_cm":
                    return EUnits.kg_cm;
                case "kip_ft":
                    return EUnits.kip_ft;
                case "lb_ft":
                    return EUnits.lb_ft;
                case "kip_in":
                    return EUnits.kip_in;
                case "lb_in":
                    return EUnits.lb_in;
                case "kn_m":
                    return EUnits.kN_m;
                case "n_m":
                    return EUnits.N_m;
                case "kn_mm":
                    return EUnits.kN_mm;
                case "n_mm":
                    return EUnits.N_mm;
                // Any unrecognised text, including an empty string, returns N_mm rather than
                // failing, so the result alone does not show whether the label matched.
                default:
                    return EUnits.N_mm;
            }
        }
    
        /// <summary>
        /// Maps a unit set to its counterpart in the target system, keeping the force size and
        /// length size in step: ton and kN pair with kip, kg and N with lb, m with ft and with m,
        /// and cm with in and mm. For example, (SI, kip_in) goes through the SI branch and returns
        /// kN_mm, while (Metric, kN_mm) returns ton_cm. Units already in the target system come
        /// back unchanged.
        /// </summary>
        public static EUnits EquivalentUnits(EUnitSystem System, EUnits Units)
        {

            switch (System)
            {
                case EUnitSystem.Imperial:

                    switch (Units)
                    {
                        case EUnits.ton_m:
                            return  EUnits.kip_ft;
                        case EUnits.kg_m:
                            return  EUnits.lb_ft;
                        case EUnits.ton_cm:
                            return EUnits.kip_in;
                        case EUnits.kg_cm:
                            return  EUnits.lb_in;
                        case EUnits.kip_ft:
                            return EUnits.kip_ft;
                        case EUnits.lb_ft:
                            return EUnits.lb_ft;
                        case EUnits.kip_in:
                            return EUnits.kip_in;
                        case EUnits.lb_in:
                            return EUnits.lb_in;
                        case EUnits.kN_m:
                            return EUnits.kip_ft;
                        case EUnits.N_m:
                            return EUnits.lb_ft;
                        case EUnits.kN_mm:
                            return EUnits.kip_in;
                        case EUnits.N_mm:
                            return EUnits.lb_in;
                    }
                    // Reached only when Units is not one of the twelve named members, such as a
                    // value cast from an out-of-range integer; control then falls through to the
                    // kip_in return below.
                    break;
                case EUnitSystem.Metric:
                    switch (Units)
                    {
                        case EUnits.ton_m:
                            return EUnits.ton_m;
                        case EUnits.kg_m:
                            return EUnits.kg_m;
                        case EUnits.ton_cm:
                            return EUnits.ton_cm;
                        case EUnits.kg_cm:
                            return EUnits.kg_cm;
                        case EUnits.kip_ft:
                            return EUnits.ton_m;
                        case EUnits.lb_ft:
                            return EUnits.kg_m;
                        case EUnits.kip_in:
                            return EUnits.ton_cm;
                        case EUnits.lb_in:
                            return EUnits.kg_cm;
                        case EUnits.kN_m:
                            return EUnits.ton_m;
                        case EUnits.N_m:
                            return EUnits.kg_m;
                        case EUnits.kN_mm:
                            return EUnits.ton_cm;
                        case EUnits.N_mm:
                            return EUnits.kg_cm;
                    }
                    break;
                case EUnitSystem.SI:
                    switch (Units)
                    {
                        case EUnits.ton_m:
                            return EUnits.kN_m;
                        case EUnits.kg_m:
                            return EUnits.N_m;
                        case EUnits.ton_cm:
                            return EUnits.kN_mm;
                        case EUnits.kg_cm:
                            return EUnits.N_mm;
                        case EUnits.kip_ft:
                            return EUnits.kN_m;
                        case EUnits.lb_ft:
                            return EUnits.N_m;
                        case EUnits.kip_in:
                            return EUnits.kN_mm;
                        case EUnits.lb_in:
                            return EUnits.N_mm;
                        case EUnits.kN_m:
                            return EUnits.kN_m;
                        case EUnits.N_m:
                            return EUnits.N_m;
                        case EUnits.kN_mm:
                            return EUnits.kN_mm;
                        case EUnits.N_mm:
                            return EUnits.N_mm;
                    }
                    break;
            }

            // Default for an undefined system or unit value, matching the initial value of
            // mCurrent.
            return EUnits.kip_in;
        }



        /// <summary>
        /// System of units to be used
        /// </summary>
        public static EUnitSystem UnitSystem
        {
            // Setting the system rewrites Current rather than storing the system: with Current =
            // kip_in, assigning Metric makes Current ton_cm, and the getter then reports Metric.
            set { mCurrent = EquivalentUnits(value, mCurrent); }
            get
            {
                // Derives the system from the current units in groups of four integer values: 0–3
                // are Metric, 4–7 Imperial and 8–11 SI.
                switch (Units.mCurrent)
                {
                    case EUnits.ton_m:
                    case EUnits.kg_m:
                    case EUnits.ton_cm:
                    case EUnits.kg_cm:
                        return EUnitSystem.Metric;
                    case EUnits.kip_ft:
                    case EUnits.lb_ft:
                    case EUnits.kip_in:
                    case EUnits.lb_in:
                        return EUnitSystem.Imperial;
                    case EUnits.kN_m:
                    case EUnits.N_m:
                    case EUnits.kN_mm:
                    case EUnits.N_mm:
                        return EUnitSystem.SI;
                }
                // Any undefined value of mCurrent reports Imperial.
                return EUnitSystem.Imperial;
            }
        }

    }
}
