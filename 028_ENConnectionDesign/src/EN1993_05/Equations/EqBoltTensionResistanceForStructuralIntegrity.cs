/*
 * Computes a bolt tension resistance like EqBoltTensionResistance, but divides by gamma_Mu and
 * labels the result with the F_tRdsi symbol. The log entries are added at low priority with the
 * argument 1 instead of a reference string. The overload without TimesFactor passes 1 to the
 * shared log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary> Tensile check - Bolt tension resistance </summary>
    public class EqBoltTensionResistanceForStructuralIntegrity : EqEquation
    {
        /// <summary>
        /// Apart from the symbols, this has the same equation layout as the plain tension
        /// resistance log. Both branches pass 1 and EQuationPriority.Low to AddEquationToLog.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_2, double f_ub, double A_s, double gamma_Mu, double Result)
        {
            // With a factor, the template wraps the whole quotient as "factor *
            // ((k_2*f_ub*A_s)/gamma_Mu)"; without one, the quotient stands alone.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/{11}) = {7} * (({12}*{13}*{14})/{15}) = {5}{16}{5}",
                     new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(Symbol.F_tRdsi),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.k_2),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    Nomenclature.DisplayName(Symbol.gamma_Mu),
                    (k_2).ToSmartString(General.Core.DataType.NotCare) ,
                    (f_ub).ToSmartString(DataType.Stress, "{2}[", "]{2}") ,
                    (A_s).ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    (gamma_Mu).ToSmartString(General.Core.DataType.NotCare),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
                         1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*{8}*{9})/{10} = ({11}*{12}*{13})/{14} = {5}{15}{5}",
                     new[]
                     {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(Symbol.F_tRdsi),
                    Nomenclature.DisplayName(Symbol.k_2),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    Nomenclature.DisplayName(Symbol.gamma_Mu),
                    (k_2).ToSmartString(General.Core.DataType.NotCare) ,
                    (f_ub).ToSmartString(DataType.Stress, "{2}[", "]{2}") ,
                    (A_s).ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    (gamma_Mu).ToSmartString(General.Core.DataType.NotCare),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")},
                         1, EQuationPriority.Low);
  }

        /// <summary>
        /// Example: k_2 = 0.9, f_ub = 800, A_s = 245, gamma_Mu = 1.1 give 176400/1.1 ≈ 160364. With
        /// TimesFactor 0.5, the result is about 80182.
        /// </summary>
        public static double Calc(double TimesFactor, double k_2, double f_ub, double A_s, double gamma_Mu)
        {
            double Result = TimesFactor*( k_2 * f_ub * A_s / gamma_Mu)  ;
            if (IsLogginActive())
                WriteToLog(TimesFactor, k_2,  f_ub,  A_s,  gamma_Mu,Result);
            return Result;
        }

        /// <summary>
        /// Unscaled variant; it returns the same value as the factored overload called with
        /// TimesFactor 1.
        /// </summary>
        public static double Calc( double k_2, double f_ub, double A_s, double gamma_Mu)
        {
            double Result =  ( k_2 * f_ub * A_s / gamma_Mu) ;
            if (IsLogginActive())
                WriteToLog(1,k_2,  f_ub,  A_s,  gamma_Mu,Result);
            return Result;
        }
    }
}
