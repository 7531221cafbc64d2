using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Largest distance from the bottom edge of the end plate to the beam bottom flange for which the
    /// flange, rotating about the plate bottom edge through 0.03 rad, does not bear on the support across
    /// the gap t_p: t_p/0.03. Example: t_p = 10 gives 333.3.
    /// </summary>
    public class EqRecommendedDistanceFromPlateBotEdgeToBeamBotFlange : EqEquation
    {
        private static void WriteCalcToLog(double t_p, double Result)
        {
            AddEquationToLog("{6} = {7}/0.03 = {8}/0.03 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("a_b"), Nomenclature.DisplayName("t_p"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double t_p)
        {
            double Result = t_p / 0.03;
            if (IsLogginActive())
                WriteCalcToLog(t_p, Result);
            return Result;
        }
    }
}
