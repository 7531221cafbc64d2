/*
 * Computes the local wall crippling strength of an HSS under a cap plate, labeled "Eq. K1-12",
 * optionally scaled by a times factor. The formula is PhiOmega·N_walls·0.8·t²·(1 +
 * (6N/B_HSS)(t/t_p)^1.5)·sqrt(E·F_y·t_p/t). N_walls multiplies the single-wall value, so a value
 * of 2 doubles it. Each Calc overload computes the value first and then, only when logging is
 * active, passes every input and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using System;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, "Eq. K1-12"
    /// </summary>
	public class EqHSSCapPlateWallLocalCrippling : EqEquation
    {
        #region Logging

        /// <summary>
        /// Builds the entry in one of two layouts via MustApplyTimesFactor. PhiOmega and N_walls
        /// are shown as plain numbers, the four dimensions as lengths, E and F_y as pressures and
        /// the result as a force.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double N_walls,
            double t,
            double N,
            double B_HSS,
            double t_p,
            double E,
            double F_y,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols run from {8} to {15} and values from {16} to {23}, with the result at
                // {24}. The slot for t ({10}, value {18}) appears three times and the slot for t_p
                // ({13}, value {21}) twice, mirroring every place they enter the formula. Any new
                // input shifts all later indices in both layouts.
                AddEquationToLog("{6} = {7} * ({8}*{9}*0.8*{10}{1}2{1}*(1 + (6*{11}/{12})*({10}/{13}){1}1.5{1})*({14}*{15}*{13}/{10}){1}0.5{1}) = {7} * ({16}*{17}*0.8*{18}{1}2{1}*(1 + (6*{19}/{20})*({18}/{21}){1}1.5{1})*({22}*{23}*{21}/{18}){1}0.5{1}) = {5}{24}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(522),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(76),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(189),
                    EquationNomenclatureAISC360.DisplayName(258),
                    PhiOmega.ToSmartString(),
                    N_walls.ToSmartString(),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-12", EQuationPriority.High
                );
            }
            else
            {
                // Without the factor the indices shift down by one: symbols {7} to {14}, values
                // {15} to {22}, result {23}.
                AddEquationToLog("{6} = {7}*{8}*0.8*{9}{1}2{1}*(1 + (6*{10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}0.5{1} = {15}*{16}*0.8*{17}{1}2{1}*(1 + (6*{18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}0.5{1} = {5}{23}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(522),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(76),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(189),
                    EquationNomenclatureAISC360.DisplayName(258),
                    PhiOmega.ToSmartString(),
                    N_walls.ToSmartString(),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-12", EQuationPriority.High
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// Local cap plate wall crippling about laterally unbraced tube with the width of the tube parallel to the cap plate.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="PhiOmega"><para>
        /// resistance factor 
        /// </para></param>
        /// <param name="N_walls"><para>
        /// equal to 1 if one wall and 2 if two walls
        /// </para></param>
        /// <param name="t"><para>
        /// wall design thickness, in.
        /// </para></param>
        /// <param name="N"><para>
        /// length of bearing (not less than k), in.
        /// </para></param>
        /// <param name="B_HSS"><para>
        /// width of HSS perpendicular to cap plate slot, in.
        /// </para></param>
        /// <param name="t_p"><para>
        /// thickness of cap plate, in.
        /// </para></param>
        /// <param name="E"><para>
        /// modulus of elasticity of steel, ksi.
        /// </para></param>
        /// <param name="F_y"><para>
        /// yield stress of column flange, ksi.
        /// </para></param>
        /// <returns><para>
        /// local web crippling
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double PhiOmega,
            double N_walls,
            double t,
            double N,
            double B_HSS,
            double t_p,
            double E,
            double F_y
            )
        {
            // 6 * N / B_HSS evaluates left to right as (6N)/B_HSS before multiplying by
            // (t/t_p)^1.5, matching the logged text. Example in inches and ksi: PhiOmega = 0.75,
            // N_walls = 2, t = 0.5, N = 1, B_HSS = 10, t_p = 1, E = 29000, F_y = 50. This gives
            // 1.2*0.25*(1 + 0.6*0.3536)*sqrt(2,900,000) ≈ 0.3636*1702.9 ≈ 619.3 kips.
            double Result = TimesFactor * (PhiOmega * N_walls * 0.8 * Math.Pow(t, 2) * (1 + 6 * N / B_HSS * Math.Pow((t / t_p), 1.5)) * Math.Pow((E * F_y * t_p / t), 0.5));
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    PhiOmega,
                    N_walls,
                    t,
                    N,
                    B_HSS,
                    t_p,
                    E,
                    F_y,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor when logging.
        /// </summary>
        public static double Calc(
            double PhiOmega,
            double N_walls,
            double t,
            double N,
            double B_HSS,
            double t_p,
            double E,
            double F_y
            )
        {
            // These are doubles, so a zero B_HSS, t_p or t yields an infinite or NaN result rather
            // than an exception. A negative ratio t/t_p raised to the 1.5 power also gives NaN.
            double Result = PhiOmega * N_walls * 0.8 * Math.Pow(t, 2) * (1 + 6 * N / B_HSS * Math.Pow((t / t_p), 1.5)) * Math.Pow((E * F_y * t_p / t), 0.5);
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    PhiOmega,
                    N_walls,
                    t,
                    N,
                    B_HSS,
                    t_p,
                    E,
                    F_y,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
