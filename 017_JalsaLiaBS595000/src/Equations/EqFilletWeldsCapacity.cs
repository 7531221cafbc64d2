using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Fillet weld capacity F_v = p_w * l_we * a. Example: p_w = 220, l_we = 100, a = 4.2 gives
    /// 92400, in whatever units the product of the inputs carries.
    /// </summary>
    public class EqFilletWeldsCapacity : EqEquation
    {
        /// <summary>
        /// Each value is formatted by its kind: p_w as a resistance, the lengths as units and the
        /// product as a force. This entry is logged at High priority, unlike the geometric helpers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_w, double l_we, double a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_v), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.p_w), Nomenclature.DisplayName(Nomenclature.Parameter.l_we), Nomenclature.DisplayName(Nomenclature.Parameter.a), p_w.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), l_we.ToSmartString(DataType.Unit, "{2}[", "]{2}"), a.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                "Cl. 6.8.7.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_v), Nomenclature.DisplayName(Nomenclature.Parameter.p_w), Nomenclature.DisplayName(Nomenclature.Parameter.l_we), Nomenclature.DisplayName(Nomenclature.Parameter.a), p_w.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), l_we.ToSmartString(DataType.Unit, "{2}[", "]{2}"), a.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                "Cl. 6.8.7.2", EQuationPriority.High);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="p_w">Strength of the weld (the minimum strength is taken as that of the weaker category of steel being joined by the weld)</param>
        /// <param name="l_we">Effective length of weld</param>
        /// <param name="a">Effective throat size of weld</param>
        /// <returns>Capacity of the fillet weld</returns>
        public static double Calc(Double TimesFactor, Double p_w, Double l_we, Double a)
        {
            // p_w is expected to arrive already as the weaker of the joined steels; nothing here
            // takes that minimum. Any zero input gives zero capacity.
            var result = TimesFactor * (p_w * l_we * a);
            if (IsLogginActive())
                WriteToLog(TimesFactor, p_w, l_we, a, result);
            return result;
        }

        /// <param name="p_w">Strength of the weld (the minimum strength is taken as that of the weaker category of steel being joined by the weld)</param>
        /// <param name="l_we">Effective length of weld</param>
        /// <param name="a">Effective throat size of weld</param>
        /// <returns>Capacity of the fillet weld</returns>
        public static double Calc(Double p_w, Double l_we, Double a)
        {
            var result = p_w * l_we * a;
            if (IsLogginActive())
                WriteToLog(1, p_w, l_we, a, result);
            return result;
        }
    }
}
