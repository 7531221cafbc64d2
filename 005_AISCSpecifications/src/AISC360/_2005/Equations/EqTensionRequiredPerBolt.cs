/*
 * Computes r_ut + P / N_bolts, an existing per-bolt force plus an even share of P, optionally
 * scaling the whole sum. When logging is active, it writes the equation with high priority and an
 * empty section label. The unfactored overload passes 1 to the shared writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionRequiredPerBolt : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// In the log, the r_ut parameter is shown under the T_b symbol and the result under r_ut.
        /// Forces carry the {2} unit marker, and N_bolts is printed as a plain count.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_ut, double P, double N_bolts, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both templates pass EQuationPriority.High and an empty reference string, unlike
                // the neighbouring area equations.
                AddEquationToLog(@"{6} = {7} * ({8} + {9}/{10}) = {7} * ({11} + {12}/{13}) = {5}{14}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_ut),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_b),
                    r_ut.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")

                }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} + {8}/{9} = {10} + {11}/{12} = {5}{13}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_ut),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_b),
                    r_ut.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }
                , "", EQuationPriority.High);
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// The factor multiplies the sum, not only the shared part. For example, factor 2, r_ut =
        /// 5, P = 40, N_bolts = 8 gives 2 × (5 + 5) = 20.
        /// </summary>
        public static double Calc(double TimesFactor, double r_ut, double P, double N_bolts)
        {
            // Division happens before addition. Because this is double arithmetic, N_bolts = 0
            // gives infinity or NaN instead of throwing, and that value is both logged and
            // returned.
            double result = TimesFactor * (r_ut + P / N_bolts);

            if (IsLogginActive()) { WriteToLog(TimesFactor, r_ut, P, N_bolts, result); }

            return result;
        }

        /// <summary>
        /// Example: r_ut = 5, P = 40, N_bolts = 8 gives 5 + 40/8 = 10.
        /// </summary>
        public static double Calc(double r_ut, double P, double N_bolts)
        {
            double result = r_ut + P / N_bolts;

            if (IsLogginActive()) { WriteToLog(1, r_ut, P, N_bolts, result); }

            return result;
        }

        #endregion Methods
    }
}
