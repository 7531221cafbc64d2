using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 (P7-7) or AISC 341-16 (E3-4)</summary>
    public class EqMaxBraceOCBFSlenderness : EqEquation
    {
        /// <summary>
        /// The OCBF limit does not depend on material or section, so no E or F_y is taken, and only
        /// TimesFactor can change it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            //Create Info to write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (200) = {7} * (200) = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LambdaMax), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Sec. E2");
            else
                AddEquationToLog("{6} = 200", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LambdaMax) }, "Sec. E2");
        }
        /// <summary>Maximum slenderness ratio that reflects the user's decision to design an OCBF rather than an SCBF. 
        /// Maximum slenderness ratio of 200.</summary>
        /// <returns></returns>
        public static double Calc(double TimesFactor)
        {
            // With TimesFactor = 0.9 the limit becomes 180.
            double Result = TimesFactor * 200;

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }
        /// <summary>Maximum slenderness ratio that reflects the user's decision to design an OCBF rather than an SCBF. 
        /// Maximum slenderness ratio of 200.</summary>
        /// <returns></returns>
        public static double Calc()
        {
            // The limit is fixed at 200. The report line for this case shows only the constant,
            // not a separate result value.
            double Result = 200;

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, Result);

            return Result;
        }
    }
}
