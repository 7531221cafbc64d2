/*
 * Computes an eccentricity from the width W_SS: half the width, floored at 21/8 in, is halved
 * again and a quarter inch is added, all scaled by a multiplier. The inch constants come from
 * GlobalUnitSystem.Length.In, so W_SS must be in that unit system. Calc computes and, when logging
 * is active, passes the inputs and result to WriteToLog, whose layout depends on
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double W_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (Max({8}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2}) = {7} * (Max({9}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W_SS), // 8
                    W_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 10
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = Max({7}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2} = Max({8}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W_SS), // 7
                    W_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 9
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// The MathEx.Max floor sets where the result stops depending on W_SS. For example, W_SS =
        /// 8 in gives max(4, 2.625)/2 + 0.25 = 2.25 in, while any W_SS up to 5.25 in gives 2.625/2
        /// + 0.25 = 1.5625 in.
        /// </summary>
        public static double Calc(double TimesFactor, double W_SS)
        {
            double res = TimesFactor * (MathEx.Max(W_SS / 2.0, 21.0 / 8.0 * GlobalUnitSystem.Length.In) / 2.0 + 0.25 * GlobalUnitSystem.Length.In);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, W_SS, res);
            }
            return res;
        }
        /// <summary>
        /// Forwards with a multiplier of 1, so the result is the unscaled formula.
        /// </summary>
        public static double Calc(double W_SS)
        {
            return Calc(1, W_SS);
        }
    }
}
