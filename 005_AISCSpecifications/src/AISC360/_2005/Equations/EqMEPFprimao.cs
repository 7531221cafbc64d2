/*
 * Evaluates the same force expression as EqMEPFprimai, with p_f0 as the pitch in the denominator.
 * When the shared logging switch in EqEquation is on, it writes the symbolic and numeric form of
 * the equation to the equation log. Each Calc overload computes its result first and only then
 * calls WriteToLog, which formats symbols and values into one of two templates depending on
 * whether a factor is to be shown. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFprimao : EqEquation
    {    
        #region Private Methods
        /// <summary>
        /// The result symbol comes from DisplayName(235) and the pitch symbol from
        /// DisplayName(537). Every other symbol index matches EqMEPFprimai, so the log lines of the
        /// two classes differ only in those two places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_f0, double Result)
        {
            // The factor is written into the log only when MustApplyTimesFactor says so; the
            // arithmetic in Calc applies it either way.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}{1}2{1}*{9}*(0.85*{10}/2 + 0.80*{11}) + π*{12}{1}3{1}*{13}/8)/(4*{14})) = {7} * (({15}{1}2{1}*{16}*(0.85*{17}/2 + 0.80*{18}) + π*{19}{1}3{1}*{20}/8)/(4*{21})) = {5}{22}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(235),                 
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(726),
                        EquationNomenclatureAISC360.DisplayName(264),                 
                        EquationNomenclatureAISC360.DisplayName(83),
                        EquationNomenclatureAISC360.DisplayName(783),
                        EquationNomenclatureAISC360.DisplayName(138),                 
                        EquationNomenclatureAISC360.DisplayName(227),
                        EquationNomenclatureAISC360.DisplayName(537),                 
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                 
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
            else
            {
                // This template has no factor slot, so each index after {6} is one lower than in
                // the factored template and the result sits at {21}. The array must leave out
                // TimesFactor to stay aligned.
                EqEquation.AddEquationToLog(@"{6} = ({7}{1}2{1}*{8}*(0.85*{9}/2 + 0.80*{10}) + π*{11}{1}3{1}*{12}/8)/(4*{13}) = ({14}{1}2{1}*{15}*(0.85*{16}/2 + 0.80*{17}) + π*{18}{1}3{1}*{19}/8)/(4*{20}) = {5}{21}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(235),
                        EquationNomenclatureAISC360.DisplayName(726),                 
                        EquationNomenclatureAISC360.DisplayName(264),
                        EquationNomenclatureAISC360.DisplayName(83),                 
                        EquationNomenclatureAISC360.DisplayName(783),
                        EquationNomenclatureAISC360.DisplayName(138),
                        EquationNomenclatureAISC360.DisplayName(227),                 
                        EquationNomenclatureAISC360.DisplayName(537),                 
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                 
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        public static double Calc(double TimesFactor, double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_f0)
        {

            // Example with a factor of 2: t_p=0.75, F_yp=36, b_p=8, w_prima=3, d=0.875, F_nt=90,
            // p_f0=1.5 gives 0.5625*36*(3.4+2.4) = 117.45 plus π*0.6699*90/8 ≈ 23.68. That makes
            // 141.13/6 ≈ 23.52, doubled to about 47.04.
            double Result = TimesFactor * ((Math.Pow(t_p, 2) * F_yp * ((0.85 * b_p / 2) + 0.8 * w_prima) + Math.PI * Math.Pow(d, 3) * F_nt / 8) / (4 * p_f0));

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, t_p, F_yp, b_p, w_prima,d, F_nt, p_f0, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it logs with a factor of 1.0. A p_f0 of zero gives an infinite or NaN
        /// double rather than an exception.
        /// </summary>
        public static double Calc(double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_f0)
        {

            double Result = (Math.Pow(t_p, 2) * F_yp * ((0.85 * b_p / 2) + 0.8 * w_prima) + Math.PI * Math.Pow(d, 3) * F_nt / 8) / (4 * p_f0);
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, t_p, F_yp, b_p, w_prima, d, F_nt, p_f0, Result);
            }
            return Result;
        }
        #endregion
    }

}
