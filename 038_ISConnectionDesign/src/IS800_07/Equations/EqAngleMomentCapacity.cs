/*
 * Computes a moment capacity as 1.2 × f_y × Z / gamma_m0, optionally multiplied by a scaling
 * factor. When equation logging is active, it also writes the worked calculation to the log under
 * Cl. 8.2.1.2. Both Calc overloads do the arithmetic themselves and then pass the inputs and the
 * result to WriteToLog. WriteToLog picks one of two display templates depending on whether the
 * factor should be shown.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqAngleMomentCapacity : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 of each parameter array hold fixed markup tokens that the template refers
        /// to by index, with {2} bracketing each unit-formatted value and {5} wrapping the result.
        /// The named quantities start at slot 6, followed by their formatted values, in exactly the
        /// order the template numbers them. Adding or removing an entry shifts every later index,
        /// so the array and the template must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double Z, double gamma_m0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.BendingMoment), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.YieldStrength), Nomenclature.DisplayName(Gu.ModulusOfSection), Nomenclature.DisplayName(Gu.PartialSafetyFactorForMaterial), DoubleExtension.ToSmartString<double>(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Z, DataType.SECTION_MODULUS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma_m0, DataType.DOUBLE), DoubleExtension.ToSmartString<double>(Result, DataType.MOMENT, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * (1.2*{8}*{9}/{10}) = {7} * (1.2*{11}*{12}/{13}) = {5}{14}{5}", Parameters, "Cl. 8.2.1.2", EQuationPriority.Medium);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.BendingMoment), Nomenclature.DisplayName(Gu.YieldStrength), Nomenclature.DisplayName(Gu.ModulusOfSection), Nomenclature.DisplayName(Gu.PartialSafetyFactorForMaterial), DoubleExtension.ToSmartString<double>(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Z, DataType.SECTION_MODULUS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma_m0, DataType.DOUBLE), DoubleExtension.ToSmartString<double>(Result, DataType.MOMENT, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = 1.2*{7}*{8}/{9} = 1.2*{10}*{11}/{12} = {5}{13}{5}", Parameters, "Cl. 8.2.1.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor = 0.5, f_y = 250, Z = 1000 and gamma_m0 = 1.1 give 0.5 × 1.2 ×
        /// 250000 / 1.1 ≈ 136363.6. A gamma_m0 of zero throws no exception, because double division
        /// yields infinity or NaN instead.
        /// </summary>
        public static double Calc(double TimesFactor, double f_y, double Z, double gamma_m0)
        {
            double result = TimesFactor * (1.2 * ((f_y * Z) / gamma_m0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_y, Z, gamma_m0, result);
            }
            return result;
        }

        /// <summary>
        /// This overload applies the same formula with no factor. It logs with 1.0, so
        /// MustApplyTimesFactor decides whether the factor term is printed.
        /// </summary>
        public static double Calc(double f_y, double Z, double gamma_m0)
        {
            double result = 1.2 * ((f_y * Z) / gamma_m0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, f_y, Z, gamma_m0, result);
            }
            return result;
        }
    }
}
