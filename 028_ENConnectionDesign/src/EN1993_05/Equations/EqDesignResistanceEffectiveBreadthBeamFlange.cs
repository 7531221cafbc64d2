/*
 * Computes a flange resistance as effective breadth times flange thickness times yield strength
 * over a partial factor, optionally scaled by a multiplier. Each Calc overload computes the value,
 * and while IsLogginActive() is true it forwards the inputs and the result to WriteToLog.
 * WriteToLog uses MustApplyTimesFactor to select one of two templates. It logs at
 * EQuationPriority.Low, unlike the High priority used by the other equations in this group.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignResistanceEffectiveBreadthBeamFlange
    /// </summary>
    public class EqDesignResistanceEffectiveBreadthBeamFlange : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// Both breadth and thickness are formatted as DataType.SectionWidth and the strength as
        /// DataType.SteelStrength; gamma_M0 is formatted without a data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double b_effbf, double t_fb, double f_yb, double gamma_M0,
            double Result)
        {
            // SCI P398 p.46
            // Fc,Rd = Fc,t,Rd = beff,b,fb,c*tfb,c*fyb,c/γM0[kN]

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index map: {6} result name, {7} factor, {8}–{11} the four symbol names,
                // {12}–{15} their values, {16} the result.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/({11})) = {7} * (({12}*{13}*{14})/({15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(175), DoubleExtension.ToSmartString(TimesFactor),
                   Nomenclature.DisplayName(43), Nomenclature.DisplayName(450), Nomenclature.DisplayName(196), Nomenclature.DisplayName(212),
                     DoubleExtension.ToSmartString(b_effbf, DataType.SectionWidth, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(t_fb, DataType.SectionWidth, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_yb, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "SCI P398 p.46",
                     EQuationPriority.Low);
            }
            else
            {
                // Without the factor, names are {7}–{10}, values {11}–{14} and the result {15}.
                AddEquationToLog("{6} = ({7}*{8}*{9})/({10}) = ({11}*{12}*{13})/({14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(175),
                    Nomenclature.DisplayName(43), Nomenclature.DisplayName(450), Nomenclature.DisplayName(196), Nomenclature.DisplayName(212),
                     DoubleExtension.ToSmartString(b_effbf, DataType.SectionWidth, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(t_fb, DataType.SectionWidth, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_yb, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "SCI P398 p.46",
                     EQuationPriority.Low);
            }
        }

        #endregion

        #region Codecheck

        /// <summary>
        /// SCI P398 p.46
        /// Fc,Rd = Fc,t,Rd = beff,b,fb,c*tfb,c*fyb,c/γM0[kN]
        /// </summary>
        public static double Calc(double TimesFactor,
            double b_effbf, double t_fb, double f_yb, double gamma_M0)
        {
            // The product is plain multiplication with no unit conversion, so the unit of the
            // result follows the units of the inputs; b_effbf = 200, t_fb = 15, f_yb = 355,
            // gamma_M0 = 1.0 gives 3000 * 355 = 1,065,000.
            double result = TimesFactor * ((b_effbf * t_fb * f_yb / gamma_M0));
            // Logging runs after the value is fixed and receives the scaled result.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_effbf, t_fb, f_yb, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// SCI P398 p.46
        /// Fc,Rd = Fc,t,Rd = beff,b,fb,c * tfb,c * fyb,c / gamma_M0[kN]
        /// </summary>
        public static double Calc(double b_effbf, double t_fb, double f_yb, double gamma_M0)
        {
            // Unscaled form; it logs with a factor of 1, and MustApplyTimesFactor decides which
            // template that selects.
            double result = (b_effbf * t_fb * f_yb / gamma_M0);
            if (IsLogginActive())
                WriteToLog(1, b_effbf, t_fb, f_yb, gamma_M0, result);
            return result;
        }

        #endregion
    }
}
