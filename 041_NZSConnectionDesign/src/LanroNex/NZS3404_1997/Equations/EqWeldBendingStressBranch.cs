/*
 * Computes a bending stress in a branch weld as M_xm / Z, optionally times a multiplier, and
 * records the working with the "AWS D1.1" label. Both Calc overloads compute the value first. They
 * call WriteToLog only when IsLogginActive() is true, passing 1 as the factor from the overload
 * that takes none. WriteToLog formats the moment, section modulus and stress values. It sends one
 * of two templates to AddEquationToLog, depending on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;


namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldBendingStressBranch : EqEquation
    {
        /// <summary>
        /// Gives us the bending stress in the branch weld based on AWS D1.1
        /// </summary>
        public static double Calc(double TimesFactor, double M_xm, double Z)
        {
            // Example: factor 1, M_xm 20 000 000 and Z 100 000 give 200. If Z is 0, double
            // division returns infinity or NaN without throwing.
            var Result = TimesFactor * (M_xm / Z);

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_xm, Z, Result);

            return Result;
        }

        /// <summary>
        /// It sends 1 as the factor, which keeps one logging routine for both entry points.
        /// </summary>
        public static double Calc(double M_xm, double Z)
        {
            var Result = (M_xm / Z);

            // Log
            if (IsLogginActive()) WriteToLog(1, M_xm, Z, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7}/{8} = {9}/{10} = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_xm, double Z, double Result)
        {
            // The factor branch adds a {7} * (...) wrapper. The array then gains a factor entry at
            // position 7, and every later index moves up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 6–9 are display names and 10–12 are the moment, the modulus and the
                // result. The result is formatted as a stress.
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureTubular.DisplayName(220), // 6
                                 TimesFactor.ToSmartString(DataType.Unitless), // 7
                                 NomenclatureTubular.DisplayName(135), // 8
                                 NomenclatureTubular.DisplayName(225), // 9
                                 M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 10
                                 Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), // 11
                                 Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") // 12
                                 },
                                 "AWS D1.1",
                                 EQuationPriority.Low
                                 );
            }
            else
            {
                // Without the factor, the value entries sit at 9–11 to match this template.
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureTubular.DisplayName(220), // 6
                                 NomenclatureTubular.DisplayName(135), // 7
                                 NomenclatureTubular.DisplayName(225), // 8
                                 M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 9
                                 Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), // 10
                                 Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") // 11
                                 },
                                 "AWS D1.1",
                                 EQuationPriority.Low
                                 );

            }
        }
    }
}
