using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Yielding Strength
    /// <para/>
    /// Section: "NOTES" in &lt;Part 0&gt; Thirteenth Edition <para/>
    /// Formula number: (J4-3) 
    /// </summary>
    public class EqYieldingStress : EqEquation
    {
        /// <summary>
        /// Logs names, values and the force result. The 0.60 coefficient is written into the
        /// template text and must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double A_g, double Result)
        {
            // The factor is at {7}, so names and values shift up one index compared with the
            // template below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.60*{8}*{9}) = {7} * (0.60*{10}*{11}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.YieldingStress),
                    TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.SpecifiedMinimumYieldStress),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.GrossAreaofMember),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-3",
                    Priority: EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.60*{7}*{8} = 0.60*{9}*{10} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.YieldingStress),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.SpecifiedMinimumYieldStress),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.GrossAreaofMember),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-3",
                    Priority: EQuationPriority.High);
            }
        }
        /// <summary>
        /// Calculate Yielding Strength.
        /// <para/>
        /// Section: "NOTES" in &lt;Part 0&gt; Thirteenth Edition <para/>
        /// Formula number: (J4-3) 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <param name="A_g">Gross Area of Member [in^2].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double F_y, double A_g)
        {
            // With F_y in ksi and A_g in square inches, the result is in kips, which is why the
            // log formats it as a force. Example: F_y = 50, A_g = 10 and a factor of 0.9 give 0.9
            // * 300 = 270.
            double Result = TimesFactor * (0.6 * F_y * A_g);

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, A_g, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Yielding Strength.
        /// <para/>
        /// Section: "NOTES" in &lt;Part 0&gt; Thirteenth Edition <para/>
        /// Formula number: (J4-3) 
        /// </summary>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <param name="A_g">Gross Area of Member [in^2].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double F_y, double A_g)
        {
            // Example: 0.6 * 50 ksi * 10 in^2 = 300 kips. Zero or negative inputs are not rejected
            // and pass straight through.
            double Result = 0.6 * F_y * A_g;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so the shared logging routine is used.
                WriteToLog(1, F_y, A_g, Result);
            }

            return Result;
        }
    }
}
