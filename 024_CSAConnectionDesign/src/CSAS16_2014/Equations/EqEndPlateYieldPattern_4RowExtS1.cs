/*
 * Computes the yield-line parameter for a four-row extended end plate from plate width, h₁ and h₀,
 * the inner and outer pitches, spacing s and gauge g, and optionally records it in the calculation
 * log. The two Calc overloads compute the formula in the summary and hand their inputs and result
 * to the private WriteToLog. The overload without a factor logs with 1.0.
 * EqEndPlateYieldPattern_4RowExtS2 takes the same inputs and differs only in the h₀ term of the
 * width part, so a change to one needs checking against the other.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Y = b_p/2 * (h₁*(1/p_f,i + 1/s) + h₀*(1/s + 1/p_f,o)) + 2/g * (h₁ * (p_f,i + s) + h₀ * (s + p_f,o)), AISC Design guide 16 Table 4-3
    /// </summary>
    public class EqEndPlateYieldPattern_4RowExtS1 : EqEquation
    {
        /// <summary>
        /// All inputs and the result are formatted as lengths. The symbolic and numeric strings are
        /// split across concatenated pieces, and the parentheses must balance across those pieces
        /// for the displayed formula to read correctly.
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

            // Only the displayed text depends on this check, because the factor is already
            // included in Result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                string factor = TimesFactor.ToSmartString();
                AddEquationToLog($"{ySymbol} = {factor} * ({bpSymbol}/2*({h1Symbol}*(1/{pfiSymbol} + 1/{sSymbol}) + {h0Symbol}*(1/{sSymbol} + 1/{pfoSymbol})) " +
                    $"+ 2/{gSymbol}*({h1Symbol}*({pfiSymbol} + {sSymbol}) + {h0Symbol}*({sSymbol} + {pfoSymbol}))) " +
                    $"= {factor} * ({bpValue}/2*({h1Value}*(1/{pfiValue} + 1/{sValue}) + {h0Value}*(1/{sValue} + 1/{pfoValue})) " +
                    $"+ 2/{gValue}*({h1Value}*({pfiValue} + {sValue}) + {h0Value}*({sValue} + {pfoValue}))) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 4-3", EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog($"{ySymbol} = {bpSymbol}/2*({h1Symbol}*(1/{pfiSymbol} + 1/{sSymbol}) + {h0Symbol}*(1/{sSymbol} + 1/{pfoSymbol})) " +
                    $"+ 2/{gSymbol}*({h1Symbol}*({pfiSymbol} + {sSymbol}) + {h0Symbol}*({sSymbol} + {pfoSymbol})) " +
                    $"= {bpValue}/2*({h1Value}*(1/{pfiValue} + 1/{sValue}) + {h0Value}*(1/{sValue} + 1/{pfoValue})) " +
                    $"+ 2/{gValue}*({h1Value}*({pfiValue} + {sValue}) + {h0Value}*({sValue} + {pfoValue})) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Table 4-3", EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // Example with b_p 200, h₁ 300, p_fi 50, s 100, h₀ 400, p_fo 50 and g 100: the width
            // part is 100*(300*0.03 + 400*0.03) = 2100 and the gauge part is 0.02*(300*150 +
            // 400*150) = 2100, so Y = 4200 before the factor. A zero p_fi, s, p_fo or g gives a
            // double infinity, not an exception.
            double Result = TimesFactor * (b_p / 2.0 * (h_1 * ((1 / p_fi) + (1 / s)) + h_0 * ((1 / s) + (1 / p_fo))) + (2.0 / g * (h_1 * (p_fi + s) + h_0 * (s + p_fo))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_fo, g, Result);
            }
            return Result;
        }

        public static double Calc(double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // Unfactored copy of the expression above. An edit to the formula must be made in both
            // overloads and in both log strings.
            double Result = b_p / 2.0 * (h_1 * ((1 / p_fi) + (1 / s)) + h_0 * ((1 / s) + (1 / p_fo))) + (2.0 / g * (h_1 * (p_fi + s) + h_0 * (s + p_fo)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_p, h_1, p_fi, s, h_0, p_fo, g, Result);
            }
            return Result;
        }
    }
}
