using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Maximum weld load.
    /// </summary>
    public class EqBasePlateWeldMaximumLoad : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="T_anchor">Anchor bolt tension load.</param>
        /// <param name="b_e">Effective weld length.</param>
        /// <param name="Result">Maximum weld load.</param>
        private static void WriteToLog(double TimesFactor, double T_anchor, double b_e, double Result)
        {
            // The tension is tagged as Force and the weld length as Length. The result is tagged
            // Force_Length because it is a force divided by a length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(77),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(101),
                                     NomenclatureBasePlate.DisplayName(24),
                                     T_anchor.ToSmartString(DataType.Force),
                                     b_e.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Force_Length)
                                 });
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(77),
                                     NomenclatureBasePlate.DisplayName(101),
                                     NomenclatureBasePlate.DisplayName(24),
                                     T_anchor.ToSmartString(DataType.Force),
                                     b_e.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Force_Length)
                                 });
        }
        /// <summary>
        /// Calculates the maximum weld load.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="T_anchor">Anchor bolt tension load.</param>
        /// <param name="b_e">Effective weld length.</param>
        /// <returns>Maximum weld load.</returns>
        public static double Calc(double TimesFactor, double T_anchor, double b_e)
        {
            // Calculation
            double Result = TimesFactor * (T_anchor / b_e);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, T_anchor, b_e, Result);
            return Result;
        }
        /// <summary>
        /// Spreads the anchor tension over the effective weld length, so 60000 over 240 gives 250.
        /// The factored overload multiplies the quotient, so a factor of 1.5 gives 375.
        /// Floating-point division does not throw: a b_e of zero gives infinity, or NaN when
        /// T_anchor is also zero, and that value is returned and logged as is.
        /// </summary>
        public static double Calc(double T_anchor, double b_e)
        {
            // Calculation
            double Result = T_anchor / b_e;
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, T_anchor, b_e, Result);
            return Result;
        }
    }
}
