/*
 * Computes the effective web depth of a rectangular hollow section as d minus twice the web
 * thickness t_w, scaled by lambda_ey / lambda_ew and optionally by a multiplier, and logs the
 * substituted formula under SCNZ 14.1 XVII.D.8 when logging is active. The arithmetic matches the
 * I-section effective depth except that the web thickness, not the flange thickness, is subtracted
 * twice. Each Calc computes first, then logs the inputs and result, then returns the value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ 14.1 XVII.D.8, Equation 5 (for RHS)
    /// </summary>
    public class EqEffectiveWebDepthRHS : EqEquation
    {
        /// <summary>
        /// Template indices: {6} and {7} are the factor name and value, {8} to {11} are the symbol
        /// names for d, t_w, lambda_ey and lambda_ew, and {12} to {15} are their formatted values,
        /// followed by the result. In the unfactored template every index from {7} onward is one
        /// lower, because the factor value is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t_w, double lambda_ey, double lambda_ew, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 2*{9})*({10}/{11})) = {7} * (({12} - 2*{13})*({14}/{15})) = {5}{16}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.GrossDepthOfSectionD), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.ThicknessOfWebTw), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEy), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEw), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        lambda_ey.ToSmartString(),
                        lambda_ew.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ 14.1 XVII.D.8.", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} - 2*{8})*({9}/{10}) = ({11} - 2*{12})*({13}/{14}) = {5}{15}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.AppliedCapacityReductionFactor),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.GrossDepthOfSectionD), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.ThicknessOfWebTw), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEy), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEw), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        lambda_ey.ToSmartString(),
                        lambda_ew.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ 14.1 XVII.D.8.", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates d'w (for RHS)
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="d">Gross depth of section</param>
        /// <param name="t_w">Thickness of web</param>
        /// <param name="lambda_ey">λ_e,y - Slenderness factor (SCNZ 14.1)</param>
        /// <param name="lambda_ew">λ_e,w - Slenderness factor (SCNZ 14.1)</param>
        public static double Calc(double TimesFactor, double d, double t_w, double lambda_ey, double lambda_ew)
        {
            // Example: d = 200, t_w = 6, lambda_ey = 40 and lambda_ew = 45 give 188 * 0.8889 =
            // 167.1, and TimesFactor 0.9 makes that about 150.4. A lambda_ew of zero yields
            // Infinity or NaN, and a t_w above d/2 gives a negative depth; neither case is
            // rejected.
            double res = TimesFactor * ((d - 2 * t_w) * (lambda_ey / lambda_ew));
            // Logging happens after res is fixed, so turning logging on or off never changes what
            // is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t_w, lambda_ey, lambda_ew, res);
            return res;
        }

        /// <summary>
        /// Calculates d'w (for RHS)
        /// </summary>
        /// <param name="d">Gross depth of section</param>
        /// <param name="t_w">Thickness of web</param>
        /// <param name="lambda_ey">λ_e,y - Slenderness factor (SCNZ 14.1)</param>
        /// <param name="lambda_ew">λ_e,w - Slenderness factor (SCNZ 14.1)</param>
        public static double Calc(double d, double t_w, double lambda_ey, double lambda_ew)
        {
            double res = (d - 2 * t_w) * (lambda_ey / lambda_ew);
            // Logging with 1.0 keeps the logged multiplier, if it is shown, consistent with the
            // unscaled res returned below.
            if (IsLogginActive())
                WriteToLog(1.0, d, t_w, lambda_ey, lambda_ew, res);
            return res;
        }
    }
}
