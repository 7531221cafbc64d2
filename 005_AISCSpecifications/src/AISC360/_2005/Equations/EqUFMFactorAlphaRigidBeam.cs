/*
 * Computes an alpha factor for a rigid-beam case as (beta + e_b) tan theta minus e_c, optionally
 * scaled. It is logged under the same alpha symbol and p. 13-10 reference as EqUFMFactorAlpha but
 * needs no stiffness terms, only beta, the two eccentricities and tan theta. Calc computes first
 * and logs only if logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        /// <summary>
        /// beta, e_b, e_c and the result are logged as lengths and tanTHETA as dimensionless; e_b
        /// and e_c use the e_b_original and e_c_original symbols. With a factor, the multiplier
        /// sits at {7} and every later index is one higher than in the else branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta, double e_b, double tanTHETA, double e_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} + {9})*{10} - {11}) = " +
                    "{7} * (({12} + {13})*{14} - {15}) = " +
                    "{5}{16}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_uzawa_method_factor),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b_original),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tan_THETA),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c_original),
                    beta.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    tanTHETA.ToSmartString(DataType.NoDimension),
                    e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 13-10", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = ({7} + {8})*{9} - {10} = " +
                    "({11} + {12})*{13} - {14} = " +
                    "{5}{15}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_uzawa_method_factor),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b_original),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tan_THETA),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c_original),
                    beta.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    tanTHETA.ToSmartString(DataType.NoDimension),
                    e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 13-10", EQuationPriority.Medium);
        }

        /// <summary>
        /// The sum is formed before multiplying by tanTHETA, so both beta and e_b are scaled by it
        /// while e_c is not. Example: beta 10, e_b 6, tanTHETA 1.5, e_c 7 gives 16 * 1.5 - 7 = 17.
        /// Nothing clamps the result, so a large e_c gives a negative alpha.
        /// </summary>
        public static double Calc(double TimesFactor, double beta, double e_b, double tanTHETA, double e_c)
        {
            double Result = TimesFactor * ((beta + e_b) * tanTHETA - e_c);
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta, e_b, tanTHETA, e_c, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double beta, double e_b, double tanTHETA, double e_c)
        {
            double Result = ((beta + e_b) * tanTHETA - e_c);
            if (IsLogginActive())
                WriteToLog(1.0, beta, e_b, tanTHETA, e_c, Result);

            return Result;
        }
    }
}
