/*
 * Evaluates a single closed-form expression λ, with an optional overall TimesFactor, and writes
 * its symbolic and numeric forms to the calculation log when logging is active. Both Calc
 * overloads compute the same sum, and the one without a factor passes 1 to WriteToLog. The class
 * holds no state and performs no condition check of its own.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// DG16 Table 4-6: Yield Line Mechanism 
    /// 
    /// λ = 2/g*(h₀mep*(p_b/2 + c_EEP + s) + h₁mep*(3p_b/4) + h₂mep*(3p_b/4) + h₃mep*s) + b_cf/2(h₀mep/s + h₃mep/s) + g/2
    /// 
    /// </summary>
    public class EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffened : EqEquation
    {//Table 4-6B

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism.
        /// ==================================
        /// λ = 2/g*(h₀mep*(p_b/2 + c_EEP + s) + h₁mep*(3p_b/4) + h₂mep*(3p_b/4) + h₃mep*s) + b_cf/2(h₀mep/s + h₃mep/s) + g/2
        /// 
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep, double Result)
        {
            // With the factor shown, {7} is TimesFactor, and the symbols b_cf, h_0mep, s, h_3mep,
            // g, p_b, c_EEP, h_1mep, h_2mep take {8}–{16}, their values {17}–{25} and the result
            // {26}. Without the factor, each index drops by one. The logged form puts the b_cf/2
            // group first and writes h₀mep/s as h₀mep*(1/s), which gives the same value as the
            // summary's ordering.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({13}/2 + {14} + {10}) + {15}*(3*{13}/4) + {16}*(3*{13}/4) + {11}*({10})) + {12}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{19})) + 2/{21}*({18}*({22}/2 + {23} + {19}) + {24}*(3*{22}/4) + {25}*(3*{22}/4) + {20}*({19})) + {21}/2) = {5}{26}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(DataType.Unitless),//6,7
                    EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(286),//8,...,16
                    b_cf.ToSmartString(), h_0mep.ToSmartString(), s.ToSmartString(), h_3mep.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), c_EEP.ToSmartString(), h_1mep.ToSmartString(), h_2mep.ToSmartString(),//17,...,25
                    Result.ToSmartString()}, "Yield line Meth.");//26
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({12}/2 + {13} + {9}) + {14}*(3*{12}/4) + {15}*(3*{12}/4) + {10}*({9})) + {11}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{18})) + 2/{20}*({17}*({21}/2 + {22} + {18}) + {23}*(3*{21}/4) + {24}*(3*{21}/4) + {19}*({18})) + {20}/2 = {5}{25}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(286),
                    b_cf.ToSmartString(), h_0mep.ToSmartString(), s.ToSmartString(), h_3mep.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), c_EEP.ToSmartString(), h_1mep.ToSmartString(), h_2mep.ToSmartString(),
                    Result.ToSmartString()}, "Yield line Meth.");
        }

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism
        /// ==================================
        /// λ = 2/g*(h₀mep*(p_b/2 + c_EEP + s) + h₁mep*(3p_b/4) + h₂mep*(3p_b/4) + h₃mep*s) + b_cf/2(h₀mep/s + h₃mep/s) + g/2
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // With b_cf = 10, h_0mep = 25, s = 5, h_3mep = 15, g = 2, p_b = 4, c_EEP = 1, h_1mep =
            // 20 and h_2mep = 18, the sum is 5*(5 + 3) = 40, plus 1*(25*8 + 20*3 + 18*3 + 15*5) =
            // 389, plus 1, for 430. TimesFactor = 0.9 scales all of it to 387. The h_1mep and
            // h_2mep terms share the 3p_b/4 length, so swapping them leaves λ unchanged.
            double Result = TimesFactor * ((b_cf / 2 * (h_0mep * (1 / s) + h_3mep * (1 / s)) + 2 / g * (h_0mep * (p_b / 2 + c_EEP + s) + h_1mep * (3 * p_b / 4) + h_2mep *
                            (3 * p_b / 4) + h_3mep * s) + g / 2));

            // Result is computed before logging, so the logged value is exactly the one returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, Result);

            return Result;
        }

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism
        /// ==================================
        /// λ = 2/g*(h₀mep*(p_b/2 + c_EEP + s) + h₁mep*(3p_b/4) + h₂mep*(3p_b/4) + h₃mep*s) + b_cf/2(h₀mep/s + h₃mep/s) + g/2
        /// 
        /// </summary>
        public static double Calc(double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // Same sum without the factor. An s or g of zero yields infinity or NaN rather than an
            // exception, because all the arithmetic is double.
            double Result = b_cf / 2 * (h_0mep * (1 / s) + h_3mep * (1 / s)) + 2 / g * (h_0mep * (p_b / 2 + c_EEP + s) + h_1mep * (3 * p_b / 4) + h_2mep *
                            (3 * p_b / 4) + h_3mep * s) + g / 2;

            if (IsLogginActive())
                WriteToLog(1, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, Result);

            return Result;
        }
    }
}
