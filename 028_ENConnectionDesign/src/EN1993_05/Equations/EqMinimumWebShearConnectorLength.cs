/*
 * Computes a minimum length as 0.6 times h_b, optionally scaled by a multiplier, and adds the
 * working to the equation log when logging is active. Both Calc overloads share WriteToLog, and
 * the unscaled one passes 1.0. MustApplyTimesFactor decides which of the two templates is written.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumWebShearConnectorLength : EqEquation
    {

        /// <summary>
        /// Each branch passes the six fixed tokens first, so the symbols and formatted lengths
        /// start at {6}. Both branches log with EQuationPriority.High.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.h_p, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.h_b, //8
                h_b.ToSmartString(DataType.LengthDistanceSmall), //9
                Result.ToSmartString(DataType.LengthDistanceSmall), //10
},
                  1, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.h_p, //6
                Nomenclature.NDisplayName.h_b, //7
                h_b.ToSmartString(DataType.LengthDistanceSmall), //8
                Result.ToSmartString(DataType.LengthDistanceSmall), //9
},
                  1, EQuationPriority.High);

            }
        }


        
        public static double Calc(double TimesFactor, double h_b)
        {
            // Example: h_b = 400 gives 0.6 × 400 = 240, and TimesFactor 1.1 gives 264.
            double Result = TimesFactor * (0.6 * h_b);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, h_b, Result);

            return Result;
        }


        public static double Calc(double h_b)
        {
            double Result = (0.6 * h_b);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, h_b, Result);

            return Result;
        }
        
        
    }
}
