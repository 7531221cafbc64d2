using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11(3) s
    /// </summary>
    public class EqGussetDepthRatioRoundMember : EqEquation
    {
        /// <summary>
        /// Logs the same s symbol as the rectangular member equation, but divides by the outside
        /// diameter instead of a width.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double d_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of the gusset plate residual to the connected member
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.d_o), // The outside diameter of the steel CHS
                    h_p.ToSmartString(DataType.Length), // Critical depth of the gusset plate residual to the connected member
                    d_o.ToSmartString(DataType.Length), // The outside diameter of the steel CHS
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of the gusset plate residual to the connected member
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.d_o), // The outside diameter of the steel CHS
                    h_p.ToSmartString(DataType.Length), // Critical depth of the gusset plate residual to the connected member
                    d_o.ToSmartString(DataType.Length), // The outside diameter of the steel CHS
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double h_p, double d_o)
        {
            // h_p and d_o must share a length unit. Example: h_p 240 mm over d_o 160 mm gives s =
            // 1.5.
            double Result = TimesFactor * (h_p / d_o);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, d_o, Result);
            }
            return Result;
        }

        public static double Calc(double h_p, double d_o)
        {
            // A d_o of zero gives an infinite or NaN result, not an exception.
            double Result = h_p / d_o;

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, d_o, Result);
            }
            return Result;
        }
    }
}
