using ConnectionDesignFramework.Design;
using System.Linq;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// MEP equation
    /// </summary>
    //P_t = factored load on pair of bolts
    //Q_maxo = max outer prying action over the row of bolts of interest
    //d_0mep = outer row moment arm from center of bolts at outer row to line of action of Q1(the prying forces),
    //Q_maxi = max inner prying action over the rown  of bolts of interest
    //d_1mep = inner row moment arm from center of bolts at outer row to line of action of Q1(the prying forces),
    //T_b = tensile capacity of a singe bolt
    //d_2mep = row moment arm from center of bolts at interior row 2 to interior row 3
    //d_3mep = row moment arm from center of bolts at interior row 3 to interior row 4
    //d_4mep = row moment arm from center of bolts at interior row 4 to centerline of outer bolts of rows 5&6


    public class EqMEPExtended4RowsMqOptionI : EqEquation
    {
        /// <summary>
        /// Equation as variables
        /// </summary>
        /// <param name="Result">M_q</param>
        /// <param name="TimesFactor">Make Positive</param>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep, double Result)
        {
            // The log must show all four Max candidates in the same order as the code. A reader
            // checks the governing case against these printed terms.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*{12} + 2*{13}*({14} + {15} + {16}), 2*({8} - {9})*{10} + 2*{13}*({12} + {14} + {15} + {16}), 2*({8} - {11})*{12} + 2*{13}*({10} + {14} + {15} + {16}), 2*{13}*({10} + {12} + {14} + {15} + {16}))) = {7} * (Max(2*({17} - {18})*{19} + 2*({17} - {20})*{21} + 2*{22}*({23} + {24} + {25}), 2*({17} - {18})*{19} + 2*{22}*({21} + {23} + {24} + {25}), 2*({17} - {20})*{21} + 2*{22}*({19} + {23} + {24} + {25}), 2*{22}*({19} + {21} + {23} + {24} + {25}))) = {5}{26}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(464), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(557),  EquationNomenclatureAISC360.DisplayName(627), EquationNomenclatureAISC360.DisplayName(142), EquationNomenclatureAISC360.DisplayName(626), EquationNomenclatureAISC360.DisplayName(144), EquationNomenclatureAISC360.DisplayName(702), EquationNomenclatureAISC360.DisplayName(146), EquationNomenclatureAISC360.DisplayName(147), EquationNomenclatureAISC360.DisplayName(148),  P_t.ToSmartString(DataType.ForcePerUnitWidth_Large), Q_maxo.ToSmartString(DataType.ForcePerUnitWidth_Large), d_0mep.ToSmartString(DataType.Distance_Large), Q_maxi.ToSmartString(DataType.ForcePerUnitWidth_Large),d_1mep.ToSmartString(DataType.Distance_Large), T_b.ToSmartString(DataType.ForcePerUnitWidth_Large), d_2mep.ToSmartString(DataType.Distance_Large), d_3mep.ToSmartString(DataType.Distance_Large), d_4mep.ToSmartString(DataType.Distance_Large),Result.ToSmartString(DataType.Moment_Large) }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*{11} + 2*{12}*({13} + {14} + {15}), 2*({7} - {8})*{9} + 2*{12}*({11} + {13} + {14} + {15}), 2*({7} - {10})*{11} + 2*{12}*({9} + {13} + {14} + {15}), 2*{12}*({9} + {11} + {13} + {14} + {15})) = Max(2*({16} - {17})*{18} + 2*({16} - {19})*{20} + 2*{21}*({22} + {23} + {24}), 2*({16} - {17})*{18} + 2*{21}*({20} + {22} + {23} + {24}), 2*({16} - {19})*{20} + 2*{21}*({18} + {22} + {23} + {24}), 2*{21}*({18} + {20} + {22} + {23} + {24})) = {5}{25}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(464), EquationNomenclatureAISC360.DisplayName(557), EquationNomenclatureAISC360.DisplayName(627), EquationNomenclatureAISC360.DisplayName(142), EquationNomenclatureAISC360.DisplayName(626), EquationNomenclatureAISC360.DisplayName(144), EquationNomenclatureAISC360.DisplayName(702), EquationNomenclatureAISC360.DisplayName(146), EquationNomenclatureAISC360.DisplayName(147), EquationNomenclatureAISC360.DisplayName(148), P_t.ToSmartString(DataType.ForcePerUnitWidth_Large), Q_maxo.ToSmartString(DataType.ForcePerUnitWidth_Large), d_0mep.ToSmartString(DataType.Distance_Large), Q_maxi.ToSmartString(DataType.ForcePerUnitWidth_Large),d_1mep.ToSmartString(DataType.Distance_Large), T_b.ToSmartString(DataType.ForcePerUnitWidth_Large), d_2mep.ToSmartString(DataType.Distance_Large), d_3mep.ToSmartString(DataType.Distance_Large), d_4mep.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Moment_Large) }, "", EQuationPriority.Medium);
            }
        }



        /// <summary>
        /// MEP prying action(single-sided beam) check for four bolt extended connection with 4-bolt rows(8-bolt pattern) Option I 
        /// </summary>
        /// <param name="TimesFactor">Make Positive</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep)
        {
            //result in kipin
            double Result = TimesFactor * MathExtensions.MathEx.Max( 2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_2mep + d_3mep + d_4mep),
                                                                     2 * (P_t- Q_maxo)* d_0mep + 2* T_b * (d_1mep + d_2mep + d_3mep + d_4mep),
                                                                     2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_0mep + d_2mep + d_3mep + d_4mep),
                                                                     2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep));
            // The four candidates cover prying on both outer and inner rows, on the outer row
            // only, on the inner row only, or on neither. Where a row has no prying, its arm is
            // taken at the full bolt tension T_b. The largest governs. For example, with P_t = 40,
            // Q_maxo = 5, Q_maxi = 8, T_b = 45 and all arms equal to 2, the candidates are 140 +
            // 128 + 540 = 808, 140 + 540 = 680, 128 + 540 = 668 and 900. The last one governs.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, T_b, d_2mep, d_3mep, d_4mep, Result);
            }
            return Result;
        }

        /// <summary>
        /// prying action(single-sided beam) check for four bolt extended connection with 4-bolt rows(8-bolt pattern) Option I 
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double T_b, double d_2mep, double d_3mep, double d_4mep)
        {

            // When a prying force is larger than P_t, that term turns negative, and one of the
            // other candidates wins the Max. The all-T_b candidate is always among them.
            double Result = MathExtensions.MathEx.Max( 2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_2mep + d_3mep + d_4mep),
                                                       2 * (P_t - Q_maxo) * d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep + d_4mep),
                                                       2 * (P_t - Q_maxi) * d_1mep + 2 * T_b * (d_0mep + d_2mep + d_3mep + d_4mep),
                                                       2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep + d_4mep));
            // Logging sits after the Max, so the log records the governing value that has already
            // been chosen.
            if (IsLogginActive())
            {
                WriteToLog(1, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, T_b, d_2mep, d_3mep, d_4mep, Result);
            }
            return Result;
        }
    }
}
