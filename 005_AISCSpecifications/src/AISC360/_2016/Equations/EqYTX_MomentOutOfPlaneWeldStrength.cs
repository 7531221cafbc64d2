/*
 * Computes an out-of-plane weld moment per unit length as a factor times the weld nominal stress
 * times the out-of-plane section modulus of the effective throat, and records the substituted
 * equation when logging is active. Both Calc overloads share one private writer, and the
 * two-argument overload hands it a factor of 1.0.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Calculation for Phi*Mnpl
    /// </summary>
    public class EqYTX_MomentOutOfPlaneWeldStrength : EqEquation
    {
        /// <summary>
        /// The first six array entries fill placeholders 0–5 as markup tokens, with {2} wrapping
        /// each value and {5} wrapping the result, so array order must match the template indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_nw, double S_op, double Result)
        {

            // Only when MustApplyTimesFactor accepts the factor does the printed equation show it
            // as the factor times the bracketed product; otherwise the factor is left out.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(103),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360Truss.DisplayName(54),
                    EquationNomenclatureAISC360Truss.DisplayName(157),
                    F_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    S_op.ToSmartString(DataType.SectionModulusPerUnitLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "K5-3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(103),
                    EquationNomenclatureAISC360Truss.DisplayName(54),
                    EquationNomenclatureAISC360Truss.DisplayName(157),
                    F_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    S_op.ToSmartString(DataType.SectionModulusPerUnitLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "K5-3", EQuationPriority.Low);
            }
        }

        /// <param name="F_nw">Nominal stress of effective area of weld, ksi</param>
        /// <param name="S_op">Out of plane section modulus of effective throat per unit length, in.3/in.</param>
        /// <returns>M_pl</returns>
        public static double Calc(double TimesFactor, double F_nw, double S_op)
        {
            // Example: factor 0.75, F_nw 42 and S_op 0.5 give 0.75*(42*0.5) = 15.75; zero or
            // negative inputs pass straight through.
            double result = TimesFactor * (F_nw * S_op);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_nw, S_op, result);
            }

            return result;
        }

        /// <param name="F_nw">Nominal stress of effective area of weld, ksi</param>
        /// <param name="S_op">Out of plane section modulus of effective throat per unit length, in.3/in.</param>
        /// <returns>M_pl</returns>
        public static double Calc(double F_nw, double S_op)
        {

            // Multiplying by 1.0 leaves the product unchanged, so 42*0.5 = 21, and the same 1.0
            // goes to the writer so its factor check picks the log form.
            double result = 1.0d * (F_nw * S_op);
            if (IsLogginActive())
            {
                WriteToLog(1.0d, F_nw, S_op, result);
            }

            return result;
        }
    }
}
