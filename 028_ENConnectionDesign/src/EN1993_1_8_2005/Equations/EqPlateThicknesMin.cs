/*
 * Returns a minimum plate thickness: the larger of 10 mm and twice t_0, optionally scaled. The 10
 * mm floor is built from GlobalUnitSystem.Length.mm, so it follows the active unit system rather
 * than a raw number. Each Calc logs through WriteToLog only when logging is active. This equation
 * is logged with medium priority and a design guide reference rather than a standard clause.
 */
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

#region ASI DG25  equation 
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* tmin *S*, t_0
    /// </remarks>
    public class EqPlateThicknesMin : EqEquation
    {
        /// <summary>
        /// TimesFactor scales the chosen maximum, so the 10 mm floor itself is scaled too.
        /// </summary>
        public static double Calc(double TimesFactor, double t_0)
        {
            // Examples: t_0 = 4 mm gives max(10 mm, 8 mm) = 10 mm, while t_0 = 6 mm gives max(10
            // mm, 12 mm) = 12 mm. With TimesFactor 2, the first case becomes 20 mm.
            double result = TimesFactor * MathEx.Max(10.00 * GlobalUnitSystem.Length.mm, 2.00 * t_0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_0, result);
            return result;
        }
        public static double Calc(double t_0)
        {
            double result = MathEx.Max(10.00 * GlobalUnitSystem.Length.mm, 2.00 * t_0);
            if (IsLogginActive())
                WriteToLog(1, t_0, result);
            return result;
        }
        /// <summary>
        /// Symbols come from NomenclatureHSSMitredKnee, not NomenclatureBEP as in the neighbouring
        /// equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_0, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 10 mm literal and its unit text are fixed in the template, so changing the
                // floor in Calc also needs this text changed. Only t_0 and the result are
                // formatted values.
                AddEquationToLog(
@"{6} = {7} * (max(10.0 {2}[mm]{2}, 2.0*{8})) = {7} * (max(10.0 {2}[mm]{2}, 2.0*{9})) = {5}{10}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.PlateThicknesMin),TimesFactor.ToSmartString(DataType.RadioIntegerFactor),NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.t_0),
t_0.ToSmartString(DataType.Length , "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
"ASI DG25 Table 3.1", EQuationPriority.Medium);
            }

            else
            {
                // Same text without the factor; the result index drops from 10 to 9.
                AddEquationToLog(
 @"{6} = max(10.0 {2}[mm]{2}, 2.0*{7}) = max(10.0 {2}[mm]{2}, 2.0*{8}) = {5}{9}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.PlateThicknesMin), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.t_0),
t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
 "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }


        }
    }
}
#endregion
