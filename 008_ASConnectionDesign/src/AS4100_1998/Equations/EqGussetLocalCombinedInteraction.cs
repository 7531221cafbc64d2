/*
 * Computes a combined interaction ratio as (H_cUFM / phi_N_g)² + (V_cUFM / phi_V_g)², with an
 * optional multiplier. The working is written to the log under the "SCNZ CON1303" reference at
 * High priority. Both Calc overloads share one WriteToLog, which runs only when IsLogginActive()
 * is true and uses MustApplyTimesFactor to choose its template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetLocalCombinedInteraction : EqEquation
    {
        /// <summary>
        /// Example: H_cUFM = 60 kN with phi_N_g = 120 kN gives 0.25, and V_cUFM = 30 kN with
        /// phi_V_g = 60 kN gives 0.25, for a ratio of 0.5. A TimesFactor of 2 scales the sum to
        /// 1.0.
        /// </summary>
        public static double Calc(double TimesFactor, double H_cUFM, double phi_N_g, double V_cUFM, double phi_V_g)
        {
            double res;
            // Squaring removes the sign of each demand. A zero capacity is not trapped and
            // produces infinity, or NaN when the matching demand is also zero.
            res = TimesFactor * (Math.Pow(H_cUFM / phi_N_g, 2) + Math.Pow(V_cUFM / phi_V_g, 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, H_cUFM, phi_N_g, V_cUFM, phi_V_g, res);
            return res;
        }

        private static void WriteToLog(double TimesFactor, double H_cUFM, double phi_N_g, double V_cUFM, double phi_V_g, double Result)
        {
            // The result is formatted with DataType.None because it is a dimensionless ratio.
            // Forces are wrapped in the {2}[ ]{2} unit brackets. This log call passes a source
            // string and High priority instead of the 1 and Medium used by the force-distribution
            // equations.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(134),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(125),
                    Nomenclature.DisplayName(242),
                    Nomenclature.DisplayName(332),
                    Nomenclature.DisplayName(260),
                    H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phi_N_g.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phi_V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) }, "SCNZ CON1303", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(125),
                    Nomenclature.DisplayName(242),
                    Nomenclature.DisplayName(332),
                    Nomenclature.DisplayName(260),
                    H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phi_N_g.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phi_V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) }, "SCNZ CON1303", EQuationPriority.High);
        }

        /// <summary>
        /// Unfactored form. Its expression must match the factored overload and both templates.
        /// </summary>
        public static double Calc(double H_cUFM, double phi_N_g, double V_cUFM, double phi_V_g)
        {
            double res;

            res = Math.Pow(H_cUFM / phi_N_g, 2) + Math.Pow(V_cUFM / phi_V_g, 2);
            if (IsLogginActive())
                WriteToLog(1.0, H_cUFM, phi_N_g, V_cUFM, phi_V_g, res);

            return res;
        }
    }
}
