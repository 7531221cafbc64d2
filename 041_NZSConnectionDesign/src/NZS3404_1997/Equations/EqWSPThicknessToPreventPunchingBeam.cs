/*
 * Computes a limiting thickness by scaling a web thickness by the ratio of f_ub to f_yi,
 * optionally multiplied by a factor. The working is written to the equation log, with its
 * reference string, when logging is active. Both Calc overloads use the same private WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPThicknessToPreventPunchingBeam : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_web, double f_ub, double f_yi, double Result)
        {
            // The factor appears as {7} only in this branch; the other template omits it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(310), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(103), NomenclatureMembers.DisplayName(117), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(310), NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(103), NomenclatureMembers.DisplayName(117), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_web, double f_ub, double f_yi)
        {
            // For example, t_web 8, f_ub 430 and f_yi 250 give 8*1.72 = 13.76, then multiplied by
            // the factor. An f_yi of zero gives infinity or NaN, not an exception.
            var t_wlim = TimesFactor * (t_web * (f_ub / f_yi));

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_web, f_ub, f_yi, t_wlim);
            }

            return t_wlim;
        }

        /// <summary>
        /// Factor-free overload. It supplies 1 to WriteToLog so both overloads share the same log
        /// formatting.
        /// </summary>
        public static double Calc(double t_web, double f_ub, double f_yi)
        {
            // The ratio is taken first and then multiplied by the thickness, matching the
            // bracketing in the logged template.
            var t_wlim = t_web * (f_ub / f_yi);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, t_web, f_ub, f_yi, t_wlim);
            }

            return t_wlim;
        }


    }
}
