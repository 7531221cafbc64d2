/*
 * Computes a length as TimesFactor times (p_fi + t_fb/2 − t_s/2). When logging is active, it
 * records the formula symbolically and with values substituted under the label DG4 Table 3.4 at
 * low priority. Each Calc overload evaluates first, then passes its inputs and result to
 * WriteToLog; the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPPsi : EqEquation
    {
        /// <summary>
        /// The two templates differ only in whether the factor and its surrounding parentheses are
        /// shown. Placeholder numbers shift down by one in the second template because its array
        /// has no factor entry.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double p_fi, double t_fb, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}/2 - {10}/2) = {7} * ({11} + {12}/2 - {13}/2) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(554), //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(538), //8
                    EquationNomenclatureAISC360.DisplayName(711), //9
                    EquationNomenclatureAISC360.DisplayName(732), //10
                    p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //14
                    "DG4 Table 3.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}/2 - {9}/2 = {10} + {11}/2 - {12}/2 = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(554), //6
                    EquationNomenclatureAISC360.DisplayName(538), //7
                    EquationNomenclatureAISC360.DisplayName(711), //8
                    EquationNomenclatureAISC360.DisplayName(732), //9
                    p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                    t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //13
                    "DG4 Table 3.4", EQuationPriority.Low);
            }
        }

        static public double Calc( double TimesFactor, double p_fi, double t_fb, double t_s )
        {
            // Example: p_fi 2, t_fb 0.5 and t_s 0.375 give 2 + 0.25 − 0.1875 = 2.0625, or 4.125
            // with TimesFactor 2. The result is zero or negative when t_s is at least 2·p_fi +
            // t_fb, and nothing checks for that.
            double Result = TimesFactor * ( p_fi + t_fb / 2 - t_s / 2 );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_fi, t_fb, t_s, Result);
            }
            return Result;
        }

        static public double Calc( double p_fi, double t_fb, double t_s)
        {
            double Result = p_fi + t_fb / 2 - t_s / 2;
            if (IsLogginActive())
            {
                WriteToLog(1, p_fi, t_fb, t_s, Result);
            }
            return Result;
        }
    }
}
