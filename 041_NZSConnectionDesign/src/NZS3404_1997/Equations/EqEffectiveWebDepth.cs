/*
 * Computes an effective depth as d minus 2*t_f, scaled by the ratio lambda_ey / lambda_ew and
 * optionally by a multiplier, and logs the substituted formula under SCNZ 14.1 XVII.D.8 when
 * logging is active. The two Calc overloads differ only in whether a caller-supplied factor
 * multiplies the product. Each computes the value before logging and returns it unchanged by the
 * log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ 14.1 XVII.D.8, Equation 4
    /// </summary>
    public class EqEffectiveWebDepth : EqEquation
    {
        /// <summary>
        /// Both templates mirror the arithmetic in Calc: ({8} - 2*{9}) * ({10}/{11}) with symbol
        /// names, then the same shape with formatted values. Lengths use DataType.Length with units
        /// wrapped in {2}, while the two slenderness values are formatted without a unit type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t_f, double lambda_ey, double lambda_ew, double Result)
        {
            // The factored template is used only when MustApplyTimesFactor returns true for
            // TimesFactor. Otherwise the factor is left out of the logged formula, even though it
            // still took part in res.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 2*{9})*({10}/{11})) = {7} * (({12} - 2*{13})*({14}/{15})) = {5}{16}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.GrossDepthOfSectionD), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.ThicknessOfFlangeOrStiffenerTf), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEy), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEw), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.ThicknessOfFlangeOrStiffenerTf), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEy), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MembersIndex.SlendernessFactor_LambdaEw), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        lambda_ey.ToSmartString(),
                        lambda_ew.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ 14.1 XVII.D.8.", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates b'f = d'f
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="d">Gross depth of section</param>
        /// <param name="t_f">Thickness of flange or stiffener</param>
        /// <param name="lambda_ey">λ_e,y - Slenderness factor (SCNZ 14.1)</param>
        /// <param name="lambda_ew">λ_e,w - Slenderness factor (SCNZ 14.1)</param>
        public static double Calc(double TimesFactor, double d, double t_f, double lambda_ey, double lambda_ew)
        {
            // Example: d = 400, t_f = 16, lambda_ey = 40 and lambda_ew = 50 give (400 - 32) * 0.8
            // = 294.4, and TimesFactor 0.9 makes the result 264.96. Nothing is clamped: a t_f
            // above d/2 gives a negative result, and a lambda_ew of zero makes the double division
            // return Infinity or NaN instead of throwing.
            double res = TimesFactor * ((d - 2 * t_f) * (lambda_ey / lambda_ew));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t_f, lambda_ey, lambda_ew, res);
            return res;
        }

        /// <summary>
        /// Calculates b'f = d'f
        /// </summary>
        /// <param name="d">Gross depth of section</param>
        /// <param name="t_f">Thickness of flange or stiffener</param>
        /// <param name="lambda_ey">λ_e,y - Slenderness factor (SCNZ 14.1)</param>
        /// <param name="lambda_ew">λ_e,w - Slenderness factor (SCNZ 14.1)</param>
        public static double Calc(double d, double t_f, double lambda_ey, double lambda_ew)
        {
            // This is the same arithmetic without a factor, so callers that need a reduced value
            // must use the other overload or scale the result themselves.
            double res = (d - 2 * t_f) * (lambda_ey / lambda_ew);
            if (IsLogginActive())
                WriteToLog(1.0, d, t_f, lambda_ey, lambda_ew, res);
            return res;
        }
    }
}
