/*
 * Evaluates one closed-form expression in b_p, h_1, p_f, h_2, s, g and p_b, optionally scaled by a
 * factor, and returns it as a Double. When logging is active, it also records the formula twice:
 * once with symbol names and once with the substituted values, followed by the result. Each Calc
 * overload computes the value first and then passes its inputs and that same result to WriteToLog,
 * so the logged result always matches the returned one.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateYieldPattern_4RowFlush : EqEquation
    {
        /// <summary>
        /// Fills a format template by placeholder index. Slots 0–5 are fixed tokens handed through
        /// to the logger, and 6 is the Y_t name. The symbol names come next, then the inputs
        /// formatted as millimetres and wrapped with the {2} token, and last the result, enclosed
        /// by {5}. Adding or reordering a parameter means renumbering both templates and both
        /// arrays together.
        /// </summary>
        static private void WriteToLog(Double TimesFactor, Double b_p, Double h_1, Double p_f, Double h_2, Double s, Double g, Double p_b, Double Result)
        {
            // Only the log text depends on this test; Result already contains the factor either
            // way. This branch shows the factor as {7} around the whole expression.
            if (MustApplyTimesFactor((Double)TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12})) + 2/{13}*({9}*({10} + 0.75*{14}) + {11}*({12} + 0.25*{14})) + {13}/2) = {7} * ({15}/2*({16}*(1/{17}) + {18}*(1/{19})) + 2/{20}*({16}*({17} + 0.75*{21}) + {18}*({19} + 0.25*{21})) + {20}/2) = {5}{22}{5}",
                new String[]
                {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Y_t), ((Double)TimesFactor).ToSmartString(DataType.UNITLESS),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_f),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.gage), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b),

                    ((Double)b_p).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_1).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_f).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_2).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)s).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)g).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_b).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)Result).ToSmartString(DataType.MM, "{2}[", "]{2}")
                }, "AISC DG16 Table 3-3", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor slot, every index from 7 on is one lower than in the branch
                // above: names are 7–13, values 14–20 and the result 21.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11})) + 2/{12}*({8}*({9} + 0.75*{13}) + {10}*({11} + 0.25*{13})) + {12}/2 = {14}/2*({15}*(1/{16}) + {17}*(1/{18})) + 2/{19}*({15}*({16} + 0.75*{20}) + {17}*({18} + 0.25*{20})) + {19}/2 = {5}{21}{5}",
                new String[]
                {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Y_t),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_f),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.gage), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b),

                    ((Double)b_p).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_1).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_f).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_2).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)s).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)g).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_b).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)Result).ToSmartString(DataType.MM, "{2}[", "]{2}")
                }, "AISC DG16 Table 3-3", EQuationPriority.Medium);
            }
        }
        static public Double Calc(Double TimesFactor, Double b_p, Double h_1, Double p_f, Double h_2, Double s, Double g, Double p_b)
        {
            // The factor multiplies the sum of three terms. Example: b_p=200, h_1=300, p_f=50,
            // h_2=200, s=100, g=100 and p_b=75 give 100*(6+2)=800, then
            // 0.02*(300*106.25+200*118.75)=1112.5, then 50. The total is 1962.5, times the factor.
            // With p_f, s or g at zero, Double division yields infinity or NaN instead of
            // throwing, and that value is returned and logged.
            Double dResult = (Double)(TimesFactor * (b_p / 2 *( h_1 * (1/p_f) + h_2 * (1/s)) + 2/g * (h_1 * (p_f + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2));
            if (IsLogginActive())//check the log status to avoid excessive ciunf of the times the loop iterating
            {
                EqEndPlateYieldPattern_4RowFlush.WriteToLog(TimesFactor, b_p, h_1, p_f, h_2, s, g, p_b, dResult);
            }
            return dResult;
        }
        /// <summary>
        /// This is the same expression with no scaling, so it gives the same value as the other
        /// overload called with a factor of 1.
        /// </summary>
        static public Double Calc(Double b_p, Double h_1, Double p_f, Double h_2, Double s, Double g, Double p_b)
        {
            Double dResult = (Double)(b_p / 2 * (h_1 * (1 / p_f) + h_2 * (1 / s)) + 2 / g * (h_1 * (p_f + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2);
            if (IsLogginActive())//check the log status to avoid excessive ciunf of the times the loop iterating
            {
                // This passes 1.0 as the factor so the log describes the unscaled result. Whether
                // the factor appears in the text is still decided by MustApplyTimesFactor.
                EqEndPlateYieldPattern_4RowFlush.WriteToLog(1.0, b_p, h_1, p_f, h_2, s, g, p_b, dResult);
            }
            return dResult;
        }
    }
}
