/*
 * Computes 0.6 times the tensile strength F_u times the plate thickness t_p, a strength per unit
 * length, with an optional TimesFactor multiplier. Each Calc overload computes first and calls
 * WriteToLog only while equation logging is active. WriteToLog records the formula with the
 * reference "p. 9-5" at high priority. The result is formatted with DataType.AISCTablesC_w, the
 * same display type used for C_w in EqRequiredMinimumWeldSize.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqRuptureAvailableStrengthAtWelds : EqEquation
    {
        /// <summary>
        /// F_u is formatted as a stress and t_p as a length. The first six array entries are fixed
        /// tokens, so the equation's own symbols and values begin at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_u, double t_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.resistance_rupture_formula_1),
                    TimesFactor.ToSmartString(DataType.Double),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.AISCTablesC_w, "{2}[", "]{2}") }
                    , "p. 9-5"
                    , EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.resistance_rupture_formula_1),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.AISCTablesC_w, "{2}[", "]{2}") }
                    , "p. 9-5"
                    , EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double F_u, double t_p)
        {
            // Stress times thickness gives force per unit length. For example, F_u=58 and t_p=0.5
            // give 0.6·58·0.5 = 17.4, and TimesFactor then scales that product. Nothing is
            // checked, so zero or negative inputs pass straight through.
            double result = TimesFactor * (0.6 * F_u * t_p);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, F_u, t_p, result);

            return result;
        }
        public static double Calc(double F_u, double t_p)
        {
            double result = 0.6 * F_u * t_p;

            // The integer 1 converts to the double 1.0, matching what the other equation classes
            // pass for an unfactored call.
            if (EqEquation.IsLogginActive())
                WriteToLog(1, F_u, t_p, result);

            return result;
        }
    }
}
