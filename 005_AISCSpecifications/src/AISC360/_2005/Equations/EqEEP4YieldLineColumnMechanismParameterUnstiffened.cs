/*
 * Computes a yield-line mechanism parameter as a length from the column flange width b_cf, the
 * distances h_1 and h_0, the spacing s, the gage g and c_EEP, optionally scaled by a multiplier.
 * Each Calc overload evaluates the closed-form expression, then, only when logging is active,
 * hands its inputs and result to WriteToLog. WriteToLog renders the formula twice, once with
 * symbols and once with numbers, into the shared equation log. No state is kept between calls.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    ///  DG4 Table 3.4, AISC 358 Table 6.5
    /// </summary>
    public class EqEEP4YieldLineColumnMechanismParameterUnstiffened : EqEquation
    {
        #region メソッド(ログ出力)
        /// <summary>
        /// Writes one log entry showing the symbolic formula, the same formula with the inputs
        /// substituted, and the result. The first six array entries are markup tokens referenced as
        /// {0} to {5}; display names and formatted values start at index 6, so each template's
        /// placeholder numbers must stay in step with the array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double h_1, double s, double h_0, double g, double c_EEP, double Result)
        {

            // MustApplyTimesFactor picks the template. The factored template has the multiplier at
            // {7}, which shifts every later name and value up by one index compared with the plain
            // template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names occupy {8} to {13} and values occupy {14} to {19}, in the same
                // parameter order as the names, with the result at {20}.
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2) = {5}{20}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , TimesFactor.ToSmartString()
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier, symbol names occupy {7} to {12}, values occupy {13} to
                // {18}, and the result is at {19}.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2 = {5}{19}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }

        }
        #endregion


        #region メソッド(static)
        /// <summary>
        /// 計算
        /// </summary>
        public static double Calc(double TimesFactor, double b_cf, double h_1, double s, double h_0, double g, double c_EEP)
        {
            // Example with b_cf=10, h_1=20, s=5, h_0=14, g=4 and c_EEP=2: 5*(4+2.8)=34, then
            // 0.5*(130+77+2)=104.5, then 2, for a total of 140.5, and 281 with TimesFactor=2. The
            // expression does not guard s or g against zero; double division then yields Infinity
            // or NaN rather than an exception.
            double theResult = TimesFactor * (b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / s)) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (s + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2);

            if (IsLogginActive())
            {
                // The log is written only after the value is computed, so logging never changes
                // the returned result.
                WriteToLog(TimesFactor, b_cf, h_1, s, h_0, g, c_EEP,  theResult);
            }

            return theResult;
        }

        /// <summary>
        /// 計算
        /// </summary>
        public static double Calc(double b_cf, double h_1, double s, double h_0, double g, double c_EEP)
        {
            // Same expression as the factored overload with the multiplier omitted, so the result
            // equals calling that overload with TimesFactor=1.
            double theResult = b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / s)) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (s + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2;

            if (IsLogginActive())
            {
                // A factor of 1 is passed so the log can render the unscaled form; which template
                // appears is left to MustApplyTimesFactor.
                WriteToLog(1, b_cf, h_1, s, h_0, g, c_EEP, theResult);
            }

            return theResult;
        }
        #endregion

    }


}
