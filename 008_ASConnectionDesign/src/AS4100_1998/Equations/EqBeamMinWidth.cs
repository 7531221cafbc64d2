/*
 * Returns the length b_1 as a minimum width, optionally multiplied by a times factor, and logs it
 * under mitred-knee nomenclature with its own output symbol. Its computation is identical to
 * EqBeamMaxWidth, and only the logged output symbol differs. Any difference between the minimum
 * and maximum therefore comes from the factors callers pass. Both Calc overloads compute the value
 * before logging.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeamMinWidth : EqEquation
    {
        /// <summary>
        /// The factored template shows the multiplication. The plain template equates the output
        /// symbol with the b_1 symbol and then prints the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(46), TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureHSSMitredKnee.DisplayName(58),
                    b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG25 Sec. 3.2", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(46), 
                    NomenclatureHSSMitredKnee.DisplayName(58), 
                    b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                    "DG25 Sec. 3.2", EQuationPriority.High);
        }


        public static double Calc(double TimesFactor, double b_1)
        {
            // Example: b_1 = 100 and a factor of 0.5 give 50. A negative factor or length is not
            // rejected and yields a negative width.
            var dReturn = TimesFactor * b_1;
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_1, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Returns b_1 unchanged and logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double b_1)
        {
            var dReturn = b_1;
            if (IsLogginActive())
                WriteToLog(1.0, b_1, dReturn);
            return dReturn;
        }
    }
}
