using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 Sec. 13.2a</summary>
    public class EqMaxBraceSCBFSlenderness : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="E">The e.</param>
        /// <param name="F_y">The f y.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            //Create Info to write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4*({8}/{9}){1}1/2{1}) = {7} * (4*({10}/{11}){1}1/2{1}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LambdaMax), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "AISC 341 Sec. 13.2a");
            else
                AddEquationToLog("{6} = 4*({7}/{8}){1}1/2{1} = 4*({9}/{10}){1}1/2{1} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LambdaMax), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "AISC 341 Sec. 13.2a");
        }
        /// <summary>Maximum slenderness ratio that reflects the user's decision to design an SCBF. Eq. --</summary>
        /// <returns>lambda_max</returns>
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // E and F_y enter only as a ratio, so they need the same units. With E = 200e9 Pa and
            // F_y = 345e6 Pa the limit is 4 * 24.08 ≈ 96.3, well under the fixed OCBF limit of
            // 200. A higher F_y lowers the limit, since it sits in the denominator under the
            // square root.
            double Result = TimesFactor * (4 * Math.Sqrt(E / F_y));

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, F_y, Result);

            return Result;
        }
        /// <summary>Maximum slenderness ratio that reflects the user's decision to design an SCBF. Eq. --</summary>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns>lambda_max</returns>
        public static double Calc(double E, double F_y)
        {
            // In this unfactored overload, keep the constant 4 in step with the factored form. A
            // zero F_y gives an infinite limit, and a negative one gives NaN.
            double Result = 4 * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, E, F_y, Result);

            return Result;
        }
    }
}
