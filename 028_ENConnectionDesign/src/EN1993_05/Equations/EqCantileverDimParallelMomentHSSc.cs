/*
 * Computes a critical cantilever length for the parallel moment as (h_p - 0.8 * d) / 2, optionally
 * scaled by a factor, and offers a boolean Condition that pairs with CalcTrue and CalcFalse. Every
 * public method computes its value before logging, and writes to the log only when IsLogginActive
 * reports true. In this class CalcTrue and CalcFalse use the same expression and the same log
 * text, so either branch after Condition yields the same number for the same inputs.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Gives the critical dimension acting on the member for a parallel moment, when the column is a HSSc.
    /// </summary>
    public class EqCantileverDimParallelMomentHSSc : EqEquation
    {
        /// <summary>
        /// Logs the condition with the input flag and the result as text. Unlike the equation logs,
        /// it passes no reference string.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(91), IsMajorAxis.ToString(), System.Convert.ToString(Result)
                });
        }


        /// <summary>
        /// Shows the factor only when MustApplyTimesFactor accepts it; otherwise the plain formula
        /// is logged. The symbol, both input names, their values and the result fill slots {6}
        /// onward.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_p, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(18), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")

                    }, "DG1 Sec 3.1.3");
            else
                EqEquation.AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(18), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.3");
        }
        /// <summary>
        /// Produces the same output as WriteCalcTrueToLog, kept as a separate entry point for the
        /// false branch.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_p, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(18), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")

                    }, "DG1 Sec 3.1.3");
            else
                EqEquation.AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(18), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.3");
        }


        public static bool Condition(bool IsMajorAxis)
        {
            // The condition is the major-axis flag passed straight through, with no further test.
            bool result = IsMajorAxis;
            if (EqEquation.IsLogginActive()) WriteConditionToLog(IsMajorAxis, result);
            return result;
        }


        public static double CalcTrue(double h_p, double d)
        {
            // Example: h_p 300 and d 200 give (300 - 160) / 2 = 70. The result is not clamped, so
            // when 0.8 * d exceeds h_p it comes out negative.
            double result = (h_p - 0.8 * d) / 2.0;

            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1.0, h_p, d, result);
            return result;
        }
        public static double CalcTrue(double TimesFactor, double h_p, double d)
        {
            // The multiplication runs before the division, which gives the same value as scaling
            // the halved length: a factor of 1.1 with 300 and 200 gives 1.1 * 140 / 2 = 77.
            double result = TimesFactor * (h_p - 0.8 * d) / 2.0;

            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, h_p, d, result);
            return result;
        }

        public static double CalcFalse(double h_p, double d)
        {
            // Uses the same expression as CalcTrue(h_p, d).
            double result = (h_p - 0.8 * d) / 2.0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, h_p, d, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double h_p, double d)
        {
            // Factored counterpart of CalcFalse. The factor is shown in the log only if
            // MustApplyTimesFactor accepts it.
            double result = TimesFactor * (h_p - 0.8 * d) / 2.0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_p, d, result);
            return result;
        }
    }
}
