/*
 * Computes the axial and bending interaction sum and, only while logging is active, writes the
 * equation to the calculation log with its symbols, input values and result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Interaction of axial force and bending about one axis, N/N_d + M_y/M_dy (Cl. 9.3.1.1).
    /// Example: N = 100, N_d = 400, M_y = 20, M_dy = 80 give 0.25 + 0.25 = 0.5.
    /// </summary>
    public class EqAxialAndMinorAxisBendingInteraction : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double N, double N_d, double M_y, double M_dy, double Result)
        {
            // When the factor has to be shown, the log places it as a multiplier in front of the
            // bracket; otherwise the plain sum is written. The first six array entries are
            // formatting tokens filling positions 0 to 5, so the symbols start at {6}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Interaction"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("N_d"), Nomenclature.DisplayName("M_y"), Nomenclature.DisplayName("M_dy"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_d.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_dy.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Cl. 9.3.1.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Interaction"), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("N_d"), Nomenclature.DisplayName("M_y"), Nomenclature.DisplayName("M_dy"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_d.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_dy.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Cl. 9.3.1.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N, double N_d, double M_y, double M_dy)
        {
            // Example: a factor of 1.2 with the inputs 100/400 and 20/80 gives 1.2 * 0.5 = 0.6. A
            // zero N_d or M_dy is not checked, so double division yields infinity or NaN.
            double Result = TimesFactor * (N / N_d + M_y / M_dy);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N, N_d, M_y, M_dy, Result);
            return Result;
        }

        public static double Calc(double N, double N_d, double M_y, double M_dy)
        {
            double Result = N / N_d + M_y / M_dy;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N, N_d, M_y, M_dy, Result);
            return Result;
        }
    }
}
