/*
 * Computes phi_d·F_yp·Y_p·t_p² / 1.11, optionally scaled by a factor. The log takes its symbol
 * names from NomenclatureBEP rather than EquationNomenclatureAISC360, which the other equation
 * classes here use. Calc evaluates first, calls WriteToLog only when IsLogginActive() is true, and
 * returns the value either way. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqReqPlateThickness : EqEquation
    {

        /// <summary>
        /// F_yp is shown in MPa, Y_p and t_p in mm, and the result in kNm, while phi_d is unitless.
        /// The scaled and unscaled templates differ only by the factor entry, which shifts later
        /// indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_d, double F_yp, double Y_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*{11}{1}2{1})/1.11) = {7} * (({12}*{13}*{14}*{15}{1}2{1})/1.11) = {5}{16}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBEP.DisplayName(38),
                TimesFactor.ToSmartString(),
                NomenclatureBEP.DisplayName(51),
                NomenclatureBEP.DisplayName(20),
                NomenclatureBEP.DisplayName(83),
                NomenclatureBEP.DisplayName(69),

                phi_d.ToSmartString(),
                F_yp.ToSmartString(DataType.MPa, "{2}[", "]{2}"),
                Y_p.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.kNm, "{2}[", "]{2}")
                }, "MCSA Eq. 6.6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*{8}*{9}*{10}{1}2{1})/1.11 = ({11}*{12}*{13}*{14}{1}2{1})/1.11 = {5}{15}{5}",
                 new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBEP.DisplayName(38),
                NomenclatureBEP.DisplayName(51),
                NomenclatureBEP.DisplayName(20),
                NomenclatureBEP.DisplayName(83),
                NomenclatureBEP.DisplayName(69),

                phi_d.ToSmartString(),
                F_yp.ToSmartString(DataType.MPa, "{2}[", "]{2}"),
                Y_p.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.kNm, "{2}[", "]{2}")
                }, "MCSA Eq. 6.6", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double phi_d, double F_yp, double Y_p, double t_p)
        {
            // Example: phi_d 0.9, F_yp 350, Y_p 100 and t_p 10 give 0.9·350·100·100 = 3,150,000,
            // and dividing by 1.11 gives about 2,837,838. Because t_p is squared, doubling it
            // quadruples the result.
            double result = TimesFactor * (phi_d * F_yp * Y_p * Math.Pow(t_p, 2) / 1.11);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_d, F_yp, Y_p, t_p, result);
            return result;
        }

        /// <summary>
        /// Passes 1 as the factor when logging so the shared writer is reused.
        /// </summary>
        public static double Calc(double phi_d, double F_yp, double Y_p, double t_p)
        {
            double result = phi_d * F_yp * Y_p * Math.Pow(t_p, 2) / 1.11;
            if (IsLogginActive()) WriteToLog(1, phi_d, F_yp, Y_p, t_p, result);
            return result;
        }


    }
}
