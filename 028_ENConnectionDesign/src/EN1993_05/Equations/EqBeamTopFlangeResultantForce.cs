/*
 * Computes a resultant flange force as F_fN − F_fM, optionally scaled by a multiplier, and logs
 * the equation when logging is active. Its inputs are labelled with the same display names used
 * for the results of EqBeamFlangeForceDueToAxial and EqBeamFlangeForceDueToMoment. The outputs of
 * those two classes are the natural inputs here.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamTopFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// Both branches use Medium priority, the same as the two flange-force classes whose
        /// results are the inputs.
        /// </summary>
        static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(387),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(150),
                        Nomenclature.DisplayName(149),
                        F_fN.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_fM.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = {7} - {8} = {9} - {10} = {5}{11}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(387),
                        Nomenclature.DisplayName(150),
                        Nomenclature.DisplayName(149),
                        F_fN.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_fM.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
        }

        public static double Calc(double TimesFactor, double F_fN, double F_fM)
        {
            // Example: F_fN 150 and F_fM 210.5 give −60.5. A negative result is returned
            // unchanged, with no clamping or sign check.
            double F_f =          TimesFactor * (F_fN - F_fM);

            if (IsLogginActive()) { WriteToLog(TimesFactor, F_fN, F_fM, F_f); }

            return F_f;
        }

        public static double Calc(double F_fN, double F_fM)
        {
            double F_f = F_fN - F_fM;

            // Logs with factor 1.0. The value equals the three-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, F_fN, F_fM, F_f); }

            return F_f;
        }
    }
}
