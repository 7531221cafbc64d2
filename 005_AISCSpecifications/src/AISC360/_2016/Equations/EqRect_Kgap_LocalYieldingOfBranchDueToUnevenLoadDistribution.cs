using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Eq. K3-9: Local Yielding of Branch Due to Uneven Load Distribution by Chord Side Walls to the 
    /// Branch for Rectangular Hollow Sections.
    /// </summary>
    public class EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistribution : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// In the format strings, the t_b symbol index appears twice, once as the multiplier and
        /// once in the "- 4*t_b" term. Its value index is likewise reused, so the report repeats
        /// the same thickness in both places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yb, double t_b, double H_b, double B_b, double B_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored branch uses {7} for the factor. Every symbol and value index after
                // it is one higher than in the plain branch below.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*(2*{10} + {11} + {12} - 4*{9})) = {7} * ({13}*{14}*(2*{15} + {16} + {17} - 4*{14})) = {5}{18}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Force_Branch_Axial),
                    TimesFactor.ToSmartString(DataType.Factor),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
                    F_yb.ToSmartString(DataType.StressStrength,"{2}[","]{2}"),
                    t_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    H_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    B_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    B_e.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    "Eq. K3-9",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*(2*{9} + {10} + {11} - 4*{8}) = {12}*{13}*(2*{14} + {15} + {16} - 4*{13}) = {5}{17}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Force_Branch_Axial),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
                    F_yb.ToSmartString(DataType.StressStrength,"{2}[","]{2}"),
                    t_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    H_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    B_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    B_e.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    "Eq. K3-9",
                    EQuationPriority.High);
            }
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Eq. K3-9: Local Yielding of Branch Due to Uneven Load Distribution by Chord Side Walls to the 
        /// Branch for Rectangular Hollow Sections.
        /// </summary>
        /// <param name="TimesFactor">If different from 1, a custom factor to apply.</param>
        /// <param name="F_yb">Branch member yield stress.</param>
        /// <param name="t_b">Branch design wall thickness.</param>
        /// <param name="H_b">Branch depth.</param>
        /// <param name="B_b">Branch width.</param>
        /// <param name="B_e">See <see cref="EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistribution"/></param>
        public static double Calc(double TimesFactor, double F_yb, double t_b, double H_b, double B_b, double B_e)
        {
            // The strength is the yield stress times t_b times an effective perimeter of 2·H_b +
            // B_b + B_e, less 4·t_b. Example: F_yb = 35, t_b = 6, H_b = 150, B_b = 100 and B_e =
            // 40 give 2·150 + 100 + 40 − 24 = 416, so 35·6·416 = 87360 in force units.
            double Result = TimesFactor * (F_yb * t_b * (2 * H_b + B_b + B_e - 4 * t_b));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yb, t_b, H_b, B_b, B_e, Result);
            }
            return Result;
        }

        /// <summary>
        /// Eq. K3-9: Local Yielding of Branch Due to Uneven Load Distribution by Chord Side Walls to the 
        /// Branch for Rectangular Hollow Sections.
        /// </summary>
        /// <param name="F_yb">Branch member yield stress.</param>
        /// <param name="t_b">Branch design wall thickness.</param>
        /// <param name="H_b">Branch depth.</param>
        /// <param name="B_b">Branch width.</param>
        /// <param name="B_e">See <see cref="EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistribution"/></param>
        public static double Calc(double F_yb, double t_b, double H_b, double B_b, double B_e)
        {
            // This is the same expression as the factored overload with the factor set to 1. Keep
            // the two in step, since the writer prints the same formula for both.
            double Result = F_yb * t_b * (2 * H_b + B_b + B_e - 4 * t_b);
            if (IsLogginActive())
            {
                WriteToLog(1, F_yb, t_b, H_b, B_b, B_e, Result);
            }
            return Result;
        }

        #endregion
    }
}
