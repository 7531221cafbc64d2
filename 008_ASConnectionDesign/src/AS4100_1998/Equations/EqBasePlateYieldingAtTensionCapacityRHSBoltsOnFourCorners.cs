/*
 * Computes a base plate tension capacity as phi × f_yi × t_i² / 4 × n_b × b_e / s_c, optionally
 * scaled by a caller's factor. When logging is active, it also records the symbolic formula, the
 * substituted values and the result. Both Calc overloads compute the value first and then hand the
 * raw inputs and the result to the one private WriteToLog. The unscaled overload passes 1 as the
 * factor. The returned value does not depend on whether logging is on. The b_e input uses the same
 * display label as the result of the effective plate width equations in this document, and s_c
 * uses the same label as their s_c input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners : EqEquation
    {

        #region Public Methods

        #region Calc

        /// <summary>
        /// Scaled overload: the bracketed capacity is computed in full and then multiplied by
        /// TimesFactor, so the factor scales the whole capacity linearly.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double b_e, //Effective width of the base plate per bolt
            double s_c
        )
        {

            // C# evaluates this left to right as ((((phi·f_yi·t_i²)/4)·n_b)·b_e)/s_c, with n_b
            // widened from int to double. Example: phi 0.9, f_yi 250, t_i 20, n_b 2, b_e 100 and
            // s_c 50 give 225·400 = 90000, then /4 = 22500, ×2 = 45000, ×100 = 4500000, /50 =
            // 90000. No input is checked, so an s_c of 0 produces infinity or NaN instead of an
            // exception.
            double Result = TimesFactor * (phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * b_e / s_c); 

            // The raw inputs are logged rather than scaled ones, so the log can show TimesFactor
            // as a separate term in front of the bracket.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_yi, t_i, n_b, b_e, s_c, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form of the same expression; any edit to the formula must be mirrored here and
        /// in both log templates.
        /// </summary>
        public static double Calc(double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double b_e, //Effective width of the base plate per bolt
            double s_c
        )
        {

            double Result = phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * b_e / s_c; //EqBasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners

            if (IsLogginActive()) WriteToLog(1, phi, f_yi, t_i, n_b, b_e, s_c, 
                Result);

            return Result;
        }


        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// The first six array entries fill slots {0} to {5}, which the templates use as markers:
        /// {1} wraps the exponent 2, {2} wraps unit text and {5} wraps the final result. From {6}
        /// onward, the array entries must appear in exactly their slot order.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double b_e, //Effective width of the base plate per bolt
            double s_c,
            double Result
            )
        {
            // When MustApplyTimesFactor accepts the factor, slot {7} holds TimesFactor and is
            // reused in both halves, which pushes every later slot up by one. The else branch
            // omits it, so its slots run from {6} to {19}. n_b is printed through Convert.ToString
            // with no unit text, and the result is printed as a force.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}{1}2{1}/4)*{11}*{12}/{13}) = " +
                        "{7} * (({14}*{15}*{16}{1}2{1}/4)*{17}*{18}/{19}) = {5}{20}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPhi),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.PhiSign),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomFy),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),

                                 phi.ToSmartString(DataType.None),
                                 f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString( n_b),
                                 b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = ({7}*{8}*{9}{1}2{1}/4)*{10}*{11}/{12} = " +
                        "({13}*{14}*{15}{1}2{1}/4)*{16}*{17}/{18} = {5}{19}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPhi),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.PhiSign),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomFy),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),

                                 phi.ToSmartString(DataType.None),
                                 f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString( n_b),
                                 b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
