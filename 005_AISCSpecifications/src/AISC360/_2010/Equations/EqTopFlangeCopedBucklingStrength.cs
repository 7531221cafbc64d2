/*
 * Computes a plate-buckling stress for a coped top flange, capped at F_y, and records the formula
 * with its values in the equation log when logging is on. Each Calc overload evaluates
 * π²E/(12(1−ν²))·(t_w/h_o)²·f·k and takes the smaller of that and F_y. The first overload also
 * multiplies the result by TimesFactor. WriteToLog runs only after the result is computed, so
 * logging never changes the returned value.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqTopFlangeCopedBucklingStrength : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: the first prints the factor and wraps the Min in
        /// parentheses, and the second leaves the factor out. Placeholder numbers index the string
        /// array. {0} to {5} are the six leading tokens, {6} is the result symbol, and the rest are
        /// the symbol names and then the values in formula order. Adding an entry shifts every
        /// later index, so the templates must be renumbered with it.
        /// </summary>
        static void WriteToLog(double TimesFactor, double E, double nu, double t_w, double h_o, double f, double k, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Exponents are written as {1}2{1}. Values with units get their unit wrapped by
                // ToSmartString with "{2}[" and "]{2}", so the third token surrounds the unit
                // text, while nu, f and k are printed without units.
                AddEquationToLog("{6} = {7} * (Min(π{1}2{1}*{8}/(12*(1 - {9}{1}2{1}))*({10}/{11}){1}2{1}*{12}*{13}, {14})) = {7} * (Min(π{1}2{1}*{15}/(12*(1 - {16}{1}2{1}))*({17}/{18}){1}2{1}*{19}*{20}, {21})) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(216), TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(525), EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(303), EquationNomenclatureAISC360.DisplayName(205), EquationNomenclatureAISC360.DisplayName(335),
                        EquationNomenclatureAISC360.DisplayName(258),
                        E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), nu.ToSmartString(),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f.ToSmartString(), k.ToSmartString(),
                        F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") },
                    "Eq. 9-7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min(π{1}2{1}*{7}/(12*(1 - {8}{1}2{1}))*({9}/{10}){1}2{1}*{11}*{12}, {13}) = Min(π{1}2{1}*{14}/(12*(1 - {15}{1}2{1}))*({16}/{17}){1}2{1}*{18}*{19}, {20}) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(216),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(525), EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(303), EquationNomenclatureAISC360.DisplayName(205), EquationNomenclatureAISC360.DisplayName(335),
                        EquationNomenclatureAISC360.DisplayName(258),
                        E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), nu.ToSmartString(),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f.ToSmartString(), k.ToSmartString(),
                        F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") },
                    "Eq. 9-7", EQuationPriority.Medium);
            }



        }

        /// <summary>
        /// Buckling strength of top flanges (for beams that are not torsionally braced)
        /// </summary>
        /// <param name="E">Modulus of elasticity of the beam material, MPa</param>
        /// <param name="F_y">Specified minimum yield strength of the flange, MPa</param>
        /// <param name="h_o">Distance between flange centroids minus Cope depth, in. (mm)</param>
        /// <param name="f">Available stress at the center of the depth of the cope, required stress = Mu / Af, MPa</param>
        /// <param name="nu"> Poissons Ratio</param>
        /// <param name="k">Plate buckling Coefficient</param>
        /// <param name="t_w">Web thickness, mm</param>
        /// <returns>Buckling strength of top flanges (for beams that are not torsionally braced, MPa</returns>
        public static double Calc(double TimesFactor, double E, double nu, double t_w, double h_o, double f, double k, double F_y)
        {
            // TimesFactor multiplies after the Min, so the F_y cap is scaled too. Example: E =
            // 200000, nu = 0.3, t_w = 10, h_o = 300 and f = k = 1 give 9.8696·200000/10.92 ≈
            // 180762. Multiplied by (10/300)² that is ≈ 200.85, which is below F_y = 345, so
            // 200.85 is returned. For the buckling term to be finite, nu must differ from ±1 and
            // h_o from 0.
            double result=TimesFactor * MathEx.Min(Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow( nu,2))) * Math.Pow(t_w / h_o, 2) * f * k, F_y);
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, nu, t_w, h_o, f, k, F_y, result);
            return result;     
        }
        public static double Calc( double E, double nu, double t_w, double h_o, double f, double k, double F_y)
        {
            // Same expression without a factor. It logs with a factor of 1, so the
            // MustApplyTimesFactor check in WriteToLog chooses the template for an unscaled
            // result.
            double result =  MathEx.Min(Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_w / h_o, 2) * f * k, F_y);
            if (IsLogginActive())
                WriteToLog(1, E, nu, t_w, h_o, f, k, F_y, result);
            return result;
        }
    }
}
