/*
 * Computes the dimensionless factor 3.5 - 7.5*(d_c/d), optionally scaled by a multiplier. When
 * logging is on, it records the symbolic and numeric forms in the equation log under "Eq. 9-13" at
 * medium priority. Both Calc overloads finish the arithmetic before logging, so the returned value
 * never depends on whether logging is active.
 */
namespace AISCSpecifications.AISC360._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBothFlangesCopedAdjustmentFactor : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are marker tokens that the format refers to as {0} to {5}. Entries
        /// from 6 onward are the display name, the inputs and the result, in the order the later
        /// placeholders use them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double d, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (3.5 - 7.5*({8}/{9})) = {7} * (3.5 - 7.5*({10}/{11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xda), DoubleExtension.ToSmartString(TimesFactor, DataType.Number), EquationNomenclatureAISC360.DisplayName(0x9a), EquationNomenclatureAISC360.DisplayName(0x8a), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Number) }, "Eq. 9-13", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 3.5 - 7.5*({7}/{8}) = 3.5 - 7.5*({9}/{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xda), EquationNomenclatureAISC360.DisplayName(0x9a), EquationNomenclatureAISC360.DisplayName(0x8a), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Number) }, "Eq. 9-13", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double d)
        {
            // For example, d_c = 2 and d = 10 give 3.5 - 7.5*0.2 = 2.0. The factor reaches zero
            // near d_c/d = 0.467 and turns negative beyond that. With d = 0, double division gives
            // an infinite or NaN result instead of throwing.
            double result = TimesFactor * (3.5 - (7.5 * (d_c / d)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, d, result);
            }
            return result;
        }

        public static double Calc(double d_c, double d)
        {
            double result = 3.5 - (7.5 * (d_c / d));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d_c, d, result);
            }
            return result;
        }
    }
}
