/*
 * Computes the smaller of t_p + 2*t_w1 + 5*t_cp and half of P_o, optionally times a factor, and
 * writes the substituted equation to the shared log when logging is active. Both overloads do the
 * arithmetic first and then pass inputs and result to WriteToLog. Its branch on
 * MustApplyTimesFactor changes only the text recorded, never the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeCapPlateToHSSWeldLength : EqEquation
    {
        /// <summary>
        /// All four inputs and the result are formatted as lengths. Each input is enclosed in the
        /// slot 2 token, and the result is framed by the slot 5 token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o,
            double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form: slot 7 is the factor, slots 8 to 11 hold the symbols and slots 12
                // to 15 the values, in the order t_p, t_w1, t_cp, P_o.
                AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 5*{10}, 0.5*{11})) = {7} * (Min({12} + 2*{13} + 5*{14}, 0.5*{15})) = {5}{16}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.L_cp),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.t_p),
                Nomenclature.DisplayName(ENomenclature.t_w1),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.P_o),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            P_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // The unfactored form shifts those groups down by one, to slots 7 to 10 and 11 to
                // 14, with the result in slot 15.
                AddEquationToLog("{6} = Min({7} + 2*{8} + 5*{9}, 0.5*{10}) = Min({11} + 2*{12} + 5*{13}, 0.5*{14}) = {5}{15}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.L_cp),
                Nomenclature.DisplayName(ENomenclature.t_p),
                Nomenclature.DisplayName(ENomenclature.t_w1),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.P_o),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                P_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o)
        {
            // Example: t_p = 10, t_w1 = 6 and t_cp = 12 give 10 + 12 + 60 = 82. With P_o = 200 the
            // cap is 100 and 82 is returned; with P_o = 150 the cap of 75 governs.
            var equation = TimesFactor * (MathEx.Min(t_p + 2d * t_w1 + 5d * t_cp, 0.5 * P_o));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, P_o, equation);
            }
            return equation;
        }

        public static double Calc(double t_p, double t_w1, double t_cp, double P_o)
        {
            // Same bound without the factor; 1 is logged as the factor.
            var equation = MathEx.Min(t_p + 2d * t_w1 + 5d * t_cp, 0.5 * P_o);
            if (IsLogginActive())
            {
                WriteToLog(1, t_p, t_w1, t_cp, P_o, equation);
            }
            return equation;
        }
    }
}
