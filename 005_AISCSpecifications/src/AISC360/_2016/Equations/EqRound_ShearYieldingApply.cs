/*
 * Checks whether the branch diameter D_b stays below D − 2t, returns that boolean and, when
 * logging is active, records the comparison with substituted values under Table K3.1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification Table K3.1 C: Connection Applicability Limits for Round HSS for Shear Yielding Strength of Branch
    /// </summary>
    public class EqRound_ShearYieldingApply: EqEquation
    {
        // Public Functions
        public static bool Calc(double D_b, double D, double t)
        {
            // Subtracting MathEx.ZERO shrinks the bound by that amount, so when ZERO is positive a
            // D_b exactly equal to D − 2t yields false. Example: D = 10 and t = 0.5 give a bound
            // of 9; D_b = 8 passes and D_b = 9 fails.
            bool Result = D_b < D - 2 * t - MathExtensions.MathEx.ZERO;
            if (IsLogginActive()) WriteToLog(D_b, D, t, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double D_b, double D, double t, bool Result)
        {
            // Unlike the formula classes, this has no factor branch. The result is logged with
            // bool.ToString(), so it appears as True or False.
            AddEquationToLog(
                    "{6} = {7}<{8} - 2*{9} = {10}<{11} - 2*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(158), //[6]: fulfill?
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[7]: D_b
                    EquationNomenclatureAISC360Truss.DisplayName(29), //[8]: D
                    EquationNomenclatureAISC360Truss.DisplayName(160), //[9]: t
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[10]
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[11]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[12]
                    Result.ToString()}, //[13]
                    "Table K3.1",
                    EQuationPriority.Low);
        }
    }
}
