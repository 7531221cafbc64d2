/*
 * Computes a bearing length for the yielding check as (R_u − PhiOmegaR_n·R_1)/(PhiOmegaR_n·R_2),
 * never less than k_radious, with an optional multiplying factor, and writes the substituted
 * formula to the equation log. Each Calc overload evaluates the expression first. Then, only if
 * logging is active, it passes all inputs and the result to WriteToLog, which chooses between a
 * template that shows the factor and one that omits it. The structure matches the crippling
 * bearing length equation, except that the lower bound is the k_radious length instead of zero.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingLengthYielding : EqEquation
    {
        /// <summary>
        /// Template slots {6} onward hold the displayed names in the order result, factor (when
        /// shown), R_u, PhiOmegaR_n, R_1, R_2, k_radious. The slots after them hold the same
        /// quantities as formatted values. R_2 is formatted as force per length, so the quotient
        /// reads as a length comparable with k_radious.
        /// </summary>
        static void WriteToLog(double TimesFactor, double R_u, double PhiOmegaR_n, double R_1, double R_2, double k_radious, double Result)
        {
            // TimesFactor appears in the logged text only when this is true; otherwise the
            // factor-free template is used.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), {12})) = {7} * (Max(({13} - {14}*{15})/({14}*{16}), {17})) = {5}{18}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          EquationNomenclatureAISC360.DisplayName(111),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          EquationNomenclatureAISC360.DisplayName(35),
                                          EquationNomenclatureAISC360.DisplayName(30),
                                          EquationNomenclatureAISC360.DisplayName(98),
                                          EquationNomenclatureAISC360.DisplayName(101),
                                          EquationNomenclatureAISC360.DisplayName(99),
                                          R_u.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), PhiOmegaR_n.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_1.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_2.ToSmartString(DataType.Data_ForcePerLength, "{2}[", "]{2}"), k_radious.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, 5, EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Max(({7} - {8}*{9})/({8}*{10}), {11}) = Max(({12} - {13}*{14})/({13}*{15}), {16}) = {5}{17}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          EquationNomenclatureAISC360.DisplayName(111),
                                          EquationNomenclatureAISC360.DisplayName(35),
                                          EquationNomenclatureAISC360.DisplayName(30),
                                          EquationNomenclatureAISC360.DisplayName(98),
                                          EquationNomenclatureAISC360.DisplayName(101),
                                          EquationNomenclatureAISC360.DisplayName(99),
                                          R_u.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), PhiOmegaR_n.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_1.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_2.ToSmartString(DataType.Data_ForcePerLength, "{2}[", "]{2}"), k_radious.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, 5, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_1, double R_2, double k_radious)
        {
            // Example: R_u = 300, PhiOmegaR_n = 0.9, R_1 = 200, R_2 = 50, k_radious = 25 gives
            // (300 − 180)/45 ≈ 2.67, so the floor of 25 wins. TimesFactor then scales whichever
            // value was chosen, including the floor.
            double lResult = TimesFactor * MathEx.Max( ( R_u - PhiOmegaR_n * R_1 ) / ( PhiOmegaR_n * R_2 ), k_radious );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_1, R_2, k_radious, lResult);
            return lResult;
        }

        public static double Calc(double R_u, double PhiOmegaR_n, double R_1, double R_2, double k_radious)
        {
            // Unscaled form; it logs with a factor of 1.0 through the same WriteToLog path.
            double lResult = MathEx.Max( ( R_u - PhiOmegaR_n * R_1 ) / ( PhiOmegaR_n * R_2 ), k_radious );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, R_u, PhiOmegaR_n, R_1, R_2, k_radious, lResult);
            return lResult;
        }
    }
}
