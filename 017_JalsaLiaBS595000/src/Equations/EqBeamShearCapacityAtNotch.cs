/*
 * Computes the notch shear capacity as 0.6 * p_y * A_vN, optionally scaled by TimesFactor. It logs
 * the result under the P_vN name that EqBeamShearAndBendingInteractionAtTheNotchSingleNotch takes
 * as an input, at EQuationPriority.Medium rather than the Low used by the area equations.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamShearCapacityAtNotch : EqEquation
    {
        /// <summary>
        /// There is no condition in this class, so one writer serves both overloads;
        /// MustApplyTimesFactor picks the template that shows the factor.
        /// </summary>
        static void WriteToLog(double TimesFactor, double p_y, double A_vN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    A_vN.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Medium);
            else AddEquationToLog("{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    A_vN.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Medium);
        }
        /// <summary>
        /// E.g. p_y = 275 and A_vN = 3510 give 0.6 * 275 * 3510 = 579150, and a factor of 0.5
        /// halves that to 289575.
        /// </summary>
        public static double Calc(double TimesFactor, double p_y, double A_vN)
        {
            double Result = TimesFactor * (0.6 * p_y * A_vN);
            if (IsLogginActive()) WriteToLog(TimesFactor, p_y, A_vN, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored capacity; it passes 1 as the factor so the log writer decides the template
        /// through MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double p_y, double A_vN)
        {
            double Result = 0.6 * p_y * A_vN;
            if (IsLogginActive()) WriteToLog(1, p_y, A_vN, Result);
            return Result;
        }

    }
}
