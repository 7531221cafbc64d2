/*
 * Multiplies a per-bolt bearing capacity by a number of bolts to get a bolt group capacity,
 * optionally scaled by a factor. Each Calc overload computes the result first. Only while
 * IsLogginActive reports true does it pass its inputs and result to WriteToLog, which writes a
 * readable equation cited to SCNZ 14.1 VII.G.3. Logging never changes the returned value.
 */
using System.Windows;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABoltGroupBearingCapacityVLtw : EqEquation
    {
        /// <summary>
        /// The new modifier hides an inherited member of the same name, so the Calc calls in this
        /// class bind to this version. When MustApplyTimesFactor accepts the factor, the factor is
        /// shown in front of the bracketed product; otherwise the plain product is written. Entries
        /// 0–5 of the array are fixed tokens, and the equation's own values start at {6}.
        /// </summary>
        private static new void WriteToLog(double TimesFactor, double phi_V_b, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVLtw), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngleb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endn_bolts_Inplane), phi_V_b.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), n_p.ToSmartString(), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "SCNZ 14.1 VII.G.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVLtw), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngleb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endn_bolts_Inplane), phi_V_b.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), n_p.ToSmartString(), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "SCNZ 14.1 VII.G.3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: factor 0.5, phi_V_b 50 kN and n_p 4 give 0.5 × 200 = 100 kN. Neither the sign
        /// nor the count is checked.
        /// </summary>
        public static double Calc(
                double TimesFactor,
                double phi_V_b,
                double n_p)
        {
            double Result = TimesFactor * (phi_V_b * n_p);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, phi_V_b, n_p, Result);

            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor so the logger can choose the form without a factor.
        /// </summary>
        public static double Calc(
                double phi_V_b,
                double n_p)
        {
            double Result = phi_V_b * n_p;
            if (IsLogginActive() == true)
                WriteToLog(1, phi_V_b, n_p, Result);

            return Result;
        }
    }
}
