/*
 * Computes the Option II variant of the four-row quantity. Here 2*(P_t - Q_maxi) weights the sum
 * of the first two distances, d_1mep + d_2mep. The remaining d_3mep and d_4mep are weighted by
 * 2*T_b. The second MathEx.Max candidate is unchanged from Option I: 2*T_b over all four
 * distances. Calc evaluates the expression, with or without TimesFactor, and calls WriteToLog
 * afterwards only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush4RowsMqOptionII : EqEquation
    {
        #region Private members
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b, double d_3mep, double d_4mep, double Result)
        {
            // The factor occupies {7} only in this branch, so placeholder numbers here are one
            // above those in the else template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*({10} + {11}) + 2*{12}*({13} + {14}), 2*{12}*({10} + {11} + {13} + {14}))) = {7} * (Max(2*({15} - {16})*({17} + {18}) + 2*{19}*({20} + {21}), 2*{19}*({17} + {18} + {20} + {21}))) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN11), TimesFactor.ToSmartString(DataType.Ductility),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN14), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO16), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN13), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO18), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO17), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO19), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO20), P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),}, Priority: EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Max(2*({7} - {8})*({9} + {10}) + 2*{11}*({12} + {13}), 2*{11}*({9} + {10} + {12} + {13})) = Max(2*({14} - {15})*({16} + {17}) + 2*{18}*({19} + {20}), 2*{18}*({16} + {17} + {19} + {20})) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN11),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN14), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO16), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN13), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO18), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO17), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO19), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO20), P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),}, Priority: EQuationPriority.High);
            }
        }
        #endregion

        public static double Calc(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b, double d_3mep, double d_4mep)
        {
            // If P_t - Q_maxi is less than T_b and d_1mep + d_2mep is positive, the second
            // candidate is the larger one, and P_t and Q_maxi then have no effect on the result.
            var result = TimesFactor * MathEx.Max(2 * (P_t - Q_maxi) * (d_1mep + d_2mep) + 2 * T_b * (d_3mep + d_4mep), 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep));
            if (IsLogginActive()) WriteToLog(TimesFactor, P_t, Q_maxi, d_1mep, d_2mep, T_b, d_3mep, d_4mep, result);
            return result;
        }

        /// <summary>
        /// Unscaled overload with the same argument order as the scaled one, minus TimesFactor. It
        /// logs with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double Q_maxi, double d_1mep, double d_2mep, double T_b, double d_3mep, double d_4mep)
        {
            var result = MathEx.Max(2 * (P_t - Q_maxi) * (d_1mep + d_2mep) + 2 * T_b * (d_3mep + d_4mep), 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep));
            if (IsLogginActive()) WriteToLog(1, P_t, Q_maxi, d_1mep, d_2mep, T_b, d_3mep, d_4mep, result);
            return result;
        }

    }
}
