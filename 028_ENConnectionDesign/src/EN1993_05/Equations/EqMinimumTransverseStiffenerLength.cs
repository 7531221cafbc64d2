/*
 * Computes a minimum length as 1.9 times b_sg, optionally scaled by a multiplier, and records the
 * working in the equation log when logging is active. The unscaled overload forwards 1.0 as the
 * multiplier to the shared WriteToLog. WriteToLog then uses MustApplyTimesFactor to decide whether
 * the multiplier appears in the logged formula.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumTransverseStiffenerLength : EqEquation
    {

        static void WriteToLog(double TimesFactor, double b_sg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.9*{8}) = {7} * (1.9*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_h, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.b_s, //8
                b_sg.ToSmartString(DataType.LengthDistanceSmall), //9
                Result.ToSmartString(DataType.LengthDistanceSmall), //10
},
                  "SCI P398 p.31", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1.9*{7} = 1.9*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_h, //6
                Nomenclature.NDisplayName.b_s, //7
                b_sg.ToSmartString(DataType.LengthDistanceSmall), //8
                Result.ToSmartString(DataType.LengthDistanceSmall), //9
},
                  "SCI P398 p.31", EQuationPriority.High);

            }
        }


        
        public static double Calc(double TimesFactor, double b_sg)
        {
            // Example: b_sg = 80 gives 1.9 × 80 = 152, and TimesFactor 1.25 gives 190. The result
            // is linear in b_sg and is zero for a zero input.
            double Result = TimesFactor * (1.9 * b_sg);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_sg, Result);

            return Result;
        }


        public static double Calc(double b_sg)
        {
            // Same product with an implicit multiplier of 1.
            double Result = (1.9 * b_sg);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, b_sg, Result);

            return Result;
        }
        
        
    }
}
