/*
 * Derives an edge distance on the angle by subtracting a gap from a gauge, s_g1 − Gap, optionally
 * times a factor. Both Calc overloads return the arithmetic result directly. While logging is
 * active, WriteToLog writes the equation with lengths shown in millimetres, cited to ASI DG5 Fig.
 * 12.
 */
using System.Windows;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_ae1 : EqEquation
    {
        /// <summary>
        /// Hides an inherited member of the same name. The factor appears in the text only when
        /// MustApplyTimesFactor accepts it. Values 0–5 in the array are fixed tokens used by the
        /// template.
        /// </summary>
        private static new void WriteToLog(double TimesFactor, double s_g1, double Gap, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngles_g1), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endelta_SAngleGap), s_g1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Gap.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Fig. 12", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Enume_e1), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.EnumVAngles_g1), NomenclatureCleatAngle.DisplayName(NomenclatureCleatAngle.Endelta_SAngleGap), s_g1.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Gap.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthMillimeter, "{2}[", "]{2}") }, "ASI DG5 Fig. 12", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: s_g1 60 mm and Gap 10 mm give 50 mm. Nothing clamps the result, so a Gap larger
        /// than s_g1 yields a negative distance.
        /// </summary>
        public static double Calc(
                double TimesFactor,
                double s_g1,
                double Gap)
        {
            double Result = TimesFactor * (s_g1 - Gap);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, s_g1, Gap, Result);

            return Result;
        }

        /// <summary>
        /// Logs with a factor of 1 so the plain template can be chosen.
        /// </summary>
        public static double Calc(
                double s_g1,
                double Gap)
        {
            double Result = s_g1 - Gap;
            if (IsLogginActive() == true)
                WriteToLog(1, s_g1, Gap, Result);

            return Result;
        }
    }
}
