/*
 * Computes an effective stiffener width as 15 times the stiffener thickness divided by the square
 * root of the yield strength over 250 MPa, optionally scaled by a multiplier, and logs the
 * substituted formula citing ASI DG12 p. 65 when logging is active. Both Calc overloads compute
 * first and then pass the inputs and result to WriteToLog, so the log reflects the returned value.
 */
using System;
using Units = Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG12 p. 65
    /// </summary>
    public class EqEffectiveWidthOfStiffener : EqEquation
    {
        /// <summary>
        /// The templates print the 250 MPa reference as fixed text, with {1} around the 1/2 power.
        /// The thickness and result are formatted as DataType.Length, and f_ys is formatted with
        /// DataType.Force as written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_s, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((15.0*{8})/({9}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((15.0*{10})/({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{12}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.ThicknessOfStiffener), 
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.StiffenerYieldStrength), 
                        t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ys.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG12 p. 65", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (15.0*{7})/({8}/(250 {2}[MPa]{2})){1}1/2{1} = (15.0*{9})/({10}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{11}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.AppliedCapacityReductionFactor),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.ThicknessOfStiffener), 
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.MembersIndex.StiffenerYieldStrength), 
                        t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ys.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG12 p. 65", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates b'f
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="t_s">Stiffener thickness</param>
        /// <param name="f_ys">Yield strength of stiffeners</param>
        public static double Calc(double TimesFactor, double t_s, double f_ys)
        {
            // 250 N/mm² is built from Units.GlobalUnitSystem, so the ratio is dimensionless when
            // f_ys is in the same unit system. Example: t_s = 10 mm and f_ys = 250 MPa give 150
            // mm; f_ys = 350 MPa gives 150 / sqrt(1.4) = 126.8 mm, and TimesFactor 0.9 makes that
            // 114.1 mm. An f_ys of zero divides by zero and gives Infinity, and a negative f_ys
            // gives NaN from Math.Sqrt.
            double res = TimesFactor * ((15.0 * t_s) /
                                        (Math.Sqrt(f_ys/(250*Units.GlobalUnitSystem.Force.N/Units.GlobalUnitSystem.Length.mm/Units.GlobalUnitSystem.Length.mm))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_s, f_ys, res);
            return res;
        }

        /// <summary>
        /// Calculates b'f
        /// </summary>
        /// <param name="t_s">Stiffener thickness</param>
        /// <param name="f_ys">Yield strength of stiffeners</param>
        public static double Calc(double t_s, double f_ys)
        {
            // This is the unscaled form of the same expression. A higher yield strength always
            // narrows the width, since it enters only under the square root in the denominator.
            double res = ((15.0 * t_s) /
                          (Math.Sqrt(f_ys / (250 * Units.GlobalUnitSystem.Force.N / Units.GlobalUnitSystem.Length.mm / Units.GlobalUnitSystem.Length.mm))));
            if (IsLogginActive())
                WriteToLog(1.0, t_s, f_ys, res);
            return res;
        }
    }
}
