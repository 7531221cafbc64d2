/*
 * Computes the base plate distance m by subtracting 0.8 times the weld size s from the distance
 * m_f, optionally scaled by TimesFactor. Each Calc computes first and then, only while logging is
 * active, hands the inputs and result to WriteToLog. WriteToLog writes the equation with symbols
 * and values under its reference, and the plain overload passes a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Distance m from the anchor to the toe of the column weld, the distance to the column face less 0.8 of the weld leg.
    /// </summary>
    public class EqBasePlateDistanceFromBoltsToColumnWeld : EqEquation
    {
        /// <summary>
        /// Both templates hold 0.8 as literal text, so a change to the coefficient in Calc must be
        /// repeated here. The factored template's extra index 7 shifts every later placeholder by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_f, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} - 0.8*{9}) = {7} * ({10} - 0.8*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(169), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(208), NomenclatureBasePlate.DisplayName(141), m_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} - 0.8*{8} = {9} - 0.8*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(169), 
                        NomenclatureBasePlate.DisplayName(208), NomenclatureBasePlate.DisplayName(141), m_f.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double m_f, double s)
        {
            // For example, 60 mm to the flange and an 8 mm leg give 53.6 mm.
            double result = TimesFactor * (m_f - 0.8 * s);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_f, s, result);
            return result;
        }

        public static double Calc(double m_f, double s)
        {
            // No lower bound is applied: with m_f = 5 mm and s = 8 mm the result is -1.4 mm.
            double result = m_f - 0.8 * s;
            if (IsLogginActive()) WriteToLog(1, m_f, s, result);
            return result;
        }
    }
}
