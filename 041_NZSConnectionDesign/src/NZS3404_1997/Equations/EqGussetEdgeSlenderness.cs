/*
 * Computes edge slenderness as the free edge length L_eb over the plate thickness t_p, optionally
 * multiplied by a times factor. When logging is active it records the working in the equation log
 * under the ASI DG22 Sec. 4.11 reference. Both Calc overloads compute first and log second, so the
 * returned ratio is the same whether or not logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11(4) lamda_ed
    /// </summary>
    public class EqGussetEdgeSlenderness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_eb, double t_p, double Result)
        {
            // Both branches log the same ratio; the factored form only adds TimesFactor around the
            // bracket.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.lamda_ed), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.L_eb), // Free edge length
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.t_p), // Gusset plate thickness
                    L_eb.ToSmartString(DataType.Length), // Free edge length
                    t_p.ToSmartString(DataType.Length), // Gusset plate thickness
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.lamda_ed), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.L_eb), // Free edge length
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.t_p), // Gusset plate thickness
                    L_eb.ToSmartString(DataType.Length), // Free edge length
                    t_p.ToSmartString(DataType.Length), // Gusset plate thickness
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double L_eb, double t_p)
        {
            // Example: L_eb = 300 and t_p = 12 give 25. Both lengths must share a unit because the
            // result is a plain number. t_p = 0 gives infinity, or NaN when L_eb is also 0.
            double Result = TimesFactor * (L_eb / t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_eb, t_p, Result);
            }
            return Result;
        }

        public static double Calc(double L_eb, double t_p)
        {
            double Result = L_eb / t_p;

            if (IsLogginActive())
            {
                // 1 is passed only because WriteToLog needs a factor argument; Result itself is
                // unscaled here.
                WriteToLog(1, L_eb, t_p, Result);
            }
            return Result;
        }
    }
}
