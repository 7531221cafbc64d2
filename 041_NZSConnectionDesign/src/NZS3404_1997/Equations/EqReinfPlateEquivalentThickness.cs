/*
 * Scales a reinforcement plate's thickness by the ratio of the plate's yield strength to a
 * reference yield strength, giving a thickness that can be used as if the plate were of the
 * reference grade. Both Calc overloads compute the value first and only then, when IsLogginActive
 * allows it, pass the inputs and the finished result to WriteToLog. WriteToLog formats a readable
 * equation line through the inherited AddEquationToLog. The overload without TimesFactor gives the
 * same result as passing a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Calculates an equivalent thickness in case the plates different steel grade.
    /// </summary>
    /// <key>t_{pr} * ( F_{y,p}/f_y)</key>
    /// <remarks>NZS3404-1997 Cl.9.6.4.2.5</remarks>
    /// <symbol>E_{t_T}</symbol>
    public class EqReinfPlateEquivalentThickness : EqEquation
    {

        #region Equation

        /// <summary>
        /// Builds the logged equation from the inputs and the already computed result. It never
        /// recomputes anything, so the logged value always matches what Calc returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_pr, double F_ypr, double f_y, double Result)
        {
            // Chooses between a template that shows the factor and one that leaves it out. The
            // decision belongs to the inherited MustApplyTimesFactor, not to this class.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Positions 0 to 5 of the array are fixed tokens that the template refers to by
                // index. {2} is also passed as the prefix and suffix to each ToSmartString call,
                // and {5} surrounds the result. Positions 6 to 10 are display names, with the
                // factor at 7, and 11 to 14 are formatted values.
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.EquivalentThicknessOfPlate),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ReinforcePlateThickness),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.SteelGradeReinforcedPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.YieldStrengthUnit),
                                    t_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    F_ypr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }
            else
            {
                // Same layout as the factored template, but with no factor entry, so every index
                // from 7 onward is one lower.
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.EquivalentThicknessOfPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ReinforcePlateThickness),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.SteelGradeReinforcedPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.YieldStrengthUnit),
                                    t_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    F_ypr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <returns>
        /// Measurement: Thickness, [mm]. Equivalent value of the plate's thickness.
        /// </returns>
        /// <param name="t_pr"> The thickness of the plate material [mm]</param>
        /// <param name="F_ypr"> The steel yield strength that is used by the plate [MPa]</param>
        /// <param name="f_y"> The default steel yield strength [MPa]</param>
        public static double Calc(double TimesFactor, double t_pr, double F_ypr, double f_y)
        {
            // Example: t_pr = 10, F_ypr = 350, f_y = 250 gives 10 * 1.4 = 14. An f_y of 0 is not
            // caught and yields an infinite or NaN double.
            var Result = TimesFactor * (t_pr * (F_ypr / f_y));

            // The result is returned whether or not logging is active, so logging never changes
            // the value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_pr, F_ypr, f_y, Result);
            }

            return Result;
        }

        public static double Calc( double t_pr, double F_ypr, double f_y)
        {
            // Same formula with an implied factor of 1.
            var Result = t_pr * (F_ypr / f_y);

            if (IsLogginActive())
            {
                // Passes 1 as the factor. Whether the factor is printed is still decided by
                // MustApplyTimesFactor.
                WriteToLog(1, t_pr, F_ypr, f_y, Result);
            }

            return Result;
        }


        #endregion
    }
}
