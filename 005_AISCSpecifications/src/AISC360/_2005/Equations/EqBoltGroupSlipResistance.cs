/*
 * Multiplies PhiOmegaR_n by N_bolts, optionally scaled by TimesFactor, and logs the substituted
 * equation when logging is active. Both Calc overloads compute first and then call the shared
 * WriteToLog; the two-argument form passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltGroupSlipResistance : EqEquation
    {
        /// <summary>
        /// N_bolts is a double printed as dimensionless, so a fractional count is neither rejected
        /// nor rounded, either in the product or in the log line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmegaR_n, double N_bolts, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(59), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(493),
                        PhiOmegaR_n.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), N_bolts.ToSmartString(DataType.DimesionLess), Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                    }, "p. 16.1-109", EQuationPriority.High);

                // Ends after the factored template so only one template is logged.
                return;
            }

            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(59), EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(493),
                    PhiOmegaR_n.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), N_bolts.ToSmartString(DataType.DimesionLess), Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                }, "p. 16.1-109", EQuationPriority.High);
        }


        /// <summary>
        /// Example: PhiOmegaR_n 11.1 and N_bolts 4 give 44.4, and a TimesFactor of 0.5 gives 22.2.
        /// An N_bolts of zero yields zero.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmegaR_n, double N_bolts)
        {
            var answer = TimesFactor * (PhiOmegaR_n * N_bolts);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmegaR_n, N_bolts, answer);

            return answer;
        }

        /// <summary>
        /// Unfactored form. It passes 1.0 to WriteToLog after computing.
        /// </summary>
        public static double Calc(double PhiOmegaR_n, double N_bolts)
        {
            var answer = PhiOmegaR_n * N_bolts;

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmegaR_n, N_bolts, answer);

            return answer;
        }
    }
}
