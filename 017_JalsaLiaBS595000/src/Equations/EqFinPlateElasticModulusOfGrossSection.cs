/*
 * Computes an elastic section modulus Z = t_f*l²/6, the rectangular-section form, from a thickness
 * and a length, optionally scaled. It logs the substituted formula when logging is active. Both
 * overloads compute before logging. The result is formatted as UnitWithExp3, while the two inputs
 * are formatted as plain lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFinPlateElasticModulusOfGrossSection : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_f, double l, double Result)
        {
            // The thickness argument t_f is displayed under the t_v symbol. The exponent 2 is
            // written literally between two {1} slots in both format strings.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1})/6) = {7} * (({10}*{11}{1}2{1})/6) = {5}{12}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Z), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.t_v), Nomenclature.DisplayName(Nomenclature.Parameter.l), t_f.ToSmartString(DataType.Unit, "{2}[", "]{2}"), l.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitWithExp3, "{2}[", "]{2}") },
                                "BCSA-JSCSC p167", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*{8}{1}2{1})/6 = ({9}*{10}{1}2{1})/6 = {5}{11}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Z), Nomenclature.DisplayName(Nomenclature.Parameter.t_v), Nomenclature.DisplayName(Nomenclature.Parameter.l), t_f.ToSmartString(DataType.Unit, "{2}[", "]{2}"), l.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitWithExp3, "{2}[", "]{2}") },
                                "BCSA-JSCSC p167", EQuationPriority.Low);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="t_f">Thickness of flange</param>
        /// <param name="l">Length in the direction parallel to the leg</param>
        public static Double Calc(Double TimesFactor, Double t_f, Double l)
        {
            // Example: t_f = 10 and l = 200 give 10*40000/6 ≈ 66,666.7. Because l is squared,
            // doubling the length quadruples Z, while doubling the thickness only doubles it.
            var result = TimesFactor * (t_f * Math.Pow(l, 2) / 6);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_f, l, result);
            return result;
        }

        /// <param name="t_f">Thickness of flange</param>
        /// <param name="l">Length in the direction parallel to the leg</param>
        public static Double Calc(Double t_f, Double l)
        {
            // Unscaled form; 1 is passed to WriteToLog as the factor.
            var result = t_f * Math.Pow(l, 2) / 6;
            if (IsLogginActive())
                WriteToLog(1, t_f, l, result);
            return result;
        }
    }
}
