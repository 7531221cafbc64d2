/*
 * Computes a minimum length as the larger of the two sums t_f + r_b and t_fs + r_s, optionally
 * scaled by a multiplier, and records the working in the equation log. Each Calc overload computes
 * the result first and calls WriteToLog only when EqEquation.IsLogginActive() is true, so logging
 * never changes the returned value. The overload without a multiplier passes 1.0 to WriteToLog,
 * which then uses MustApplyTimesFactor to choose between the template that shows the multiplier
 * and the one that omits it.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinNotchDepthLocalStability : EqEquation
    {

        /// <summary>
        /// Both templates start the array with six fixed tokens that fill placeholders {0} to {5}.
        /// The symbol names and formatted lengths therefore begin at {6}, as the trailing index
        /// comments show.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_f, double r_b, double t_fs, double r_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8} + {9}, {10} + {11})) = {7} * (Max({12} + {13}, {14} + {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.c, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.t_f_beam, //8
                Nomenclature.NDisplayName.r_beam, //9
                Nomenclature.NDisplayName.h_section, //10
                Nomenclature.NDisplayName.r_section, //11
                t_f.ToSmartString(DataType.LengthDistanceSmall), //12
                r_b.ToSmartString(DataType.LengthDistanceSmall), //13
                t_fs.ToSmartString(DataType.LengthDistanceSmall), //14
                r_s.ToSmartString(DataType.LengthDistanceSmall), //15
                Result.ToSmartString(DataType.LengthDistanceSmall), //16
},
                  1, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Max({7} + {8}, {9} + {10}) = Max({11} + {12}, {13} + {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.c, //6
                Nomenclature.NDisplayName.t_f_beam, //7
                Nomenclature.NDisplayName.r_beam, //8
                Nomenclature.NDisplayName.h_section, //9
                Nomenclature.NDisplayName.r_section, //10
                t_f.ToSmartString(DataType.LengthDistanceSmall), //11
                r_b.ToSmartString(DataType.LengthDistanceSmall), //12
                t_fs.ToSmartString(DataType.LengthDistanceSmall), //13
                r_s.ToSmartString(DataType.LengthDistanceSmall), //14
                Result.ToSmartString(DataType.LengthDistanceSmall), //15
},
                  1, EQuationPriority.High);

            }
        }
        public static double Calc(double TimesFactor, double t_f, double r_b, double t_fs, double r_s)
        {
            // Example: t_f = 10, r_b = 12, t_fs = 15, r_s = 8 gives Max(22, 23) = 23, and
            // TimesFactor 1.1 then gives 25.3. The multiplier scales the maximum, not each sum
            // separately.
            double Result = TimesFactor * MathEx.Max(t_f + r_b, t_fs + r_s);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_f, r_b, t_fs, r_s, Result);

            return Result;
        }


        public static double Calc(double t_f, double r_b, double t_fs, double r_s)
        {
            // Same maximum with an implicit multiplier of 1.
            double Result = MathEx.Max(t_f + r_b, t_fs + r_s);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, t_f, r_b, t_fs, r_s, Result);

            return Result;
        }
        
        
    }
}
