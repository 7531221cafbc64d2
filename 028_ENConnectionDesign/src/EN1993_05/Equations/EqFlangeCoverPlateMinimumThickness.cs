/*
 * Computes a minimum flange cover plate thickness as the larger of half of t_fuc and 10 mm,
 * optionally scaled by TimesFactor. When equation logging is active, the formula and result are
 * logged at medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeCoverPlateMinimumThickness : EqEquation
    {
        #region non conditional

        #region Flange Cover Plates (FCP) minimum thickness

        /// <summary>
        /// The 10 mm floor is printed as fixed text, while Calc converts it through the global unit
        /// system. Both must change together, or the log will disagree with the value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_fuc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}/2.0, 10.0 {2}[mm]{2})) = {7} * (Max({9}/2.0, 10.0 {2}[mm]{2})) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(456), // FCP_t_min
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(458), // t_fuc
                            DoubleExtension.ToSmartString(t_fuc,  (DataType)8, "{2}[", "]{2}"), // DataType.Length t_fuc := t_fuc
                            DoubleExtension.ToSmartString(Result,  (DataType)8, "{2}[", "]{2}") // DataType.Length Result := Result
                },
                "SCI P358 p.185", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max({7}/2.0, 10.0 {2}[mm]{2}) = Max({8}/2.0, 10.0 {2}[mm]{2}) = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(456), // FCP_t_min
                            Nomenclature.DisplayName(458), // t_fuc
                            DoubleExtension.ToSmartString(t_fuc,  (DataType)8, "{2}[", "]{2}"), // DataType.Length t_fuc := t_fuc
                            DoubleExtension.ToSmartString(Result,  (DataType)8, "{2}[", "]{2}") // DataType.Length Result := Result
                },
                "SCI P358 p.185", EQuationPriority.Medium);
            }
        }

        #endregion

        #endregion
        #region  Methods

        /// <summary>
        /// The 10 mm is multiplied by the unit system's millimetre value, so the floor is in the
        /// same internal length unit as t_fuc. Example: t_fuc = 15 mm gives max(7.5, 10) = 10 mm,
        /// and t_fuc = 30 mm gives 15 mm. The factor is applied after the maximum, so it also
        /// scales the floor.
        /// </summary>
        public static double Calc(double TimesFactor, double t_fuc)
        {

            var result = TimesFactor * MathExtensions.MathEx.Max(new double[] { t_fuc / 2.0, 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm });

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_fuc, result);
            return result;
        }
        /// <summary>
        /// Plain form: any t_fuc up to 20 mm returns the 10 mm floor, and thicker flanges return
        /// half their thickness.
        /// </summary>
        public static double Calc(double t_fuc)
        {

            var result = MathExtensions.MathEx.Max(new double[] { t_fuc / 2.0, 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm });

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(1.0, t_fuc, result);
            return result;
        }

        #endregion
    }
}
