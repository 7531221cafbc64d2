/*
 * Multiplies a nominal strength R_n by a resistance or safety factor to give an available
 * strength, and can scale it by a further multiplier. It logs the equation with High priority when
 * logging is active. The two-argument Calc is the multiplier-free form and logs through the same
 * WriteToLog with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAvailableStrength : EqEquation
    {
        /// <summary>
        /// The factor is printed without units through DataType.None, while R_n and the result use
        /// force formatting. The scaled template inserts the multiplier at index 7, so every later
        /// entry sits one place higher than in the unscaled array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiR_n), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        PhiOmega.ToSmartString(DataType.None),
                        R_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "J3-10", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiR_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        PhiOmega.ToSmartString(DataType.None),
                        R_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "J3-10", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double R_n)
        {
            // PhiOmega always multiplies R_n here and never divides it. Example: PhiOmega 0.75 and
            // R_n 100 give 75, and TimesFactor 2 makes it 150.
            double Result = TimesFactor * (PhiOmega * R_n);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, R_n, Result);

            return Result;
        }
        public static double Calc(double PhiOmega, double R_n)
        {
            double Result = PhiOmega * R_n;

            if (IsLogginActive())
                WriteToLog(1, PhiOmega, R_n, Result);

            return Result;
        }
    }
}
