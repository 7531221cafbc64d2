/*
 * Returns a quarter of a diameter d_w, optionally multiplied by TimesFactor. When logging is on,
 * it writes the symbolic and substituted forms. The result is logged under the e1 symbol.
 */
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.2 equation 
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* e1 *S*, d_w
    /// </remarks>
    public class EqQuarterDiameterOfWhasher : EqEquation
    {
        /// <summary>
        /// Scales the quarter diameter by TimesFactor after dividing.
        /// </summary>
        public static double Calc(double TimesFactor, double d_w)
        {
            // The literal 4 is promoted to double, so this is not integer division. For example,
            // d_w = 24 gives 6, and with TimesFactor 2 it gives 12.
            double result = TimesFactor * (d_w / 4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_w,  result);
            return result;
        }
        public static double Calc(double d_w)
        {
            double result = d_w / 4;
            if (IsLogginActive())
                WriteToLog(1,d_w, result);
            return result;
        }
        /// <summary>
        /// The input is shown in the log under the symbol d_0, although the argument is d_w.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_w, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 8 is the input symbol, 9 its value with units, and 10 the result.
                AddEquationToLog(
@"{6} = {7} * ({8}/4) = {7} * ({9}/4) = {5}{10}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e1),TimesFactor.ToSmartString(DataType.RadioIntegerFactor),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_0),
d_w.ToSmartString(DataType.Length , "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
"pt.1-8 Table 6.2", EQuationPriority.Low);
            }

            else
            {
                // Without the factor, the indices become 7, 8 and 9.
                AddEquationToLog(
 @"{6} = {7}/4 = {8}/4 = {5}{9}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e1),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_0),
d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
 "pt.1-8 Table 6.2", EQuationPriority.Low);
            }


        }
    }
}
#endregion
