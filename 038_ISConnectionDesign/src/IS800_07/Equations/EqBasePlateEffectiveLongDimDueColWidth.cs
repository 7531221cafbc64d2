/*
 * Computes an effective length from column depth and width: the square root of their product,
 * which is the side of a square with the column's area, plus the offset Delta_dim. Logging follows
 * the same pattern as the other equation classes, under the lv_eff symbol.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveLongDimDueColWidth : EqEquation
    {
        /// <summary>
        /// Fills {6} to {14} with the lv_eff, h_c, b_c and Delta_dim display names, then the three
        /// formatted inputs and the result. The unscaled template drops the factor and shifts each
        /// later index down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double b_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8}*{9}){1}1/2{1} + {10}) = {7} * (({11}*{12}){1}1/2{1} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lv_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7}*{8}){1}1/2{1} + {9} = ({10}*{11}){1}1/2{1} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lv_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double h_c, double b_c, double Delta_dim)
        {
            // Example: h_c = 400, b_c = 100, Delta_dim = 25 gives √40000 + 25 = 225, and a factor
            // scales both terms. If h_c × b_c is negative, Math.Sqrt yields NaN.
            double lvEff = TimesFactor * (Math.Sqrt(h_c * b_c) + Delta_dim);

            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, b_c, Delta_dim, lvEff);

            return lvEff;
        }

        public static double Calc(double h_c, double b_c, double Delta_dim)
        {
            // Unscaled form; the writer receives 1.0 as the factor.
            double lvEff = Math.Sqrt(h_c * b_c) + Delta_dim;

            if (IsLogginActive())
                WriteToLog(1.0, h_c, b_c, Delta_dim, lvEff);

            return lvEff;
        }
    }
}
