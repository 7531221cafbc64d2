using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// AISC Eq. J4-5 - HSS Rectangular Chord Plastification
    /// </summary>
    public class EqHSSRecChordPlastification : EqEquation
    {
        /// <summary>
        /// Writes the summary of the calculations to log stream
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega,
                                       double F_y, double t, double t_p, double B_HSS, double N, double Q_f,
                                       double sintheta_LoadAngle, double Result)
        {
            // We only add times multiplier if it has been applied - multiplier that is not 1.0
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens, so the format slots {0} to {5}
                // belong to them and the symbols start at {6}. Slot {7} holds the multiplier and
                // is used twice, before both the symbolic form and the numeric form. Adding or
                // removing an entry shifts every higher index in this string.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}*{10}{1}2{1}/(1 - {11}/{12}))*" +
                    "(2*{13}/{12} + 4*(1 - {11}/{12}){1}0.5{1}*{14})/{15}) = {7} * " +
                    "({16}*({17}*{18}{1}2{1}/(1 - {19}/{20}))*" +
                    "(2*{21}/{20} + 4*(1 - {19}/{20}){1}0.5{1}*{22})/{23}) = {5}{24}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                        TimesFactor.ToSmartString(DataType.Unitless),   // Force times multiplier
                        EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                        EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                        EquationNomenclatureAISC360.DisplayName(697),   // t symbol
                        EquationNomenclatureAISC360.DisplayName(726),   // t_p symbol
                        EquationNomenclatureAISC360.DisplayName(76),    // B_HSS symbol
                        EquationNomenclatureAISC360.DisplayName(488),   // N symbol
                        EquationNomenclatureAISC360.DisplayName(623),   // Q_f symbol
                        EquationNomenclatureAISC360.DisplayName(687),   // sintheta_LoadAngle symbol
                        PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // t
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // t_p
                        General.Core.DoubleExtension.ToSmartString(B_HSS, DataType.Length, "{2}[", "]{2}"),   // B_HSS
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // N
                        Q_f.ToSmartString(DataType.Unitless),           // Q_f
                        sintheta_LoadAngle.ToSmartString(DataType.Unitless),    // sintheta_LoadAngle
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                    },
                    "Eq. J4-5", EQuationPriority.High);
            }
            else
            {
                // Without the multiplier every later index moves down by one against the branch
                // above: {15} is now PhiOmega, and the last slot, {23}, is the result. Keep this
                // string and its array in step with each other.
                EqEquation.AddEquationToLog("{6} = {7}*({8}*{9}{1}2{1}/(1 - {10}/{11}))*" +
                    "(2*{12}/{11} + 4*(1 - {10}/{11}){1}0.5{1}*{13})/{14} = {15}*" +
                    "({16}*{17}{1}2{1}/(1 - {18}/{19}))*(2*{20}/{19} + 4*(1 - {18}/{19}){1}0.5{1}" +
                    "*{21})/{22} = {5}{23}{5}",
                    new string[]
                    {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                    EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                    EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                    EquationNomenclatureAISC360.DisplayName(697),   // t symbol
                    EquationNomenclatureAISC360.DisplayName(726),   // t_p symbol
                    EquationNomenclatureAISC360.DisplayName(76),    // B_HSS symbol
                    EquationNomenclatureAISC360.DisplayName(488),   // N symbol
                    EquationNomenclatureAISC360.DisplayName(623),   // Q_f symbol
                    EquationNomenclatureAISC360.DisplayName(687),   // sintheta_LoadAngle symbol
                    PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // t
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // t_p
                    General.Core.DoubleExtension.ToSmartString(B_HSS, DataType.Length, "{2}[", "]{2}"),   // B_HSS
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // N
                    Q_f.ToSmartString(DataType.Unitless),           // Q_f
                    sintheta_LoadAngle.ToSmartString(DataType.Unitless),    // sintheta_LoadAngle
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                    },
                    "Eq. J4-5", EQuationPriority.High);
            }
        }

        /// <summary>
        /// AISC 360-16 Eq. J4-5 - Strength limit state
        /// HSS Rectangular Chord Plastification
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="t">Wall thickness of main chord member</param>
        /// <param name="t_p">Combined thickness of cap plate and main chord</param>
        /// <param name="B_HSS">Chord width</param>
        /// <param name="N">Diameter or width of loaded member</param>
        /// <param name="Q_f">Chord stress factor</param>
        /// <param name="sintheta_LoadAngle">Sin of angle between branch and chord loads</param>
        public static double Calc(double TimesFactor, double PhiOmega,
                                  double F_y, double t, double t_p, double B_HSS, double N, double Q_f,
                                  double sintheta_LoadAngle)
        {
            // (1 - t_p/B_HSS) is both a divisor and the argument of the square root. If t_p equals
            // B_HSS the result becomes infinity, and if t_p exceeds B_HSS it becomes NaN; a
            // sintheta_LoadAngle of zero also gives infinity. No exception is thrown, because all
            // of this is double arithmetic. Example with PhiOmega=1, F_y=50, t=0.5, t_p=2,
            // B_HSS=8, N=4, Q_f=1 and sin=1: 12.5/0.75 = 16.667, and the bracket is 1 + 4*0.866 =
            // 4.464, giving about 74.4.
            double result =
                TimesFactor * (PhiOmega * (F_y * Math.Pow(t,2) / (1 - t_p / B_HSS)) *
                (2 * N / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) / sintheta_LoadAngle);

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteToLog(TimesFactor, PhiOmega, F_y, t, t_p,
                    B_HSS, N, Q_f, sintheta_LoadAngle, result);
            }

            // The value is returned whether or not logging is active, so logging never changes the
            // result.
            return result;
        }

        /// <summary>
        /// AISC 360-16 Eq. J4-5 - Strength limit state
        /// HSS Rectangular Chord Plastification
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="t">Wall thickness of main chord member</param>
        /// <param name="t_p">Combined thickness of cap plate and main chord</param>
        /// <param name="B_HSS">Chord width</param>
        /// <param name="N">Diameter or width of loaded member</param>
        /// <param name="Q_f">Chord stress factor</param>
        /// <param name="sintheta_LoadAngle">Sin of angle between branch and chord loads</param>
        public static double Calc(double PhiOmega, double F_y, double t,
                                  double t_p, double B_HSS, double N, double Q_f, double sintheta_LoadAngle)
        {
            // This is the same formula as the overload with the multiplier, but without it. Any
            // change to the expression must be made in both overloads.
            double result =
                PhiOmega * (F_y * Math.Pow(t, 2) / (1 - t_p / B_HSS)) *
                (2 * N / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) / sintheta_LoadAngle;

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteToLog(1.0, PhiOmega, F_y, t, t_p,
                    B_HSS, N, Q_f, sintheta_LoadAngle, result);
            }

            // The log receives 1.0, so the line is written without the multiplier term.
            return result;
        }
    }
}
