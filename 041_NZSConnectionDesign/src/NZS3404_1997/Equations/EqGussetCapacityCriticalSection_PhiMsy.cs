/*
 * Computes a factored moment capacity of a rectangular plate section, phi·f_y·t_p·h_p²/4,
 * optionally multiplied by a factor, and logs the symbolic and numeric equation. Each Calc
 * computes first and calls WriteToLog only while IsLogginActive is true; the unscaled overload
 * passes 1.0 as the factor. The result is logged under the same symbol that
 * EqGussetCapacityCriticalSectionYield uses for its moment capacity.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGussetCapacityCriticalSection_PhiMsy : EqEquation
    {
        /// <summary>
        /// Inputs are formatted by kind: phi as unitless, f_y as stress, t_p and h_p as length, and
        /// the result as moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double t_p, double h_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}{1}2{1}/4) = {7} * ({12}*{13}*{14}*{15}{1}2{1}/4) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(239), //-{6}-"phi_M_sy"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureMembers.DisplayName(232), //-{8}-"phi"
                        NomenclatureMembers.DisplayName(111), //-{9}-"f_y"
                        NomenclatureMembers.DisplayName(314), //-{10}-"t_p"
                        NomenclatureMembers.DisplayName(126), //-{11}-"h_p"
                        phi.ToSmartString(DataType.Unitless), //-{12}-
                        f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), //-{13}-
                        t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{14}-
                        h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{15}-
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{16}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled template, its indices one lower because no factor entry sits at {7}.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}{1}2{1}/4 = {11}*{12}*{13}*{14}{1}2{1}/4 = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(239), //-{6}-"phi_M_sy"
                        NomenclatureMembers.DisplayName(232), //-{7}-"phi"
                        NomenclatureMembers.DisplayName(111), //-{8}-"f_y"
                        NomenclatureMembers.DisplayName(314), //-{9}-"t_p"
                        NomenclatureMembers.DisplayName(126), //-{10}-"h_p"
                        phi.ToSmartString(DataType.Unitless), //-{11}-
                        f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), //-{12}-
                        t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{13}-
                        h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), //-{14}-
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{15}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_y, double t_p, double h_p)
        {
            // The term t_p·h_p²/4 is the plastic section modulus of a solid rectangle about its
            // strong axis. Example: 0.9·250·10·200²/4 = 22,500,000; doubling h_p quadruples the
            // result, while doubling t_p only doubles it.
            double ret = TimesFactor * (phi * f_y * t_p * Math.Pow(h_p, 2.0) / 4.0);

            if(IsLogginActive())
                WriteToLog(TimesFactor, phi, f_y, t_p, h_p, ret);

            return ret;
        }

        public static double Calc(double phi, double f_y, double t_p, double h_p)
        {
            // Same computation unscaled. The parameter order here is phi, f_y, t_p, h_p, whereas
            // EqGussetCapacityCriticalSection_PhiNy takes h_p before t_p and f_y last, so argument
            // lists must not be copied between the two classes.
            double ret = phi * f_y * t_p * Math.Pow(h_p, 2.0) / 4.0;

            if (IsLogginActive())
                WriteToLog(1.0, phi, f_y, t_p, h_p, ret);

            return ret;
        }

    }
}
