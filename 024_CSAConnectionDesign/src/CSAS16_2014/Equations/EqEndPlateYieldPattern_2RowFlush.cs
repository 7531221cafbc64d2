/*
 * Computes the yield-line parameter for a two-row flush end plate from plate width, h₁, p_f, s and
 * gauge g, and optionally records the equation in the calculation log. Both Calc overloads
 * evaluate the formula in the summary, then pass their inputs and result to the private
 * WriteToLog. The shorter overload passes a factor of 1.0. Nothing is stored between calls.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Y = b_p/2 * (h₁*(1/p_f + 1/s)) + 2/g * (h₁ * (p_f + s)), AISC Design guide 16 Table 3-2
    /// </summary>
    public class EqEndPlateYieldPattern_2RowFlush : EqEquation
    {
        /// <summary>
        /// Formats every input and the result as lengths. It writes a high-priority entry holding
        /// the symbolic form, the substituted values and the bold result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double p_f, double s, double g, double Result)
        {
            string ySymbol = NomenclatureBEP.DisplayName(86);
            string bpSymbol = NomenclatureBEP.DisplayName(4);
            string h1Symbol = NomenclatureBEP.DisplayName(25);
            string pfSymbol = NomenclatureBEP.DisplayName(87);
            string sSymbol = NomenclatureBEP.DisplayName(64);
            string gSymbol = NomenclatureBEP.DisplayName(23);
            string bpValue = b_p.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string h1Value = h_1.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string pfValue = p_f.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string sValue = s.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string gValue = g.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string resultValue = Result.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");

            if (MustApplyTimesFactor(TimesFactor))
            {
                string factor = TimesFactor.ToSmartString();
                AddEquationToLog($"{ySymbol} = {factor} * ({bpSymbol}/2*({h1Symbol}*(1/{pfSymbol} + 1/{sSymbol})) + 2/{gSymbol}*({h1Symbol}*({pfSymbol} + {sSymbol}))) " +
                    $"= {factor} * ({bpValue}/2*({h1Value}*(1/{pfValue} + 1/{sValue})) + 2/{gValue}*({h1Value}*({pfValue} + {sValue}))) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 3-2", EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog($"{ySymbol} = {bpSymbol}/2*({h1Symbol}*(1/{pfSymbol} + 1/{sSymbol})) + 2/{gSymbol}*({h1Symbol}*({pfSymbol} + {sSymbol})) " +
                    $"= {bpValue}/2*({h1Value}*(1/{pfValue} + 1/{sValue})) + 2/{gValue}*({h1Value}*({pfValue} + {sValue})) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 3-2", EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double b_p, double h_1, double p_f, double s, double g)
        {
            // Example with b_p 200, h₁ 300, p_f 50, s 100 and g 100: the width part is
            // 100*(300*(0.02 + 0.01)) = 900 and the gauge part is 0.02*(300*150) = 900, so Y =
            // 1800 before the factor. A zero p_f, s or g is a double division by zero, which gives
            // infinity instead of throwing.
            double Result = TimesFactor * (b_p / 2.0 * (h_1 * ((1 / p_f) + (1 / s))) + (2.0 / g * (h_1 * (p_f + s))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, p_f, s, g, Result);
            }
            return Result;
        }

        public static double Calc(double b_p, double h_1, double p_f, double s, double g)
        {
            // Kept identical to the factored overload's expression, so both agree with the single
            // logged formula.
            double Result = b_p / 2.0 * (h_1 * ((1 / p_f) + (1 / s))) + (2.0 / g * (h_1 * (p_f + s)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_p, h_1, p_f, s, g, Result);
            }
            return Result;
        }
    }
}
