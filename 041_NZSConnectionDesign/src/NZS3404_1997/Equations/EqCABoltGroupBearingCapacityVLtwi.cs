/*
 * Computes a bolt group bearing capacity as capacity per bolt times number of bolts, with an
 * optional scaling factor. The arithmetic and logging match the neighbouring capacity equation.
 * Each Calc returns its result whether or not logging is on. The log line is produced only while
 * IsLogginActive is true and is cited to SCNZ 14.1 VII.G.3.
 */
using System.Windows;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABoltGroupBearingCapacityVLtwi : EqEquation
    {
        /// <summary>
        /// Hides any inherited WriteToLog of the same signature. MustApplyTimesFactor decides
        /// whether the factor appears in the text. Force values are formatted in kilonewtons, and
        /// the unit text is wrapped in the {2} token.
        /// </summary>
        private static new void WriteToLog(double TimesFactor, double phi_V_b, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVLtw), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngleb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endn_bolts_Inplane), phi_V_b.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), n_p.ToSmartString(), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "SCNZ 14.1 VII.G.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVLtw), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngleb), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endn_bolts_Inplane), phi_V_b.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), n_p.ToSmartString(), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "SCNZ 14.1 VII.G.3", EQuationPriority.Medium);
        }

        /// <summary>
        /// The factor multiplies the finished product. For example, factor 2, phi_V_b 40 kN and n_p
        /// 3 give 2 × 120 = 240 kN.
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
        /// Unscaled overload. It logs with a factor of 1, leaving MustApplyTimesFactor to select
        /// the plain template.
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
