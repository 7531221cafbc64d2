/*
 * Computes the net area left after bolt holes are deducted, A_g − n_g·d_h·t, optionally scaled by
 * a multiplier, and records the working in the calculation log. Each public Calc overload does the
 * arithmetic itself. Then, only while IsLogginActive reports logging is on, it hands its inputs
 * and result to WriteToLog. The overload without a multiplier logs with 1.0, and WriteToLog relies
 * on MustApplyTimesFactor to decide whether the multiplier is printed. No state is kept between
 * calls.
 */
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberNetAreaTension : EqEquation
    {
        /// <summary>
        /// Builds one log entry that shows the formula three ways: in symbols, with the numbers
        /// substituted, and as the result. The first six array entries fill slots {0} to {5}, which
        /// the template uses as markers, so symbol names begin at {6}. Lengths and areas are
        /// wrapped in the "{2}[" and "]{2}" affixes so their units print with them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double n_g, double d_h, double t, double Result)
        {
            // When the factor must be shown, slot {7} holds the formatted multiplier, so every
            // later slot sits one higher than in the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.Nt), // Tension Strength (N_t)
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat), //{7}
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.A_g), // Gross Area (A_g)
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.n_g), // Bolts on Least Favourable Gross Line ({9})
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.d_h), // Bolt Hole Diameter (d_h)
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.t), // Thickness (t)
                        General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(n_g,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                    },
                    "ASI DG21 Sec. 3.11, 4.11, 5.11",
                    EQuationPriority.High);
            }
            else
            {
                // Plain branch: the multiplier is left out, so the numeric values start at {11}
                // and the result lands in {15}.
                AddEquationToLog(
                "{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
                new[]
                {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.Nt), // Tension Strength (N_t)
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.A_g),// Gross Area (A_g)
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.n_g),// Bolts on Least Favourable Gross Line ({9})
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.d_h),// Bolt Hole Diameter (d_h)
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EPropName.t),// Thickness (t)
                        General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(n_g,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area_mm2, "{2}[", "]{2}"),
                },
                "ASI DG21 Sec. 3.11, 4.11, 5.11",
                EQuationPriority.High);
            }

        }

        /// <summary>
        /// Scaled form. Example: A_g = 3000, n_g = 2, d_h = 22 and t = 10 give 3000 − 2·22·10 =
        /// 2560, and TimesFactor 0.9 turns that into 2304.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double A_g,
            double n_g,
            double d_h,
            double t)
        {
            // The deduction is not clamped, so holes whose total area exceeds A_g give a negative
            // result. A fractional n_g is used as given.
            var Result = TimesFactor * (A_g - (n_g * d_h * t));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_g, n_g, d_h, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form, with the same arithmetic as the scaled overload and the multiplier fixed
        /// at 1.
        /// </summary>
        public static double Calc(
            double A_g,
            double n_g,
            double d_h,
            double t)
        {
            var Result = A_g - (n_g * d_h * t);

            if (IsLogginActive())
            {
                // Passes 1.0 as the multiplier so the logged entry matches this unscaled result;
                // MustApplyTimesFactor decides which template is printed.
                WriteToLog(1.0, A_g, n_g, d_h, t, Result);
            }

            return Result;
        }
    }
}
