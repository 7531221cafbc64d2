/*
 * Computes a base-plate distance as s_po minus half of d_b plus t_o, optionally scaled by
 * TimesFactor, and logs the working as a thickness-type value. Each Calc overload evaluates the
 * expression first, calls WriteToLog only when IsLogginActive is true, and returns the result
 * either way.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace : EqEquation
    {
        /// <summary>
        /// Logs the formula, the substituted values and the result at Medium priority, citing ASI
        /// DG7 Sec. 10.1. The d_b argument is displayed under the d_l name and the result under
        /// sprima_po.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_po, double d_b, double t_o, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factor branch, {7} holds the factor and is reused on the substituted
                // side, so the numeric values start at {11} rather than {10}.
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} + {10}) = {7} * ({11} - 0.5*{12} + {13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sprima_po),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_po),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_l),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_o),
                        General.Core.DoubleExtension.ToSmartString(s_po,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(d_b,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(t_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} - 0.5*{8} + {9} = {10} - 0.5*{11} + {12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sprima_po),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_po),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_l),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_o),
                        General.Core.DoubleExtension.ToSmartString(s_po,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(d_b,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(t_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double s_po, double d_b, double t_o)
        {
            // Example: s_po 60, d_b 22 and t_o 10 give 60 - 11 + 10 = 59 before scaling. Nothing
            // stops the result going negative when half of d_b exceeds s_po + t_o.
            double lResult = TimesFactor * (s_po - 0.5 * d_b + t_o);

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, s_po, d_b, t_o, lResult);
            }

            return lResult;
        }        

        public static double Calc(double s_po, double d_b, double t_o)
        {
            // This is the unscaled form, and it logs through the same routine with a factor of 1.
            double lResult = s_po - 0.5 * d_b + t_o;

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1, s_po, d_b, t_o, lResult);
            }

            return lResult;
        }
    }
}
