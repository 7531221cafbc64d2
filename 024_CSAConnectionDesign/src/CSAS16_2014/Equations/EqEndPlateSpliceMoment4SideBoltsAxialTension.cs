/*
 * Evaluates the splice equation given in the class summary and, only when logging is active,
 * records it in the calculation log as a symbolic line, a line with the values substituted, and a
 * bold result. Each Calc overload computes the value itself and then calls the private WriteToLog
 * with its inputs and result. The overload without a factor passes 1.0. The class holds no fields,
 * so calls are independent of each other.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// N = φ_b * N_ty*(2*d'+4*( e'₁ + e₂))/(d' + e'₁ + e₂) * d', AISC Design guide 24 Sec 4.11.3
    /// </summary>
    public class EqEndPlateSpliceMoment4SideBoltsAxialTension : EqEquation
    {
        /// <summary>
        /// Builds the log entry from display symbols looked up by index and from each input
        /// formatted with its unit type, with the result formatted as a moment. The text is for
        /// display only and does not feed back into the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2, double Result)
        {
            string nSymbol = NomenclatureEPSpliceCSA.DisplayName(27);
            string phiSymbol = NomenclatureEPSpliceCSA.DisplayName(19);
            string nTySymbol = NomenclatureEPSpliceCSA.DisplayName(28);
            string dSymbol = NomenclatureEPSpliceCSA.DisplayName(23);
            string e1Symbol = NomenclatureEPSpliceCSA.DisplayName(25);
            string e2Symbol = NomenclatureEPSpliceCSA.DisplayName(29);
            string phiValue = phi_b.ToSmartString();
            string nTyValue = N_ty.ToSmartString(DataType.FORCE, "~Unit1~[", "]~Unit1~");
            string dValue = d_prima.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string e1Value = e_1prima.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string e2Value = e_2.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string resultValue = Result.ToSmartString(DataType.MOMENT, "~Unit1~[", "]~Unit1~");

            // Only the displayed text depends on this check, because Result was already computed
            // with the factor applied.
            if (MustApplyTimesFactor(TimesFactor))
            {
                string factor = TimesFactor.ToSmartString();
                AddEquationToLog($"{nSymbol} = {factor} * ({phiSymbol}*(({nTySymbol}*(2*{dSymbol} + 4*({e1Symbol} + {e2Symbol})))/({dSymbol} + {e1Symbol} + {e2Symbol}))*{dSymbol}) " +
                    $"= {factor} * ({phiValue}*(({nTyValue}*(2*{dValue} + 4*({e1Value} + {e2Value})))/({dValue} + {e1Value} + {e2Value}))*{dValue}) " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "ASI DG24 Sec. 4.11.3"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog($"{nSymbol} = {phiSymbol}*(({nTySymbol}*(2*{dSymbol} + 4*({e1Symbol} + {e2Symbol})))/({dSymbol} + {e1Symbol} + {e2Symbol}))*{dSymbol} " +
                    $"= {phiValue}*(({nTyValue}*(2*{dValue} + 4*({e1Value} + {e2Value})))/({dValue} + {e1Value} + {e2Value}))*{dValue} " +
                    $"= ~*B~{resultValue}~*B~", new string[0],
                    "ASI DG24 Sec. 4.11.3"
                    , EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            // Example with TimesFactor 1, φ_b 0.9, N_ty 100, d' 200, e'₁ 30 and e₂ 20: 2*200 +
            // 4*50 = 600, 600/250 = 2.4, 100*2.4 = 240, then 0.9*240*200 = 43200. If d' + e'₁ + e₂
            // is zero, the double division gives infinity or NaN instead of throwing.
            double Result = TimesFactor * (phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        public static double Calc(double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            // Same expression without the factor. It must stay in step with the overload above,
            // since both log through the same text.
            double Result = phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima;
            if (IsLogginActive())
            {
                WriteToLog(1.0, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
