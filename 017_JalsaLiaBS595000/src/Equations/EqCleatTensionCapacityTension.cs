using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations {
    /// <summary>
    ///  Angle cleats
    ///  
    ///  The tension capacity of the cleat at an angle θ is given by: Pt * sin(θ)
    ///  Where:
    ///       Pt is the tension capacity of the bolt
    ///       θ is the angle which the cleat member makes with the attached member
    ///
    /// </summary>
    public class EqCleatTensionCapacityTension : EqEquation {

        /// <summary>
        /// The array's first six entries fill format slots {0}–{5} with markup tokens. The values
        /// start at {6}, so the two templates must keep that offset.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Tension, double teta, double Result) {
            // The factored template uses {7} for TimesFactor in both the symbolic and numeric
            // parts. The unfactored template has one fewer value, so its indices shift down by
            // one.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(
                "{6} = {7} * ({8}*sin({9})) = {7} * ({10}*sin({11})) = {5}{12}{5}",
                new string[] {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNCCleatTensionCapacity),
                                                TimesFactor.ToSmartString(DataType.Number),
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNABoltTensionCapacity),
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNBBoltAngle),
                                                Tension.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                teta.ToSmartString(DataType.Number),
                                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "BCSA-Appendix B",
                EQuationPriority.Medium);
            } else {
                AddEquationToLog(
                "{6} = {7}*sin({8}) = {9}*sin({10}) = {5}{11}{5}",
                new string[] {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNCCleatTensionCapacity),
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNABoltTensionCapacity),
                                                Nomenclature.DisplayName((int)Nomenclature.ID.BSNBBoltAngle),
                                                Tension.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                teta.ToSmartString(DataType.Number),
                                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "BCSA-Appendix B",
                EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Brokered equation. Calculates the tension capacity of the cleat
        /// </summary>
        /// <param name="TimesFactor">TimesFactor</param>
        /// <param name="Tension">Capacity of the bolt</param>
        /// <param name="teta">Angle of the cleat</param>
        /// <returns>Capacity tension of the cleat</returns>
        public static double Calc(double TimesFactor, double Tension, double teta) {
            double result;

            // Math.Sin takes radians, so teta must be in radians. For example, Tension 100 with
            // teta π/6 and TimesFactor 1.5 gives 1.5 * 100 * 0.5 = 75. A negative factor or angle
            // gives a negative capacity and is not rejected here.
            result = TimesFactor*(Tension * Math.Sin(teta));

            // The log is written only after the result is computed, so it shows the same value
            // that is returned.
            if (IsLogginActive()) { WriteToLog(TimesFactor, Tension, teta, result); }

            return result;
        }

        /// <summary>
        /// Brokered equation. Calculates the tension capacity of the cleat
        /// </summary>
        /// <param name="Tension">Capacity of the bolt</param>
        /// <param name="teta">Angle of the cleat</param>
        /// <returns>Capacity tension of the cleat</returns>
        public static double Calc(double Tension, double teta) {
            double result;

            result = Tension * Math.Sin(teta);

            // Passes 1 as the factor, which matches the product computed above.
            if (IsLogginActive()) { WriteToLog(1, Tension, teta, result); }

            return result;
        }
    }
}
