/*
 * Computes a thickness-weighted average yield stress over two plates, the column web (t_wc, f_yc)
 * and an added plate (t_p, f_yp), optionally scaled by a factor. When logging is on, the formula
 * is logged at High priority with its clause reference string. Both Calc overloads share one
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqYieldStressForJointPanelZone : EqEquation
    {
        /// <summary>
        /// Uses NomenclatureStiffeners for the symbol names. Array entries 0 to 5 are fixed tokens,
        /// so the symbols begin at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wc, double f_yc, double t_p, double f_yp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols {8} and {10} appear twice, in the numerator and in the denominator, so
                // the thicknesses are shown consistently.
                AddEquationToLog("{6} = {7} * (({8}*{9} + {10}*{11})/({8} + {10})) = {7} * (({12}*{13} + {14}*{15})/({12} + {14})) = {5}{16}{5}", 
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(64), TimesFactor.ToSmartString(DataType.None), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(59), 
                        NomenclatureStiffeners.DisplayName(151), NomenclatureStiffeners.DisplayName(63),t_wc.ToSmartString(DataType.Length, "{2}[","]{2}"), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")}, 
                        "Cl. 12.9.5.3.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8} + {9}*{10})/({7} + {9}) = ({11}*{12} + {13}*{14})/({11} + {13}) = {5}{15}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(64), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(59), NomenclatureStiffeners.DisplayName(151), NomenclatureStiffeners.DisplayName(63),t_wc.ToSmartString(DataType.Length, "{2}[","]{2}"), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")}, 
                        "Cl. 12.9.5.3.2", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double t_wc, double f_yc, double t_p, double f_yp)
        {
            // For example, t_wc 10, f_yc 300, t_p 6 and f_yp 250 give (3000 + 1500)/16 = 281.25
            // before the factor. A t_p of zero returns f_yc. A zero total thickness gives NaN.
            var TheResult  = TimesFactor * ((t_wc * f_yc + t_p * f_yp) / (t_wc + t_p));
            
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_wc, f_yc, t_p, f_yp, TheResult);
            }

            return TheResult;
        }

        /// <summary>
        /// Logs with a factor of 1 and returns the plain weighted average.
        /// </summary>
        public static double Calc(double t_wc, double f_yc, double t_p, double f_yp)
        {
            // The result always lies between f_yc and f_yp when both thicknesses are positive.
            var TheResult = (t_wc * f_yc + t_p * f_yp) / (t_wc + t_p);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, t_wc, f_yc, t_p, f_yp, TheResult);
            }

            return TheResult;
        }


    }
}
