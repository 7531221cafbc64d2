/*
 * Computes the largest single-plate thickness for which the HSS wall will not punch. The thickness
 * is the HSS ultimate stress times the wall thickness, divided by the plate yield stress, and it
 * can be scaled by a multiplier. When logging is on, one shared WriteToLog records the result as
 * Eq. K1-3. It shows the formula with symbols, then with the input values, then the result. Its
 * layout depends on whether MustApplyTimesFactor says the multiplier applies.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using global::ConnectionDesignFramework.Design;
    using global::General.Core;

    public class EqMaxThicknessForSinglePlateToPrecludeWallPunching : EqEquation
    {
        /// <summary>
        /// The log labels F_uc, t_HSS and F_yp with the F_u, t_des and F_y symbols. The stresses
        /// are formatted as STRESS_UNIT, and the thickness and result as LENGTH_AREA_VOL, each
        /// wrapped in the unit-marker brackets. In the unscaled format, the value slots move down
        /// by one because there is no multiplier slot {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_uc, double t_HSS, double F_yp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9})/{10}) = {7} * (({11}*{12})/{13}) = {5}{14}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_max),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_des),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                                                               DoubleExtension.ToSmartString(F_uc, DataType.STRESS_UNIT, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_HSS, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(F_yp, DataType.STRESS_UNIT, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                    "Eq. K1-3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}*{8})/{9} = ({10}*{11})/{12} = {5}{13}{5}",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_max),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_des),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                                                               DoubleExtension.ToSmartString(F_uc, DataType.STRESS_UNIT, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_HSS, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(F_yp, DataType.STRESS_UNIT, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                    "Eq. K1-3", EQuationPriority.High);
        }

        /// <summary>
        /// The multiplication happens before the division. Example: F_uc = 58, t_HSS = 0.2, F_yp =
        /// 36 and TimesFactor 1 give 11.6 / 36 ≈ 0.322. An F_yp of zero gives infinity or NaN
        /// rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double F_uc, double t_HSS, double F_yp)
        {
            // ******
            double Result = TimesFactor * ((F_uc * t_HSS) / F_yp);
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_uc, t_HSS, F_yp, Result);

            return Result;
        }

        /// <summary>
        /// Identical to the scaled overload with a multiplier of 1.0, which is the value handed to
        /// WriteToLog.
        /// </summary>
        public static double Calc(double F_uc, double t_HSS, double F_yp)
        {
            // ******
            double Result = ((F_uc * t_HSS) / F_yp);
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, F_uc, t_HSS, F_yp, Result);

            return Result;
        }

    }
}
