/*
 * Computes the moment at the column face as the probable moment M_pr plus the shear V_h times the
 * distance x, optionally scaled by a factor. It logs the substituted formula when logging is on,
 * with symbols from the end-plate nomenclature. The inputs must share one consistent unit system,
 * because the logged values are formatted as moment, force and length respectively.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMomentFaceColumn_Mcf : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its own data type: moment for M_pr and the result, force
        /// for V_h and length for x. The factored form adds the factor at {7}, which shifts the
        /// later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pr, double V_h, double x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(34), 
                                    TimesFactor.ToSmartString(), NomenclatureBEP.DisplayName(35),
                                    NomenclatureBEP.DisplayName(77), NomenclatureBEP.DisplayName(81),
                                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_h.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                    Priority: EQuationPriority.Medium,
                                    Reference: "MCSA Eq. 6.2");
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(34), 
                                    NomenclatureBEP.DisplayName(35),
                                    NomenclatureBEP.DisplayName(77), NomenclatureBEP.DisplayName(81),
                                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_h.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                    Priority: EQuationPriority.Medium,
                                    Reference: "MCSA Eq. 6.2");
            }
        }

        /// <summary>
        /// The factor multiplies the whole sum, not only M_pr. Example: M_pr 500, V_h 200 and x 0.3
        /// give 500 + 60 = 560, and with TimesFactor 1.1 the result is 616.
        /// </summary>
        public static double Calc(double TimesFactor, double M_pr, double V_h, double x)
        {
            double retVal = TimesFactor * (M_pr + V_h * x);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pr, V_h, x, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log. Negative V_h or x reduce the moment, because no sign
        /// check is made.
        /// </summary>
        public static double Calc(double M_pr, double V_h, double x)
        {
            double retVal = M_pr + V_h * x;
            if (IsLogginActive())
            {
                WriteToLog(1, M_pr, V_h, x, retVal);
            }
            return retVal;
        }
    }
}
