/*
 * Computes a factored axial yield capacity of a rectangular plate section as phi·h_p·t_p·f_y,
 * optionally multiplied by a factor, and writes the worked equation to the calculation log. Both
 * Calc overloads compute the product, then call WriteToLog only when IsLogginActive is true, with
 * the unscaled one passing 1.0. Its result symbol, nomenclature entry 249, is the axial capacity
 * symbol that EqGussetCapacityCriticalSectionYield divides by.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGussetCapacityCriticalSection_PhiNy : EqEquation
    {
        /// <summary>
        /// Parameters arrive in the same order as in Calc, and the template lists symbols and
        /// values in that order, so the printed product reads phi, depth, thickness, yield stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double h_p, double t_p, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(249), //-{6}-"phi_N_y"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureMembers.DisplayName(232), //-{8}-"phi"
                        NomenclatureMembers.DisplayName(126), //-{9}-"h_p"
                        NomenclatureMembers.DisplayName(314), //-{10}-"t_p"
                        NomenclatureMembers.DisplayName(111), //-{11}-"f_y"
                        phi.ToSmartString(DataType.Unitless), //-{12}-
                        h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{13}-
                        t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{14}-
                        f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), //-{15}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{16}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled template, its indices one lower because there is no factor entry.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(249), //-{6}-"phi_N_y"
                        NomenclatureMembers.DisplayName(232), //-{7}-"phi"
                        NomenclatureMembers.DisplayName(126), //-{8}-"h_p"
                        NomenclatureMembers.DisplayName(314), //-{9}-"t_p"
                        NomenclatureMembers.DisplayName(111), //-{10}-"f_y"
                        phi.ToSmartString(DataType.Unitless), //-{11}-
                        h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{12}-
                        t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{13}-
                        f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), //-{14}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{15}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi, double h_p, double t_p, double f_y)
        {
            // The product h_p·t_p is the section area; e.g. 0.9·200·10·250 = 450000, and a factor
            // of 0.5 gives 225000. A zero in any input gives zero.
            double ret = TimesFactor * (phi * h_p * t_p * f_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, h_p, t_p, f_y, ret);

            return ret;
        }

        public static double Calc(double phi, double h_p, double t_p, double f_y)
        {
            // Unscaled product. The argument order phi, h_p, t_p, f_y differs from the moment
            // capacity class, which takes f_y second and h_p last.
            double ret = phi * h_p * t_p * f_y;

            if (IsLogginActive())
                WriteToLog(1.0, phi, h_p, t_p, f_y, ret);

            return ret;
        }

    }
}
