/*
 * Computes the capacity 0.9*t_i*f_ui*(a_e8 - 1 mm), with one overload that also scales it by
 * TimesFactor, and sends the equation to the shared EqEquation log while IsLogginActive is on.
 */
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AS4100-1998, Sec. 11.2)
    /// </summary>
    public class EqCABoltsSupport_phiVeh : EqEquation
    {
        /// <summary>
        /// The 1 mm deduction and the 0.9 are written into both format strings as literal text, so
        /// they must stay in step with Calc. The factored branch shows TimesFactor at {7} and the
        /// result at {14}; the unfactored branch puts the result at {13}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i, double f_ui, double a_e8, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*({10} - 1 {2}[mm]{2})) = {7} * (0.9*{11}*{12}*({13} - 1 {2}[mm]{2})) = {5}{14}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(472), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), Nomenclature.DisplayName(18),
                                                           t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"),
                                                           a_e8.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 11.2", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = 0.9*{7}*{8}*({9} - 1 {2}[mm]{2}) = 0.9*{10}*{11}*({12} - 1 {2}[mm]{2}) = {5}{13}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(472),
                                                           Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), Nomenclature.DisplayName(18),
                                                           t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"),
                                                           a_e8.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 11.2", EQuationPriority.Low);
        }


        /// <summary>
        /// The 1 mm is taken from GlobalUnitSystem.Length.mm rather than written as a bare 1.0.
        /// With t_i 10 mm, f_ui 430 MPa and a_e8 31 mm, the result is 0.9*10*430*30 = 116100 N
        /// before TimesFactor. An a_e8 under 1 mm gives a negative value, since nothing clamps it.
        /// </summary>
        public static double Calc( double TimesFactor, double t_i, double f_ui, double a_e8)
        {
            double Result = TimesFactor * (0.9 * t_i * f_ui * (a_e8 - 1.0 * GlobalUnitSystem.Length.mm ));
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, t_i, f_ui, a_e8, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form; it passes 1.0 to WriteToLog so the logged equation can omit the factor.
        /// </summary>
        public static double Calc(double t_i, double f_ui, double a_e8)
        {
            double Result = 0.9 * t_i * f_ui * (a_e8 - 1.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteToLog(1.0, t_i, f_ui, a_e8, Result);
            return Result;
        }
    }
}
