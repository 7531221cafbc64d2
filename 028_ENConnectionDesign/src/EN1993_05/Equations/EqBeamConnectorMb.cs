/*
 * Computes a connector moment as a force times an eccentricity, optionally scaled by a multiplier,
 * and records the equation when logging is active. Both Calc overloads compute the value first and
 * then pass inputs and result to WriteToLog, so the logged result always equals the returned one.
 * The force input is labelled with the display name that EqBeamConnectorVb uses for its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
        /// <summary>
        /// Chooses one of two log templates. Array slots 0 to 5 fill {0} to {5}, and slot 6 is the
        /// result symbol. The remaining slots hold the factor (only in the first branch), then the
        /// input symbols, then the formatted values, in template order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_bUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(341),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(487),
                        Nomenclature.DisplayName(131),
                        V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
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
                        Nomenclature.DisplayName(341),
                        Nomenclature.DisplayName(487),
                        Nomenclature.DisplayName(131),
                        V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double V_bUFM, double e_load)
        {
            // Example: TimesFactor 1.5, V_bUFM 100 and e_load 0.05 give 1.5 × 5 = 7.5. A zero in
            // any argument gives 0.
            double Mc =          TimesFactor * (V_bUFM * e_load);

            if (IsLogginActive()) { WriteToLog(TimesFactor, V_bUFM, e_load, Mc); }

            return Mc;
        }

        public static double Calc(double V_bUFM, double e_load)
        {
            double Mc = V_bUFM * e_load;

            // Passes 1.0 as the factor, so the template chosen depends on what
            // MustApplyTimesFactor returns for 1.0. The computed value is unaffected.
            if (IsLogginActive()) { WriteToLog(1.0, V_bUFM, e_load, Mc); }

            return Mc;
        }
    }
}
