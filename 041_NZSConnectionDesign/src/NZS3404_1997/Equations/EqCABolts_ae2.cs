/*
 * Derives an edge distance as gauge minus half the hole diameter minus 1 mm, s_g2 − 0.5·d_h − 1
 * mm, optionally scaled. Each Calc returns its result and, only while logging is active, writes
 * the equation cited to ASI DG5 Fig. 12. The 1 mm allowance appears as a literal in the log text,
 * but in the arithmetic it is built from GlobalUnitSystem.Length.mm.
 */
using System.Windows;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_ae2 : EqEquation
    {
        /// <summary>
        /// Hides an inherited member of the same name. The template writes the constant as "1 [mm]"
        /// no matter which length unit the values are formatted in.
        /// </summary>
        private static new void WriteToLog(double TimesFactor, double s_g2, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} - 1 {2}[mm]{2}) = {7} * ({10} - 0.5*{11} - 1 {2}[mm]{2}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngles_g2), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endhole_diameter), s_g2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), d_h.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Fig. 12", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - 0.5*{8} - 1 {2}[mm]{2} = {9} - 0.5*{10} - 1 {2}[mm]{2} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e2), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngles_g2), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endhole_diameter), s_g2.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), d_h.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Fig. 12", EQuationPriority.Medium);
        }

        /// <summary>
        /// The factor applies to the whole difference, including the 1 mm.
        /// </summary>
        public static double Calc(
                double TimesFactor,
                double s_g2,
                double d_h)
        {
            // Multiplying by GlobalUnitSystem.Length.mm expresses 1 mm in the same internal length
            // unit as s_g2 and d_h. A bare 1 would be read in that internal unit instead. For
            // example, s_g2 45 mm and d_h 22 mm give 45 − 11 − 1 = 33 mm.
            double Result =  TimesFactor * (s_g2 - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, s_g2, d_h, Result);

            return Result;
        }

        public static double Calc(
                double s_g2,
                double d_h)
        {
            // Unscaled form of the same expression. It logs with a factor of 1.
            double Result = s_g2 - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive() == true)
                WriteToLog(1, s_g2, d_h, Result);
            
            return Result;
        }
    }
}
