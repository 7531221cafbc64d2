/*
 * Takes the smaller of the two plate heights h_p1 and h_p2, optionally scaled by a multiplier, and
 * logs the working when equation logging is on. Both Calc overloads compute the result before the
 * logging check, so logging never affects the returned value. The overload without a multiplier
 * forwards 1.0 to the shared WriteToLog, which picks the template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumPlateHeightForPunchingShear : EqEquation
    {

        /// <summary>
        /// The six fixed tokens at the start of each array occupy placeholders {0} to {5}. The
        /// names and formatted heights are indexed from {6}, as the trailing comments give them.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_p1, double h_p2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.h_p2, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.h_p1, //8
                Nomenclature.NDisplayName.h_p0, //9
                h_p1.ToSmartString(DataType.LengthDistanceSmall), //10
                h_p2.ToSmartString(DataType.LengthDistanceSmall), //11
                Result.ToSmartString(DataType.LengthDistanceSmall), //12
},
                  "SCI P358 p.129", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.h_p2, //6
                Nomenclature.NDisplayName.h_p1, //7
                Nomenclature.NDisplayName.h_p0, //8
                h_p1.ToSmartString(DataType.LengthDistanceSmall), //9
                h_p2.ToSmartString(DataType.LengthDistanceSmall), //10
                Result.ToSmartString(DataType.LengthDistanceSmall), //11
},
                  "SCI P358 p.129", EQuationPriority.High);

            }
        }


       
        public static double Calc(double TimesFactor, double h_p1, double h_p2)
        {
            // Example: h_p1 = 200 and h_p2 = 180 give Min = 180, and TimesFactor 0.9 then gives
            // 162. Equal inputs return that shared value.
            double Result = TimesFactor * MathEx.Min(h_p1, h_p2);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, h_p1, h_p2, Result);

            return Result;
        }


        public static double Calc(double h_p1, double h_p2)
        {
            // Same minimum with an implicit multiplier of 1.
            double Result = MathEx.Min(h_p1, h_p2);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, h_p1, h_p2, Result);

            return Result;
        }
        
        
    }
}
