/*
 * Computes a limiting thickness by scaling a column web thickness by the ratio of f_uc to f_yi,
 * with an optional factor. When logging is on, it records the symbolic and numeric formula with
 * its reference string. Both Calc overloads share one WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPThicknessToPreventPunchingColumn : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_wc, double f_uc, double f_yi, double Result)
        {
            // Selects the factor-bearing template; the numeric Result printed is whatever the
            // caller computed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(310), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(319), NomenclatureMembers.DisplayName(104), NomenclatureMembers.DisplayName(117), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(310), NomenclatureMembers.DisplayName(319), NomenclatureMembers.DisplayName(104), NomenclatureMembers.DisplayName(117), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_wc, double f_uc, double f_yi)
        {
            // For example, t_wc 10, f_uc 480 and f_yi 300 give 10*1.6 = 16 before the factor. A
            // zero f_yi yields infinity or NaN from the double division.
            var t_wlim = TimesFactor * (t_wc * (f_uc / f_yi));

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_wc, f_uc, f_yi, t_wlim);
            }

            return t_wlim;
        }

        /// <summary>
        /// Unscaled overload. It logs with a factor of 1 through the same routine.
        /// </summary>
        public static double Calc(double t_wc, double f_uc, double f_yi)
        {
            // Logging cannot change this value, because the value is computed before
            // IsLogginActive is checked.
            var t_wlim = t_wc * (f_uc / f_yi);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, t_wc, f_uc, f_yi, t_wlim);
            }

            return t_wlim;
        }

    }
}
