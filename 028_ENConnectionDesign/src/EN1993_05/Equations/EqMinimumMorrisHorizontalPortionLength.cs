/*
 * Returns a fixed minimum length of 100 mm, optionally scaled by a multiplier. Multiplying by
 * GlobalUnitSystem.Length.mm expresses the value in the program's internal length unit. Calc
 * computes the value and passes it to WriteToLog only when logging is active; the unscaled
 * overload passes a multiplier of 1.0.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumMorrisHorizontalPortionLength : EqEquation
    {

        static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (100 {2}[mm]{2}) = {7} * (100 {2}[mm]{2}) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_h, //6
                TimesFactor.ToSmartString(), //7
                Result.ToSmartString(DataType.LengthDistanceSmall), //8
},
                  "SCI P398 p.35", EQuationPriority.High);
            }
            else
            {
                // This template shows only the constant 100 mm and takes no numeric values, so the
                // array holds just the six fixed tokens and the symbol at {6}.
                AddEquationToLog("{6} = 100 {2}[mm]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_h, //6
                
},
                  "SCI P398 p.35", EQuationPriority.High);

            }
        }


       
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 1.2 gives 120 mm in internal units, and a multiplier of 0 gives
            // zero.
            double Result = TimesFactor * (100.0 *
                GlobalUnitSystem.Length.mm);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }


        public static double Calc()
        {
            double Result = 100.0 *  GlobalUnitSystem.Length.mm;

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, Result);

            return Result;
        }
        
        
    }
}
