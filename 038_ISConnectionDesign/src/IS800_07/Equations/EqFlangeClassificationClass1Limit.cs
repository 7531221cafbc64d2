/*
 * Returns 9.4 times epsilon, optionally scaled by a factor, as a dimensionless limit. When logging
 * is active, it logs the substitution with High priority. Among the three flange classification
 * limits shown here, it uses the smallest multiplier, below 10.5 and 15.7.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeClassificationClass1Limit : EqEquation
    {
        /// <summary>
        /// Every value, including Result, is formatted with DataType.NoType, so the logged line
        /// carries no units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (9.4*{8}) = {7} * (9.4*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Flange_Classification_Class1_Limit), TimesFactor.ToSmartString(DataType.NoType), Nomenclature.DisplayName(Nomenclature.eName.Classification_Yeild_Stress_Constant), epsilon.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.NoType) }, "Table 2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 9.4*{7} = 9.4*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Flange_Classification_Class1_Limit), Nomenclature.DisplayName(Nomenclature.eName.Classification_Yeild_Stress_Constant), epsilon.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.NoType) }, "Table 2", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: epsilon = 0.9 gives 8.46, and with TimesFactor 2 it gives 16.92.
            double Result = TimesFactor * (9.4 * epsilon);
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
            double Result = 9.4 * epsilon;
            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, Result);
            }
            return Result;
        }
    }
}
