/*
 * Computes a force from a term in t_p squared and F_yp and a term in d cubed and F_nt, divided by
 * four times p_fi and optionally scaled by a factor, and records the worked equation in the shared
 * equation log when logging is on. Both Calc overloads evaluate the same expression, then pass
 * every input and the result to WriteToLog, which chooses one of two templates. No state is kept
 * here; the only shared pieces are the logging switch and the log inherited from EqEquation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFprimai : EqEquation
    {    
        #region Private Methods
        /// <summary>
        /// Placeholders are positional: array entries 0 to 5 are fixed marker tokens, entry 6 is
        /// the result symbol, then come the symbols in formula order, then the values in the same
        /// order, then the result. Adding a term means shifting every later index in both the
        /// template and the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_fi, double Result)
        {
            // When the factor is shown it takes {7}, which pushes the symbols to {8}-{14}, the
            // values to {15}-{21} and the result to {22}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Values go through ToSmartString with a DataType plus the prefix "{2}[" and
                // suffix "]{2}", so each unit is bracketed and wrapped in the third marker token.
                // The result is tagged Force, since stress times length cubed over a length is a
                // force.
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}{1}2{1}*{9}*(0.85*{10}/2 + 0.80*{11}) + π*{12}{1}3{1}*{13}/8)/(4*{14})) = {7} * (({15}{1}2{1}*{16}*(0.85*{17}/2 + 0.80*{18}) + π*{19}{1}3{1}*{20}/8)/(4*{21})) = {5}{22}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(234),                 
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(726),
                        EquationNomenclatureAISC360.DisplayName(264),                 
                        EquationNomenclatureAISC360.DisplayName(83),
                        EquationNomenclatureAISC360.DisplayName(783),
                        EquationNomenclatureAISC360.DisplayName(138),                 
                        EquationNomenclatureAISC360.DisplayName(227),
                        EquationNomenclatureAISC360.DisplayName(538),                 
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                 
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}{1}2{1}*{8}*(0.85*{9}/2 + 0.80*{10}) + π*{11}{1}3{1}*{12}/8)/(4*{13}) = ({14}{1}2{1}*{15}*(0.85*{16}/2 + 0.80*{17}) + π*{18}{1}3{1}*{19}/8)/(4*{20}) = {5}{21}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(234),
                        EquationNomenclatureAISC360.DisplayName(726),                 
                        EquationNomenclatureAISC360.DisplayName(264),
                        EquationNomenclatureAISC360.DisplayName(83),                 
                        EquationNomenclatureAISC360.DisplayName(783),
                        EquationNomenclatureAISC360.DisplayName(138),
                        EquationNomenclatureAISC360.DisplayName(227),                 
                        EquationNomenclatureAISC360.DisplayName(538),                 
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                 
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        public static double Calc(double TimesFactor, double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_fi)
        {

            // Example: t_p=1, F_yp=50, b_p=10, w_prima=4, d=1, F_nt=90, p_fi=2 gives
            // 0.85*10/2+0.8*4 = 7.45, times 1²*50 = 372.5, plus π*1³*90/8 ≈ 35.34, so 407.84/(4*2)
            // ≈ 50.98. A p_fi of zero yields an infinite or NaN double, not an exception.
            double Result = TimesFactor * ((Math.Pow(t_p, 2) * F_yp * ((0.85 * b_p / 2) + 0.8 * w_prima) + Math.PI * Math.Pow(d, 3) * F_nt / 8) / (4 * p_fi));

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                // The result is computed before this check, so turning logging off never changes
                // what is returned.
                WriteToLog(TimesFactor, t_p, F_yp, b_p, w_prima, d, F_nt, p_fi, Result);
            }
            return Result;
        }
        public static double Calc(double t_p, double F_yp, double b_p, double w_prima, double d, double F_nt, double p_fi)
        {

            double Result = (Math.Pow(t_p, 2) * F_yp * ((0.85 * b_p / 2) + 0.8 * w_prima) + Math.PI * Math.Pow(d, 3) * F_nt / 8) / (4 * p_fi);
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, t_p, F_yp, b_p, w_prima, d, F_nt, p_fi, Result);
            }
            return Result;
        }
        #endregion
    }
}
