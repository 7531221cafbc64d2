/*
 * Computes a yield line column mechanism parameter for a stiffened case, optionally times a
 * factor. The inputs are the width b_cf, the distances h_1 and h_0, the spacings s, p_si and p_s0,
 * and g. Each Calc overload evaluates the closed-form expression and then, when logging is active,
 * passes every input and the result to WriteToLog. WriteToLog shows the same expression first with
 * symbols and then with formatted lengths. The overload without a factor logs with 1.0.
 */
using General.Core;
using Design = ConnectionDesignFramework.Design;




namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEP4YieldLineColumnMechanismParameterStiffened : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g, double Result)
        {
            // In the factored template, slot {7} holds the factor, so the symbols run from {8} to
            // {14}, the values from {15} to {21}, and the result sits at {22}. The other template
            // drops the factor, so each index is one lower. Reordering the array would put symbols
            // and values in the wrong places.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(282),  EquationNomenclatureAISC360.DisplayName(661),  EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(279),  EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") , p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG4 Table 3.4, AISC 358 Table 6.5", Design.EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(282), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(279), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") , p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG4 Table 3.4, AISC 358 Table 6.5", Design.EQuationPriority.High);

        }


        /// <summary>
        /// Calculation of yield line column mechanism parameter. (DG4 Table 3.4, AISC 358 Table 6.5)
        /// </summary>
        public static double Calc(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g)
        {
            // The first group is b_cf/2 times h_1 and h_0, each weighted by the reciprocals of its
            // two spacings. The second group is 2/g times h_1 and h_0, each weighted by the sum of
            // its two spacings. For example, b_cf = 10, h_1 = 20, s = 5, p_si = 2, h_0 = 10, p_s0
            // = 2 and g = 5 give 5 * (14 + 7) + 0.4 * (140 + 70) = 105 + 84 = 189 before the
            // factor.
            var result = (TimesFactor * (b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / p_si) + h_0 * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1 * (s + p_si) + h_0 * (s + p_s0))));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_cf, h_1, s, p_si, h_0, p_s0, g, result);

            return result;
        }

        /// <summary>
        /// Calculation of yield line column mechanism parameter. (DG4 Table 3.4, AISC 358 Table 6.5)
        /// </summary>
        public static double Calc(double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g)
        {
            // A zero s, p_si, p_s0 or g makes the double division give infinity or NaN instead of
            // throwing, and that value is returned and logged.
            var result =  b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / p_si) + h_0 * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1 * (s + p_si) + h_0 * (s + p_s0));

            if (IsLogginActive())
                WriteToLog(1.0, b_cf, h_1, s, p_si, h_0, p_s0, g, result);

            return result;
        }

    }
}
