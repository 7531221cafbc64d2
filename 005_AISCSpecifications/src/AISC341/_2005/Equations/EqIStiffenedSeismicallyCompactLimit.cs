using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>P-C-1 in 341-05; User Notes D1.4a/b</summary>
    /// <remarks>Values for this parameter were specifically selected by the Seismic Provisions to be equal to those for the 
    /// seismic compact limit of the web depth-to-thickness ratio, h/tw, found in the Specification Table B4.1b, in most cases.</remarks>
    public class EqIStiffenedSeismicallyCompactLimit : EqEquation
    {
        /// <summary>
        /// Writes the condition to the document log.
        /// </summary>
        /// <param name="C_a">C a.</param>
        /// <param name="Result">The result.</param>
        private static void WriteConditionToLog(double C_a, bool Result)
        {
            //Write to log
            AddEquationToLog("{6}<=0.125{3} ® {3}{7}<=0.125{3} ® {3}{5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_a), C_a.ToSmartString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Writes the calculate true to document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="C_a">C a.</param>
        /// <param name="E">The e.</param>
        /// <param name="F_y">The f y.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double C_a, double E, double F_y, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (3.14*(1 - 1.54*{8})*({9}/{10}){1}1/2{1}) = {7} * (3.14*(1 - 1.54*{11})*({12}/{13}){1}1/2{1}) = {5}{14}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), C_a.ToSmartString(), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 3.14*(1 - 1.54*{7})*({8}/{9}){1}1/2{1} = 3.14*(1 - 1.54*{10})*({11}/{12}){1}1/2{1} = {5}{13}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), C_a.ToSmartString(), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);

        }
        /// <summary>
        /// Writes the calculate false to document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="C_a">C a.</param>
        /// <param name="E">The e.</param>
        /// <param name="F_y">The f y.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double C_a, double E, double F_y, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max(1.12*(2.33 - {8}), 1.49)*({9}/{10}){1}1/2{1}) = {7} * (max(1.12*(2.33 - {11}), 1.49)*({12}/{13}){1}1/2{1}) = {5}{14}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), C_a.ToSmartString(), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = max(1.12*(2.33 - {7}), 1.49)*({8}/{9}){1}1/2{1} = max(1.12*(2.33 - {10}), 1.49)*({11}/{12}){1}1/2{1} = {5}{13}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), C_a.ToSmartString(), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
        }
        /// <summary>Condition for the use of True or False in the main methods</summary>
        /// <param name="C_a"></param>
        /// <returns></returns>
        public static bool Condition(double C_a)
        {
            // MathEx.ZERO is added to the threshold, so the boundary sits at 0.125 plus that
            // tolerance, and C_a of exactly 0.125 selects CalcTrue. This method only reports which
            // branch applies. CalcTrue and CalcFalse never call it, so the choice rests with
            // whoever calls them.
            bool Result = C_a <= 0.125 + MathEx.ZERO;

            //Write to log
            if (IsLogginActive())
                WriteConditionToLog(C_a, Result);

            // Through Convert.ToString the log shows the outcome as "True" or "False", with an
            // empty code reference.
            return Result;
        }
        /// <summary>P-C-1 in 341-05; User Notes D1.4a/b</summary>
        /// <param name="C_a"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double CalcTrue(double C_a, double E, double F_y)
        {
            // This is valid only where Condition is true, but the formula accepts any C_a. Its
            // factor (1 - 1.54*C_a) reaches zero at C_a ≈ 0.649 and turns negative beyond that.
            // With C_a = 0.1, E = 200e9 Pa and F_y = 345e6 Pa the limit is 3.14 * 0.846 * 24.08 ≈
            // 63.96.
            double Result = 3.14 * (1 - 1.54 * C_a) * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteCalcTrueToLog(1, C_a, E, F_y, Result);

            return Result;
        }
        /// <summary>P-C-1 in 341-05; User Notes D1.4a/b</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="C_a"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double C_a, double E, double F_y)
        {
            // This is the same equation with TimesFactor in front, so keep the constants in step
            // with the unfactored overload.
            double Result = TimesFactor * 3.14 * (1 - 1.54 * C_a) * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, C_a, E, F_y, Result);

            return Result;
        }
        /// <summary>
        /// P-C-1 in 341-05; User Notes D1.4a/b
        /// </summary>
        /// <param name="C_a"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double CalcFalse(double C_a, double E, double F_y)
        {
            // The 1.49 floor governs once 1.12*(2.33 - C_a) drops to 1.49, which happens at C_a ≈
            // 1.0. Above that the limit no longer falls as C_a grows. With C_a = 0.5 the
            // coefficient is 2.05, and for E/F_y = 579.7 the limit is about 49.35. The two
            // branches do not meet at 0.125: CalcTrue gives a coefficient of 2.54 there and
            // CalcFalse gives 2.47. The outcome of Condition at the boundary therefore shifts the
            // result by about 3%.
            double Result = MathEx.Max(new double[] { 1.12 * (2.33 - C_a), 1.49 }) * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteCalcFalseToLog(1, C_a, E, F_y, Result);

            return Result;
        }
        /// <summary>
        /// P-C-1 in 341-05; User Notes D1.4a/b
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="C_a"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double C_a, double E, double F_y)
        {
            // Keep the two branch coefficients identical to those in the unfactored CalcFalse.
            double Result = TimesFactor * MathEx.Max(new double[] { 1.12 * (2.33 - C_a), 1.49 }) * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, C_a, E, F_y, Result);

            return Result;
        }
    }
}
