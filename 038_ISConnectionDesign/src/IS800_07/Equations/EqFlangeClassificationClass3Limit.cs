/*
 * Returns 15.7 times epsilon, optionally scaled by a factor, as a dimensionless limit. When
 * logging is active, it logs the substitution with High priority. It has the largest multiplier of
 * the three flange classification limits, above 9.4 and 10.5.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeClassificationClass3Limit : EqEquation
    {
        /// <summary>
        /// Every value, including Result, is formatted with DataType.NoType, so the logged line
        /// carries no units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (15.7*{8}) = {7} * (15.7*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Flange_Classification_Class3_Limit), TimesFactor.ToSmartString(DataType.NoType), Nomenclature.DisplayName(Nomenclature.eName.Classification_Yeild_Stress_Constant), epsilon.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.NoType) }, "Table 2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 15.7*{7} = 15.7*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Flange_Classification_Class3_Limit), Nomenclature.DisplayName(Nomenclature.eName.Classification_Yeild_Stress_Constant), epsilon.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.NoType) }, "Table 2", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: epsilon = 0.9 gives 14.13, and with TimesFactor 2 it gives 28.26.
            double Result = TimesFactor * (15.7 * epsilon);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, Result);
            }
            return Result;
        }

        public static double Calc(double epsilon)
        {
            // The factor-free overload logs with a factor of 1 and otherwise matches the factored
            // one.
            double Result = 15.7 * epsilon;
            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, Result);
            }
            return Result;
        }
    }
}
