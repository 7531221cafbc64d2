/*
 * Returns the length b_1 as a maximum width, optionally multiplied by a times factor, and logs it
 * with mitred-knee nomenclature. Without a factor the returned value is b_1 unchanged, logged
 * under its own output symbol. EqBeamMinWidth in this document does the same with a different
 * output symbol, so both limits equal b_1 times whatever factor each caller supplies.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeamMaxWidth : EqEquation
    {
        /// <summary>
        /// The factored template wraps b_1 in the factor. The plain template shows the output
        /// symbol equal to the b_1 symbol, followed by the value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(47), TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureHSSMitredKnee.DisplayName(58),
                    b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG25 Sec. 3.2", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(47), NomenclatureHSSMitredKnee.DisplayName(58), 
                    b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                    "DG25 Sec. 3.2", EQuationPriority.High);

        }


        public static double Calc(double TimesFactor, double b_1)
        {
            // Example: b_1 = 100 with a factor of 0.9 gives 90, and with 1.2 it gives 120.
            var dReturn = TimesFactor * b_1;
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_1, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Identity case: returns b_1 and logs with a factor of 1.0.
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
