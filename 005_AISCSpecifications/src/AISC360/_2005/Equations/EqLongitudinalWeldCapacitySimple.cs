/*
 * Computes a longitudinal weld strength as the product of a resistance factor, a weld stress and a
 * weld area, and writes the working to the equation log when logging is active. Both Calc
 * overloads compute, log and return. The factored overload multiplies the product by TimesFactor,
 * and the plain one passes 1.0 to the log writer.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Longitudinal weld strength PhiOmega*F_w*A_w, logged as Eq. J2-9 with EQuationPriority.High.
    /// Inputs are multiplied as given, so F_w and A_w must share one unit system.
    /// </summary>
    public class EqLongitudinalWeldCapacitySimple : EqEquation
    {
        #region Logg
        /// <summary>
        /// The factored layout inserts TimesFactor at index 7, which moves the three symbol names
        /// to 8–10 and their values to 11–13. F_w is formatted as kips per square inch and A_w as
        /// square inches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_w, double A_w, double Result)
        {
            // The plain layout omits the multiplier but keeps the same reference and priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(595),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(257),
                    EquationNomenclatureAISC360.DisplayName(40),
                    PhiOmega.ToSmartString(),
                    F_w.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    A_w.ToSmartString(DataType.in2, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}")
                   }, "Eq. J2-9",EQuationPriority.High);
            else
                AddEquationToLog(
                   "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(595),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(257),
                    EquationNomenclatureAISC360.DisplayName(40),
                    PhiOmega.ToSmartString(),
                    F_w.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    A_w.ToSmartString(DataType.in2, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_div_in, "{2}[", "]{2}")
                }, "Eq. J2-9", EQuationPriority.High);
        }
        #endregion

        public static double Calc(double TimesFactor, double PhiOmega, double F_w, double A_w)
        {
            // Example: TimesFactor 1.1, PhiOmega 0.75, F_w 40 ksi and A_w 2 in² give 1.1 * 60 =
            // 66. A zero in any input gives zero.
            double result = TimesFactor * (PhiOmega * F_w * A_w);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_w, A_w, result);
            return result;
        }

        public static double Calc(double PhiOmega, double F_w, double A_w)
        {
            // The same product without scaling: 0.75 * 40 * 2 = 60.
            double result = PhiOmega * F_w * A_w;
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_w, A_w, result);
            return result;
        }
    }
}
