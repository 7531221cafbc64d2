/*
 * Computes the bolt bearing interaction ratio as the sum of the squared horizontal and vertical
 * force-to-capacity ratios, optionally multiplied by a factor. When logging is active it records
 * the worked formula at High priority. Each overload computes the sum first and then passes
 * everything to WriteCalcToLog, so logging never changes the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Bearing of a bolt loaded both ways, (F_x/V_dpb,x)^2 + (F_z/V_dpb,z)^2, to be at most 1. Example: 0.6
    /// and 0.8 give 1.0.
    /// </summary>
    public class EqWebSpliceBoltBearingInteraction : EqEquation
    {
        /// <summary>
        /// The four forces are rendered with DataType.Force and the ratio as unitless. Each squared
        /// term is shown as a power of 2 between index-1 tokens.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double F_x, double V_dpbx, double F_z, double V_dpbz, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Interaction"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("F_x"), Nomenclature.DisplayName("V_dpbx"), Nomenclature.DisplayName("F_z"), Nomenclature.DisplayName("V_dpbz"), F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_dpbx.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_dpbz.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Interaction"), Nomenclature.DisplayName("F_x"), Nomenclature.DisplayName("V_dpbx"), Nomenclature.DisplayName("F_z"), Nomenclature.DisplayName("V_dpbz"), F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_dpbx.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_dpbz.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double F_x, double V_dpbx, double F_z, double V_dpbz)
        {
            // Squaring drops the sign of each force, so load in either direction gives the same
            // term. The factor multiplies the whole sum, not each term. A zero capacity makes its
            // term infinite, or NaN when that force is also zero.
            double Result = TimesFactor * (Math.Pow(F_x / V_dpbx, 2.0) + Math.Pow(F_z / V_dpbz, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, F_x, V_dpbx, F_z, V_dpbz, Result);
            return Result;
        }

        public static double Calc(double F_x, double V_dpbx, double F_z, double V_dpbz)
        {
            // Example: F_x = 30, V_dpbx = 50, F_z = 40, V_dpbz = 50 give 0.36 + 0.64 = 1.0. A
            // value above 1 means the combined bearing exceeds capacity.
            double Result = Math.Pow(F_x / V_dpbx, 2.0) + Math.Pow(F_z / V_dpbz, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, F_x, V_dpbx, F_z, V_dpbz, Result);
            return Result;
        }
    }
}
