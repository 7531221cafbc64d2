/*
 * Computes the flange share of an axial force, (1 − A_w/A) × N_Ed / 2, optionally scaled by a
 * multiplier, and logs the equation when logging is active. The result's display name is the one
 * EqBeamTopFlangeResultantForce uses for its F_fN input, so this output can feed that class.
 * Logging uses Medium priority in both branches.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamFlangeForceDueToAxial : EqEquation
    {
        /// <summary>
        /// Both templates write the constants 1.0 and 2.0 literally rather than as placeholders.
        /// Only the factor branch wraps the expression in "{7} * (...)", which shifts the value
        /// indices up by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_w, double A, double N_Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ((1.0 - {8}/{9})*{10}/2.0) = {7} * ((1.0 - {11}/{12})*{13}/2.0) = {5}{14}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(150),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(27),
                        Nomenclature.DisplayName(1),
                        Nomenclature.DisplayName(379),
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = (1.0 - {7}/{8})*{9}/2.0 = (1.0 - {10}/{11})*{12}/2.0 = {5}{13}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(150),
                        Nomenclature.DisplayName(27),
                        Nomenclature.DisplayName(1),
                        Nomenclature.DisplayName(379),
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
        }

        public static double Calc(double TimesFactor, double A_w, double A, double N_Ed)
        {
            // Example: A_w 2000, A 8000 and N_Ed 400 give (1 − 0.25) × 400 / 2 = 150. When A is 0,
            // the double division yields infinity or NaN instead of throwing. When A_w exceeds A,
            // the result takes the opposite sign to N_Ed.
            double FfN =          TimesFactor * ((1.0 - A_w / A) * N_Ed / 2.0);

            if (IsLogginActive()) { WriteToLog(TimesFactor, A_w, A, N_Ed, FfN); }

            return FfN;
        }

        public static double Calc(double A_w, double A, double N_Ed)
        {
            // Same expression without the factor. WriteToLog receives 1.0, so both overloads share
            // one logging path.
            double FfN = (1.0 - A_w / A) * N_Ed / 2.0;

            if (IsLogginActive()) { WriteToLog(1.0, A_w, A, N_Ed, FfN); }

            return FfN;
        }
    }
}
