using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The minimum stiffener thickness is the larger of a strength-matching term and a
    /// local-buckling term.
    /// </summary>
    public class EqEEPStiffenerMinThickness : EqEquation
    {
        /// <summary>
        /// EEP, Stiffener minimum thickness, DG4 Eq. (3.15), AISC 358 Eq. (6.9-13) (6.9-14) p. 6-19 to 6.20
        /// </summary>
        /// <param name="t_wb">Beam web thickness, in or mm</param>
        /// <param name="F_yb">Beam yield strength, ksi or MPa</param>
        /// <param name="F_ys">Steiffeners yield strength, ksi or MPa</param>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        public static double Calc(double TimesFactor, double t_wb, double F_yb, double F_ys, double h_st, double E)
        {
            // The first term scales the web thickness by F_yb/F_ys. The second is
            // (h_st/0.56)*sqrt(F_ys/E), evaluated left to right, which equals
            // h_st/(0.56*sqrt(E/F_ys)). Example: t_wb 0.5, F_yb 50, F_ys 36, h_st 6, E 29000 gives
            // max(0.694, 0.3775) = 0.694. An F_ys of zero makes the first term infinite instead of
            // throwing.
            double result = TimesFactor * MathEx.Max(new double[] { (t_wb * (F_yb / F_ys)), (h_st / 0.56 * Math.Sqrt(F_ys / E)) });

            if (IsLogginActive())
            {
                // The log template repeats the 0.56 and the square root as literal text, so it
                // must be edited together with the formula.
                WriteToLog(TimesFactor, t_wb, F_yb, F_ys, h_st, E, result);
            }

            return result;
        }

        /// <summary>
        /// EEP, Stiffener minimum thickness, DG4 Eq. 3.15, AISC 358 Eq. (6.9-13) (6.9-14) p. 6-19 to 6.20
        /// </summary>
        /// <param name="t_wb">Beam web thickness, in or mm</param>
        /// <param name="F_yb">Beam yield strength, ksi or MPa</param>
        /// <param name="F_ys">Steiffeners yield strength, ksi or MPa</param>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        public static double Calc(double t_wb, double F_yb, double F_ys, double h_st, double E)
        {
            // This is the same expression as the scaled overload without the factor. Keep both in
            // step when changing either one.
            double result = MathEx.Max(new double[] { (t_wb * (F_yb / F_ys)), (h_st / 0.56 * Math.Sqrt(F_ys / E)) });

            if (IsLogginActive())
            {
                WriteToLog(1.0, t_wb, F_yb, F_ys, h_st, E, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// EEP, Stiffener minimum thickness, DG4 Eq. (3.15), AISC 358 Eq. (6.9-13) (6.9-14) p. 6-19 to 6.20
        /// </summary>
        /// <param name="t_wb">Beam web thickness, in or mm</param>
        /// <param name="F_yb">Beam yield strength, ksi or MPa</param>
        /// <param name="F_ys">Steiffeners yield strength, ksi or MPa</param>
        /// <param name="h_st">Height of the stiffener, in or mm</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        private static void WriteToLog(double TimesFactor, double t_wb, double F_yb, double F_ys, double h_st, double E, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Equation with los symbols
                AddEquationToLog("{6} = {7} * (max({8}*({9}/{10}), ({11}/0.56)*({10}/{12}){1}1/2{1})) = {7} * (max({13}*({14}/{15}), ({16}/0.56)*({15}/{17}){1}1/2{1})) = {5}{18}{5}",
                     new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinThicknessStiffener), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ThicknessWebBeam),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtBeamWeb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HeightStiffener),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity), DoubleExtension.ToSmartString(t_wb, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yb, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_ys, DataType.StressSingle, "{2}[", "]{2}"),
                         DoubleExtension.ToSmartString(h_st, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                     }, "DG4 Eq. 3.15, AISC 358 Eq. 6.9-13, Eq. 6.9-14");
            }
            else
            {
                // Equation with los symbols
                AddEquationToLog("{6} = max({7}*({8}/{9}), ({10}/0.56)*({9}/{11}){1}1/2{1}) = max({12}*({13}/{14}), ({15}/0.56)*({14}/{16}){1}1/2{1}) = {5}{17}{5}",
                     new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinThicknessStiffener),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ThicknessWebBeam), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtBeamWeb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.YieldStrenghtStiffener), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HeightStiffener), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity),DoubleExtension.ToSmartString(t_wb, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yb, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_ys, DataType.StressSingle, "{2}[", "]{2}"),
                         DoubleExtension.ToSmartString(h_st, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                     }, "DG4 Eq. 3.15, AISC 358 Eq. 6.9-13, Eq. 6.9-14");
            }
        }

        #endregion Logging
    }
}
