/*
 * Computes a gross shear area along a bolt line: the spacing times one less than the bolt count,
 * plus an end distance, all times the thickness. Both Calc overloads use the same formula and
 * share one log writer. The overload without a factor passes 1.0. Each log entry carries a fixed
 * reference label string.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBlockShearAgv: EqEquation
    {
        /// <summary>
        /// Here n_p is printed as a plain number; the lengths use LengthS and the result uses
        /// ForceArea. The first six array entries are style slots, so arguments begin at {6}.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double n_p, double s_p, double a_e6, double t_i, double Result)
        {
            // The factored format shows the factor as {7} in both halves. Everything after it
            // shifts up one index from the plain format.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ((({8} - 1)*{9} + {10})*{11}) = {7} * ((({12} - 1)*{13} + {14})*{15}) = {5}{16}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.Agv),  TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e6),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               n_p.ToSmartString(),
                                               s_p.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               a_e6.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
            else
                AddEquationToLog(@"{6} = (({7} - 1)*{8} + {9})*{10} = (({11} - 1)*{12} + {13})*{14} = {5}{15}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Agv),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e6),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               n_p.ToSmartString(),
                                               s_p.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               a_e6.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
        }


        #region Calculation
        /// <summary>
        /// Calculate Beam Block shear Agv
        /// </summary>
        public static double Calc(double TimesFactor, double n_p, double s_p, double a_e6, double t_i)
        {
            // Example: n_p = 3, s_p = 70, a_e6 = 35, t_i = 10 gives ((3 - 1) * 70 + 35) * 10 =
            // 1750. With TimesFactor = 0.5 it gives 875.
            double result = TimesFactor*(((n_p-1)*s_p + a_e6)*t_i);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n_p, s_p, a_e6, t_i, result);

            return result;
        }

        public static double Calc(double n_p, double s_p, double a_e6, double t_i)
        {
            // n_p = 1 leaves only a_e6 * t_i. n_p = 0 subtracts one spacing and can go negative;
            // the bolt count is not checked.
            double result = ((n_p-1)*s_p + a_e6)*t_i;

            if (IsLogginActive())
                WriteToLog(1.0, n_p, s_p, a_e6, t_i, result);

            return result;
        }
        #endregion
    }
}
