/*
 * Evaluates an expression in b_p, h_1, p_fi, h_2, s, h_0, p_fo, g and p_b, optionally scaled by a
 * factor, and returns it. When logging is active, it writes the formula with symbol names and with
 * substituted values. Both Calc overloads compute first and then pass the inputs and the result to
 * WriteToLog. The first bracket sums three ratios, h_1/p_fi, h_2/s and h_0/p_fo, and the following
 * term is built only from h_1 and h_2.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateYieldPattern_6RowExtU : EqEquation
    {
        /// <summary>
        /// Placeholders 0–5 are fixed tokens and 6 is the Y_t name. With the factor slot at 7, the
        /// names occupy 8–16, the millimetre values 17–25 in parameter order, and the result 26.
        /// The template text and the array must stay aligned index for index.
        /// </summary>
        static private void WriteToLog(Double TimesFactor, Double b_p, Double h_1, Double p_fi, Double h_2, Double s, Double h_0, Double p_fo, Double g, Double p_b, Double Result)
        {
            // The choice only changes how the formula is printed; Result already includes the
            // factor.
            if (MustApplyTimesFactor((Double)TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) - 1/2) + 2/{15}*({9}*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) - 1/2) + 2/{24}*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25})) + {24}/2) = {5}{26}{5}",
                new String[]
                {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Y_t), ((Double)TimesFactor).ToSmartString(DataType.UNITLESS),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_0), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fo),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.gage),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b),

                    ((Double)b_p).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_1).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_fi).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_2).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)s).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_0).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_fo).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)g).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_b).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)Result).ToSmartString(DataType.MM, "{2}[", "]{2}")
                },"AISC DG16 Table 4-4",EQuationPriority.Medium);
            }
            else
            {
                // With no factor slot, the names shift to 7–15, the values to 16–24 and the result
                // to 25. The printed "- 1/2" is the 0.5 that Calc subtracts.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({8}*({9} + 0.75*{15}) + {10}*({11} + 0.25*{15})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{22}) - 1/2) + 2/{23}*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24})) + {23}/2 = {5}{25}{5}", new String[]
                {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Y_t),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_0), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fo),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.gage),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b),

                    ((Double)b_p).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_1).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_fi).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_2).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)s).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)h_0).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_fo).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)g).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)p_b).ToSmartString(DataType.MM, "{2}[", "]{2}"),
                    ((Double)Result).ToSmartString(DataType.MM, "{2}[", "]{2}")
                }, "AISC DG16 Table 4-4", EQuationPriority.Medium);
            }
        }
        static public Double Calc(Double TimesFactor, Double b_p, Double h_1, Double p_fi, Double h_2, Double s, Double h_0, Double p_fo, Double g, Double p_b)
        {
            // The 0.5 is subtracted inside the bracket that is multiplied by b_p/2, so it removes
            // b_p/4 in total. h_0 enters only through h_0/p_fo. Example: b_p=200, h_1=300,
            // p_fi=50, h_2=200, s=100, h_0=400, p_fo=50, g=100 and p_b=75 give
            // 100*(6+2+8-0.5)=1550, plus 1112.5, plus 50, for 2712.5 before the factor. Zero in
            // p_fi, s, p_fo or g produces infinity or NaN rather than an exception.
            Double dResult = (Double)(TimesFactor * ((b_p / 2) * (h_1 * (1 / p_fi) + h_2 * (1 / s) + h_0 * (1 / p_fo) - 0.5) + (2 / g) * (h_1 * (p_fi + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2));
            if (IsLogginActive())//check the log status to avoid excessive ciunf of the times the loop iterating
            {
                EqEndPlateYieldPattern_6RowExtU.WriteToLog(TimesFactor, b_p, h_1, p_fi, h_2, s, h_0, p_fo, g, p_b, dResult);
            }
            return dResult;
        }
        static public Double Calc(Double b_p, Double h_1, Double p_fi, Double h_2, Double s, Double h_0, Double p_fo, Double g, Double p_b)
        {
            // This matches the scaled overload with the factor fixed at 1.
            Double dResult = (Double)((b_p / 2) * (h_1 * (1 / p_fi) + h_2 * (1 / s) + h_0 * (1 / p_fo) - 0.5) + (2 / g) * (h_1 * (p_fi + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2 );
            if (IsLogginActive())//check the log status to avoid excessive ciunf of the times the loop iterating
            {
                // The integer 1 converts implicitly to Double, so the log shows a unit factor for
                // this unscaled result.
                EqEndPlateYieldPattern_6RowExtU.WriteToLog(1, b_p, h_1, p_fi, h_2, s, h_0, p_fo, g, p_b, dResult);
            }
            return dResult;
        }
    }
}
