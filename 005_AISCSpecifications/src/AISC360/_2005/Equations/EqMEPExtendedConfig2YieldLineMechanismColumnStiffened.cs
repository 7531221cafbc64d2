/*
 * Computes a yield-line expression in which h_1mep pairs with p_si and h_0mep pairs with p_s0,
 * each combined with s, and logs the working when logging is active. The expression has a
 * reciprocal bracket scaled by b_cf/2 and a sum bracket scaled by 2/g. It has no c_EEP or g/2
 * term, unlike the Config1 column-side classes. One Calc overload scales everything by
 * TimesFactor. The other logs with a factor of 1.0, so the unscaled template is chosen.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    //Calculating Yield Line Mechanism Parameter
    public class EqMEPExtendedConfig2YieldLineMechanismColumnStiffened : EqEquation
    {
        /// <summary>
        /// p_si comes before h_0mep and p_s0 after it, so the two pairs are interleaved in the
        /// parameter list. All parameters are doubles, so a misordered call still compiles.
        /// </summary>
        public static double Calc(double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g)
        {
            // Example: b_cf 8, h_1mep 20, s 4, p_si 2, h_0mep 10, p_s0 2, g 5 gives 4*(20*0.75 +
            // 10*0.75) = 90, plus 0.4*(20*6 + 10*6) = 72, for a total of 162 before TimesFactor. A
            // zero s, p_si, p_s0 or g gives an infinite or NaN double.
            var Result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / s + 1.0 / p_si) + h_0mep * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result);

            return Result;
        }

        /// <summary>
        /// This duplicates the scaled expression without the factor, so edits must be kept in step.
        /// </summary>
        public static double Calc(double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g)
        {
            // This returns the same value as the scaled overload called with TimesFactor 1.0.
            var Result = b_cf / 2.0 * (h_1mep * (1.0 / s + 1.0 / p_si) + h_0mep * (1.0 / s + 1.0 / p_s0)) + 2.0 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0));

            if (IsLogginActive())
                WriteToLog(1.0, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result);

            return Result;
        }

        #region "Logging"
        /// <summary>
        /// The array order must match the placeholder numbers: six fixed entries for {0} to {5},
        /// then symbol names, then formatted values, then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double h_1mep, double s, double p_si, double h_0mep, double p_s0, double g, double Result)
        {
            // In the scaled template, {10} for s appears in all four terms, and the result sits at
            // {22}. The unscaled template drops {7} and shifts every later index down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_si.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_si.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
        }
        #endregion "Logging"
    }
}
