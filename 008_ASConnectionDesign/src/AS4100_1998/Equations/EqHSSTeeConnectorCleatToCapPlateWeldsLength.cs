/*
 * Returns the smaller of 2*(t_w2 + 5*t_cp) and 2*(s_d + 2.5*t_cp), optionally times a factor, and
 * logs the worked form when logging is active. Each Calc overload computes the value first. It
 * then passes its inputs and result to WriteToLog, which picks the factored or unfactored format
 * string and sends it to AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeConnectorCleatToCapPlateWeldsLength : EqEquation
    {
        /// <summary>
        /// t_cp occurs in both terms, so its symbol slot and its value slot are each referenced
        /// twice in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w2, double t_cp, double s_d,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored layout: slot 7 is the factor, slots 8 to 10 hold the symbols t_w2,
                // t_cp, s_d, and slots 11 to 13 their values, with the result in slot 14.
                AddEquationToLog("{6} = {7} * (Min(2*({8} + 5*{9}), 2*({10} + 2.5*{9}))) = {7} * (Min(2*({11} + 5*{12}), 2*({13} + 2.5*{12}))) = {5}{14}{5}", new string[] {
                    "~*s~", //Dim warning text light On 
                    "~*S~", //Dim error text light On 
                    "~Unit1~", //Color Unit1
                    "~symbol~", //Text under the equation of symbols
                    "~*I~", //Text of symbol definition
                    "~*B~",    //Result
                    Nomenclature.DisplayName(ENomenclature.L_cp),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(ENomenclature.t_w2),
                    Nomenclature.DisplayName(ENomenclature.t_cp),
                    Nomenclature.DisplayName(ENomenclature.s_d),
                    t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Unfactored, the symbols sit at slots 7 to 9 and the values at slots 10 to 12,
                // one below their factored positions.
                AddEquationToLog("{6} = Min(2*({7} + 5*{8}), 2*({9} + 2.5*{8})) = Min(2*({10} + 5*{11}), 2*({12} + 2.5*{11})) = {5}{13}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.L_cp),
                Nomenclature.DisplayName(ENomenclature.t_w2),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.s_d),
                t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                s_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_w2, double t_cp, double s_d)
        {
            // The two terms differ by 2*(t_w2 - s_d) + 5*t_cp, so the second term governs whenever
            // s_d < t_w2 + 2.5*t_cp. Example: t_w2 = 10, t_cp = 12 and s_d = 30 give 140 and 120,
            // so 120 is returned before the factor.
            var equation = TimesFactor * (MathEx.Min(2d * (t_w2 + 5d * t_cp), 2 * (s_d + 2.5 * t_cp)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w2, t_cp, s_d, equation);
            }
            return equation;
        }

        public static double Calc(double t_w2, double t_cp, double s_d)
        {
            // Same comparison without the factor; logging passes 1 in its place.
            var equation = MathEx.Min(2d * (t_w2 + 5d * t_cp), 2 * (s_d + 2.5 * t_cp));
            if (IsLogginActive())
            {
                WriteToLog(1, t_w2, t_cp, s_d, equation);
            }
            return equation;
        }
    }
}
