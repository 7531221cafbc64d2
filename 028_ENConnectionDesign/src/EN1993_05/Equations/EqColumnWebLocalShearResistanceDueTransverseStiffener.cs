using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// SCI P398 p.30
    /// </summary>
    public class EqColumnWebLocalShearResistanceDueTransverseStiffener : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="L_s">Länge der Depending supports entsprechend SCI P398 Abb. 6.5, and Eq. 6.6a and 6.6b</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="f_yc">FLießgrenze der Stütze in N/mm²</param>
        /// <param name="gamma_M0">Gibt Sicherheitsfaktor an</param>
        /// <param name="Result">Berechnetes Ergebnis</param>
        private static void WriteToLog(double TimesFactor, double L_s, double t_wc, double f_yc, double gamma_M0, double Result)
        {
            // The string array starts with six fixed markup tokens at indexes 0 to 5, so symbols
            // and values begin at {6}. Adding or removing an entry shifts every later placeholder
            // in the template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The report writes the factor as 2.0*0.9, which equals the 1.8 used in Calc.
                // Change both together, or the logged equation will no longer reproduce the
                // returned value.
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*0.9*{8}*{9}*{10}/((3.0){1}0.5{1}*{11})) = {7} * (2.0*0.9*{12}*{13}*{14}/((3.0){1}0.5{1}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(504), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(309), Nomenclature.DisplayName(470), Nomenclature.DisplayName(197), Nomenclature.DisplayName(212), DoubleExtension.ToSmartString(L_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_yc, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma_M0, DataType.Factor), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
                    "SCI P398 p.30", EQuationPriority.High);
            }
            else
            {
                // This form repeats the same formula without the factor, so its placeholder
                // indexes sit one lower than in the branch above.
                EqEquation.AddEquationToLog("{6} = 2.0*0.9*{7}*{8}*{9}/((3.0){1}0.5{1}*{10}) = 2.0*0.9*{11}*{12}*{13}/((3.0){1}0.5{1}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(504), Nomenclature.DisplayName(309), Nomenclature.DisplayName(470), Nomenclature.DisplayName(197), Nomenclature.DisplayName(212), DoubleExtension.ToSmartString(L_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_yc, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma_M0, DataType.Factor), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
                    "SCI P398 p.30", EQuationPriority.High);
            };
        }

        /// <summary>
        /// Design local shear resistance of the column web to take account of shear from transverse stiffeners
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="L_s">Depending supports entsprechend SCI P398 Abb. 6.5, and Eq. 6.6a and 6.6b</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="f_yc">FLießgrenze der Stütze in N/mm²</param>
        /// <param name="gamma_M0">Gibt Sicherheitsfaktor an</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double TimesFactor, double L_s, double t_wc, double f_yc, double gamma_M0)
        {            
            // Example: L_s = 100 mm, t_wc = 10 mm, f_yc = 355 N/mm² and gamma_M0 = 1.0 give
            // 1.8*100*10*355/(1.732*1.0) ≈ 368,927 N. A gamma_M0 of zero gives infinity instead of
            // an exception, because this is double arithmetic.
            double Result = TimesFactor * (1.8 * L_s * t_wc * f_yc / (Math.Pow(3.0, 0.5) * gamma_M0));
            
            if (IsLogginActive())
            {
                // The log receives the value already computed, so the report shows exactly what is
                // returned.
                WriteToLog(TimesFactor, L_s, t_wc, f_yc, gamma_M0, Result);
            };

            return Result;
        }

        /// <summary>
        /// Design local shear resistance of the column web to take account of shear from transverse stiffeners
        /// </summary>
        /// <param name="L_s">Depending supports entsprechend SCI P398 Abb. 6.5, and Eq. 6.6a and 6.6b</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="f_yc">FLießgrenze der Stütze in N/mm²</param>
        /// <param name="gamma_M0">Gibt Sicherheitsfaktor an</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double L_s, double t_wc, double f_yc, double gamma_M0)
        {
            double Result = 1.8 * L_s * t_wc * f_yc / (Math.Pow(3.0, 0.5) * gamma_M0);
            
            if (IsLogginActive())
            {
                // Passing 1.0 leaves the result unscaled; MustApplyTimesFactor decides which log
                // template is used.
                WriteToLog(1.0, L_s, t_wc, f_yc, gamma_M0, Result);
            };

            return Result;
        }
    }
}
