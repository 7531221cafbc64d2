using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local-buckling limit on stiffener thickness, taken on its own.
    /// </summary>
    public class EqEEPStiffenerMinThicknessLocalBuckling : EqEquation
    {
        /// <summary>
        /// EEP, Stiffener minimum thickness, local buckling, DG4 Eq. (3.16), AISC 358 Eq. (6.9-14) p. 6-20
        /// </summary>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="F_ys">Stiffener yield strength, ksi or MPa</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        public static double Calc(double TimesFactor, double h_st, double F_ys, double E)
        {
            // 1.79 is close to 1/0.56, so this tracks the second term of the minimum-thickness
            // maximum. Example: h_st 6, F_ys 36, E 29000 gives 1.79*6*0.03523 ≈ 0.3784, against
            // 0.3775 there. A negative F_ys/E makes Math.Sqrt return NaN.
            double result = TimesFactor * (1.79 * h_st * Math.Sqrt(F_ys / E));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_st, F_ys, E, result);
            }

            return result;
        }

        /// <summary>
        /// EEP, Stiffener minimum thickness, local buckling, DG4 Eq. (3.16), AISC 358 Eq. (6.9-14) p. 6-20
        /// </summary>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="F_ys">Stiffener yield strength, ksi or MPa</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        public static double Calc(double h_st, double F_ys, double E)
        {
            // Same expression as the scaled overload; the constant 1.79 also appears in the log
            // template text.
            double result = 1.79 * h_st * Math.Sqrt(F_ys / E);

            if (IsLogginActive())
            {
                WriteToLog(1.0, h_st, F_ys, E, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// EEP, Stiffener minimum thickness, local buckling, DG4 Eq. (3.16), AISC 358 Eq. (6.9-14) p. 6-20
        /// </summary>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="F_ys">Stiffener yield strength, ksi or MPa</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        private static void WriteToLog(double TimesFactor, double h_st, double F_ys, double E, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Equation with los symbols
                AddEquationToLog("{6} = {7} * (1.79*{8}*({9}/{10}){1}1/2{1}) = {7} * (1.79*{11}*({12}/{13}){1}1/2{1}) = {5}{14}{5}",
                     new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinThicknessStiffener), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HeightStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity), DoubleExtension.ToSmartString(h_st, DataType.Length, "{2}[", "]{2}"),
                         DoubleExtension.ToSmartString(F_ys, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                     }, "DG4 Eq. 3.16, AISC 358 Eq. 6.9-14");
            }
            else
            {
                // Equation with los symbols
                AddEquationToLog("{6} = 1.79*{7}*({8}/{9}){1}1/2{1} = 1.79*{10}*({11}/{12}){1}1/2{1} = {5}{13}{5}",
                     new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinThicknessStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HeightStiffener),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity), DoubleExtension.ToSmartString(h_st, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_ys, DataType.StressSingle, "{2}[", "]{2}"),
                         DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                     }, "DG4 Eq. 3.16, AISC 358 Eq. 6.9-14");
            }
        }

        #endregion Logging
    }
}
