/*
 * Computes a required bearing length for the crippling check as max((R_u −
 * PhiOmegaR_n·R_3)/(PhiOmegaR_n·R_4), 0), optionally multiplied by a factor, and records the
 * substituted formula in the equation log. Both Calc overloads compute the value first. Then, only
 * when logging is active, they pass every input and the result to WriteToLog, which picks a
 * template with or without the factor. The result is formatted as Data_Length because a difference
 * of forces divided by a force per length gives a length.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingLengthCripplingSmall : EqEquation
    {
        /// <summary>
        /// Builds one log entry. Template slots {0} to {5} are the six fixed tokens at the head of
        /// the array. Slot {6} onward holds the displayed symbol names, then the formatted input
        /// values, then the result. Adding an argument therefore means renumbering every later slot
        /// in both templates.
        /// </summary>
        static void WriteToLog(double TimesFactor, double R_u, double PhiOmegaR_n, double R_3, double R_4, double Result)
        {
            // When this is false the plain template is used and TimesFactor is not printed, so the
            // logged text shows the unscaled formula.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), 0.0)) = {7} * (Max(({12} - {13}*{14})/({13}*{15}), 0.0)) = {5}{16}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          EquationNomenclatureAISC360.DisplayName(110),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          EquationNomenclatureAISC360.DisplayName(35),
                                          EquationNomenclatureAISC360.DisplayName(30),
                                          EquationNomenclatureAISC360.DisplayName(102),
                                          EquationNomenclatureAISC360.DisplayName(104),
                                          R_u.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), PhiOmegaR_n.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_3.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_4.ToSmartString(DataType.Data_ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, 5, EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Max(({7} - {8}*{9})/({8}*{10}), 0.0) = Max(({11} - {12}*{13})/({12}*{14}), 0.0) = {5}{15}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          EquationNomenclatureAISC360.DisplayName(110),
                                          EquationNomenclatureAISC360.DisplayName(35),
                                          EquationNomenclatureAISC360.DisplayName(30),
                                          EquationNomenclatureAISC360.DisplayName(102),
                                          EquationNomenclatureAISC360.DisplayName(104),
                                          R_u.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), PhiOmegaR_n.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_3.ToSmartString(DataType.Data_Force, "{2}[", "]{2}"), R_4.ToSmartString(DataType.Data_ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, 5, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_3, double R_4)
        {
            // Example: R_u = 200, PhiOmegaR_n = 0.75, R_3 = 100, R_4 = 20 gives (200 − 75)/15 ≈
            // 8.33. Any R_u at or below PhiOmegaR_n·R_3 clamps to 0, and the factor is applied
            // after the clamp. A zero PhiOmegaR_n or R_4 makes the quotient infinite or NaN under
            // floating-point division.
            double lResult = TimesFactor * MathEx.Max( ( R_u - PhiOmegaR_n * R_3 ) / ( PhiOmegaR_n * R_4 ), 0.0 );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_3, R_4, lResult);
            return lResult;
        }

        /// <summary>
        /// Unscaled form. It passes 1.0 to WriteToLog so the shared logger still decides which
        /// template applies.
        /// </summary>
        public static double Calc(double R_u, double PhiOmegaR_n, double R_3, double R_4)
        {
            double lResult = MathEx.Max( ( R_u - PhiOmegaR_n * R_3 ) / ( PhiOmegaR_n * R_4 ), 0.0 );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, R_u, PhiOmegaR_n, R_3, R_4, lResult);
            return lResult;
        }
    }
}
