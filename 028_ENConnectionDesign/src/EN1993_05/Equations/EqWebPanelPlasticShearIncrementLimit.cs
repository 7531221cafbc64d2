/*
 * Computes (2·M_plFcRd + 2·M_plStRd)/d_s, optionally scaled by a factor, and records the formula
 * with symbol names and formatted values when logging is active. Both Calc overloads compute the
 * value first and then pass every input and the finished result to WriteToLog, so the log shows
 * exactly the number that is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqWebPanelPlasticShearIncrementLimit : EqEquation
    {
        #region Methods

        /// <summary>
        /// Builds one log entry. The numbered placeholders index the string array by position, so
        /// the array without the factor leaves out the TimesFactor entry, and every later index in
        /// its template is one lower than in the factored template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_plFcRd, double M_plStRd, double d_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
                AddEquationToLog("{6} = {7} * ((2.0*{8} + 2.0*{9})/{10}) = {7} * ((2.0*{11} + 2.0*{12})/{13}) = {5}{14}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_Web_Panel_Shear), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_M_plFc_Rd), Nomenclature.DisplayName(Symbol.EM_M_plSt_Rd), Nomenclature.DisplayName(Symbol.EM_sectiondistance), M_plFcRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_plStRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (2.0*{7} + 2.0*{8})/{9} = (2.0*{10} + 2.0*{11})/{12} = {5}{13}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_Web_Panel_Shear), Nomenclature.DisplayName(Symbol.EM_M_plFc_Rd), Nomenclature.DisplayName(Symbol.EM_M_plSt_Rd), Nomenclature.DisplayName(Symbol.EM_sectiondistance), M_plFcRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_plStRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);
        }


        /// <summary>
        ///     (2.0*M_plFc_Rd + 2.0*M_plSt_Rd)/d_s
        /// </summary>
        public static double Calc(double TimesFactor, double M_plFcRd, double M_plStRd, double d_s)
        {
            // The factor multiplies the whole quotient: M_plFcRd = 10, M_plStRd = 5, d_s = 0.3
            // give 30/0.3 = 100, and TimesFactor = 0.5 makes Result 50. A d_s of 0 yields an
            // infinite or NaN double, not an exception.
            double Result = TimesFactor * ((2.0 * M_plFcRd + 2.0 * M_plStRd) / d_s);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, M_plFcRd, M_plStRd, d_s, Result);
            return Result;
        }

        /// <summary>
        ///     (2.0*M_plFc_Rd + 2.0*M_plSt_Rd)/d_s
        /// </summary>
        public static double Calc(double M_plFcRd, double M_plStRd, double d_s)
        {
            // Same expression without scaling; WriteToLog receives 1 as the factor, so
            // MustApplyTimesFactor's answer for 1 decides which template is used.
            double Result = (2.0 * M_plFcRd + 2.0 * M_plStRd) / d_s;
            if (IsLogginActive() == true)
                WriteToLog(1, M_plFcRd, M_plStRd, d_s, Result);
            return Result;
        }

        #endregion
    }
}
