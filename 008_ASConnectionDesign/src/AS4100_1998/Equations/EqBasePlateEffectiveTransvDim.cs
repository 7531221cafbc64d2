/*
 * Divides A_1req by d_ieff, optionally scales the quotient by a factor, and logs the division with
 * its symbols and substituted values when logging is active. Both Calc overloads share WriteToLog,
 * and the two-argument overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Transverse Length of the base plateDimension
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveTransvDim : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_1req, double d_ieff, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // A_1req is formatted as an area, while d_ieff and the result are formatted as
                // lengths, so the logged units follow an area divided by a length.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(3), NomenclatureBasePlate.DisplayName(46), ((double)A_1req).ToSmartString(DataType.Area, "{2}[", "]{2}"), ((double)d_ieff).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "AISC DG1 Sec 3.1.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), NomenclatureBasePlate.DisplayName(3), NomenclatureBasePlate.DisplayName(46), ((double)A_1req).ToSmartString(DataType.Area, "{2}[", "]{2}"), ((double)d_ieff).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "AISC DG1 Sec 3.1.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_1req, double d_ieff)
        {
            // Example: A_1req = 40000 and d_ieff = 262.5 give about 152.38. Since these are
            // doubles, d_ieff = 0 yields infinity or NaN instead of an exception.
            double Result = TimesFactor * (A_1req / d_ieff);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_1req, d_ieff, Result);
            return Result;
        }
        public static double Calc(double A_1req, double d_ieff)
        {
            double Result = A_1req / d_ieff;
            if (IsLogginActive()) WriteToLog(1.0, A_1req, d_ieff, Result);
            return Result;
        }
    }
}
