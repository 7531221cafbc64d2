/*
 * Computes the yield-line parameter of the four-row extended pattern given in the summary and
 * optionally logs it. Unlike the S1 and S2 classes, the width part adds h₀/p_f,o and subtracts a
 * constant one half, and the gauge part has no h₀ term. Both Calc overloads evaluate the formula
 * and pass their inputs and result to the private WriteToLog, the shorter one with a factor of
 * 1.0. Nothing is stored between calls.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Y = b_p/2 * (h₁*(1/p_f,i + 1/s) + h₀/p_f,o - 1/2) + 2/g * (h₁ * (p_f,i + s)), AISC Design guide 16 Table 4-2
    /// </summary>
    public class EqEndPlateYieldPattern_4RowExtU : EqEquation
    {
        /// <summary>
        /// Inputs and result are all formatted as lengths. h₀ and p_fo appear in both strings,
        /// although only their ratio enters the value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g, double Result)
        {
            string ySymbol = NomenclatureBEP.DisplayName(86);
            string bpSymbol = NomenclatureBEP.DisplayName(4);
            string h1Symbol = NomenclatureBEP.DisplayName(25);
            string pfiSymbol = NomenclatureBEP.DisplayName(45);
            string sSymbol = NomenclatureBEP.DisplayName(64);
            string h0Symbol = NomenclatureBEP.DisplayName(24);
            string pfoSymbol = NomenclatureBEP.DisplayName(46);
            string gSymbol = NomenclatureBEP.DisplayName(23);
            string bpValue = b_p.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string h1Value = h_1.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string pfiValue = p_fi.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string sValue = s.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string h0Value = h_0.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string pfoValue = p_fo.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string gValue = g.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string resultValue = Result.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");

            if (MustApplyTimesFactor(TimesFactor))
            {
                string factor = TimesFactor.ToSmartString();
                AddEquationToLog($"{ySymbol} = {factor} * ({bpSymbol}/2*({h1Symbol}*(1/{pfiSymbol} + 1/{sSymbol}) + {h0Symbol}*(1/{pfoSymbol}) - 1/2) " +
                    $"+ 2/{gSymbol}*({h1Symbol}*({pfiSymbol} + {sSymbol}))) " +
                    $"= {factor} * ({bpValue}/2*({h1Value}*(1/{pfiValue} + 1/{sValue}) + {h0Value}*(1/{pfoValue}) - 1/2) " +
                    $"+ 2/{gValue}*({h1Value}*({pfiValue} + {sValue}))) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 4-2", EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog($"{ySymbol} = {bpSymbol}/2*({h1Symbol}*(1/{pfiSymbol} + 1/{sSymbol}) + {h0Symbol}*(1/{pfoSymbol}) - 1/2) " +
                    $"+ 2/{gSymbol}*({h1Symbol}*({pfiSymbol} + {sSymbol})) " +
                    $"= {bpValue}/2*({h1Value}*(1/{pfiValue} + 1/{sValue}) + {h0Value}*(1/{pfoValue}) - 1/2) " +
                    $"+ 2/{gValue}*({h1Value}*({pfiValue} + {sValue})) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 4-2", EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // The constant is written as 1 / 2.0 so the division is done in floating point; 1 / 2
            // between ints would be 0 and would drop the term without warning. Example with b_p
            // 200, h₁ 300, p_fi 50, s 100, h₀ 400, p_fo 50 and g 100: 100*(9 + 8 - 0.5) = 1650,
            // plus 0.02*(300*150) = 900, so Y = 2550 before the factor.
            double Result = TimesFactor * (b_p / 2.0 * (h_1 * ((1 / p_fi) + (1 / s)) + h_0 * (1 / p_fo) - 1 / 2.0) + (2.0 / g * (h_1 * (p_fi + s))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_fo, g, Result);
            }
            return Result;
        }

        public static double Calc(double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // Unfactored copy. Keep the - 1 / 2.0 inside the b_p/2 product, exactly as in the
            // factored overload.
            double Result = b_p / 2.0 * (h_1 * ((1 / p_fi) + (1 / s)) + h_0 * (1 / p_fo) - 1 / 2.0) + (2.0 / g * (h_1 * (p_fi + s)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_p, h_1, p_fi, s, h_0, p_fo, g, Result);
            }
            return Result;
        }
    }
}
