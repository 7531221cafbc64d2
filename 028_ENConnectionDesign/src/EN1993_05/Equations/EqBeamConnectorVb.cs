/*
 * Computes a force as N_Ed times a sine value, optionally scaled by a multiplier, and logs the
 * equation when logging is active. The result carries the display name that EqBeamConnectorMb uses
 * for its force input. N_Ed carries the name that EqBeamFlangeForceDueToAxial uses for its own
 * N_Ed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {
        /// <summary>
        /// The sine is formatted as unitless, without the "{2}[" and "]{2}" wrappers that the force
        /// values get. In the factor branch, TimesFactor appears in both the symbolic row and the
        /// numeric row.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_Ed, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(487),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(379),
                        Nomenclature.DisplayName(439),
                        N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}"
                    , new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(487),
                        Nomenclature.DisplayName(379),
                        Nomenclature.DisplayName(439),
                        N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double N_Ed, double sintheta)
        {
            // Example: N_Ed 200 and sintheta 0.5 give 100. sintheta is not range-checked, so a
            // value outside -1 to 1 passes straight into the product.
            double Vc =          TimesFactor * (N_Ed * sintheta);

            if (IsLogginActive()) { WriteToLog(TimesFactor, N_Ed, sintheta, Vc); }

            return Vc;
        }

        public static double Calc(double N_Ed, double sintheta)
        {
            double Vc = N_Ed * sintheta;

            // Logs with factor 1.0. The value equals the three-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, N_Ed, sintheta, Vc); }

            return Vc;
        }
    }
}
