/*
 * Computes a force-times-length quantity for a four-row layout as MathEx.Max of two candidates,
 * scaled by TimesFactor in one overload. The first candidate weights the row-1 distance d_1mep by
 * 2*(P_t - Q_maxi) and the other three distances by 2*T_b. The second candidate weights all four
 * distances by 2*T_b. After computing, Calc passes its inputs and result to WriteToLog, but only
 * when IsLogginActive() is true. The log template spells out the same Max expression symbolically
 * and numerically.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush4RowsMqOptionI : EqEquation
    {
        #region Private members
        /// <summary>
        /// Symbols and values are listed in parameter order: P_t, Q_maxi, d_1mep, T_b, d_2mep,
        /// d_3mep, d_4mep. T_b sits between d_1mep and d_2mep, so its placeholder ({11} or {18} in
        /// the scaled branch) is reused for every 2*T_b factor. Reordering the parameters means
        /// renumbering both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep, double Result)
        {
            // With a factor present, the factor takes {7} and wraps the whole Max in the scaled
            // template. In the else branch every later index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*{10} + 2*{11}*({12} + {13} + {14}), 2*{11}*({10} + {12} + {13} + {14}))) = {7} * (Max(2*({15} - {16})*{17} + 2*{18}*({19} + {20} + {21}), 2*{18}*({17} + {19} + {20} + {21}))) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN11), TimesFactor.ToSmartString(DataType.Ductility),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN14), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO16), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN13), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO17), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO18), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO19), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO20), P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),}, Priority: EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Max(2*({7} - {8})*{9} + 2*{10}*({11} + {12} + {13}), 2*{10}*({9} + {11} + {12} + {13})) = Max(2*({14} - {15})*{16} + 2*{17}*({18} + {19} + {20}), 2*{17}*({16} + {18} + {19} + {20})) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN11),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN14), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO16), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CN13), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO17), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO18), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO19), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.CO20), P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),}, Priority: EQuationPriority.High);
            }
        }

        #endregion

        /// <summary>
        /// The two candidates differ only in the d_1mep term: first minus second equals 2*(P_t -
        /// Q_maxi - T_b)*d_1mep. For positive d_1mep, the first candidate is larger when P_t -
        /// Q_maxi exceeds T_b. For example, with P_t=50, Q_maxi=10, T_b=30 and d=20,15,10,5: the
        /// first is 2*40*20 + 2*30*30 = 3400, the second is 2*30*50 = 3000, and their difference is
        /// 2*10*20 = 400.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep)
        {
            // If Q_maxi exceeds P_t, the row-1 term turns negative, which drives the first
            // candidate down. The second candidate does not depend on P_t or Q_maxi.
            var result = TimesFactor * MathEx.Max(2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_2mep + d_3mep + d_4mep), 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep));
            if (IsLogginActive()) WriteToLog(TimesFactor, P_t, Q_maxi, d_1mep, T_b, d_2mep, d_3mep, d_4mep, result);

            return result;
        }

        /// <summary>
        /// Same expression without scaling. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep)
        {
            var result = MathEx.Max(2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_2mep + d_3mep + d_4mep), 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep));
            if (IsLogginActive()) WriteToLog(1, P_t, Q_maxi, d_1mep, T_b, d_2mep, d_3mep, d_4mep, result);

            return result;
        }

    }



}
