/*
 * Scales the single-anchor side-face blowout strength N_sb up for a group by the spacing term 1 +
 * s/(6*c_a1), and can log it as Eq. D-17. Its result is a nominal force that can serve as N in
 * EqAnchorTensionGroupConcreteBlowoutStrength, which applies phi. The result is computed before
 * logging.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Nominal side-face blowout strength of a group of headed anchors, (1 + s/(6c_a1))*N_sb (ACI 318-11 Eq. D-17).
    /// </summary>
    public class EqAnchorTensionGroupNominalConcreteBlowoutStrength : EqEquation
    {
        /// <summary>
        /// s and c_a1 are logged as lengths, and N_sb and the result as forces, so each value
        /// appears with its units.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double s, double c_a1, double N_sb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1 + {8}/(6*{9}))*{10}) = {7} * ((1 + {11}/(6*{12}))*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sbg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.s), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (1 + {7}/(6*{8}))*{9} = (1 + {10}/(6*{11}))*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sbg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.s), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double s, double c_a1, double N_sb)
        {
            // Example: s 6 and c_a1 2 give 1 + 6/12 = 1.5, so an N_sb of 10 becomes 15, and
            // TimesFactor 2 makes it 30. An s of 0 leaves N_sb unchanged. The code puts no cap on
            // s/c_a1, and a c_a1 of 0 produces an infinite or NaN double rather than an exception.
            double Result = TimesFactor * ((1.0 + s / (6.0 * c_a1)) * N_sb);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, s, c_a1, N_sb, Result);
            return Result;
        }

        public static double Calc(double s, double c_a1, double N_sb)
        {
            // Returns the same value as the four-argument overload with TimesFactor 1.
            double Result = (1.0 + s / (6.0 * c_a1)) * N_sb;
            if (IsLogginActive())
                WriteCalcToLog(1, s, c_a1, N_sb, Result);
            return Result;
        }
    }
}
