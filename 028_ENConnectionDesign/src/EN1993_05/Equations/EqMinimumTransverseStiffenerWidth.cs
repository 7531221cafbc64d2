/*
 * Computes a minimum width as 0.75·(b_c − t_wc)/2, optionally scaled by a multiplier, and logs the
 * formula with symbols and formatted values when equation logging is on. The value is computed
 * before the logging check. The overload without a multiplier sends 1.0 to WriteToLog, so the
 * template without the multiplier can be chosen.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumTransverseStiffenerWidth : EqEquation
    {

        static void WriteToLog(double TimesFactor, double b_c, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.75*({8} - {9})/2.0) = {7} * (0.75*({10} - {11})/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.w, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.b, //8
                Nomenclature.NDisplayName.t_web, //9
                b_c.ToSmartString(DataType.LengthDistanceSmall), //10
                t_wc.ToSmartString(DataType.LengthDistanceSmall), //11
                Result.ToSmartString(DataType.LengthDistanceSmall), //12
},
                  "SCI P398 p.29", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.75*({7} - {8})/2.0 = 0.75*({9} - {10})/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.w, //6
                Nomenclature.NDisplayName.b, //7
                Nomenclature.NDisplayName.t_web, //8
                b_c.ToSmartString(DataType.LengthDistanceSmall), //9
                t_wc.ToSmartString(DataType.LengthDistanceSmall), //10
                Result.ToSmartString(DataType.LengthDistanceSmall), //11
},
                  "SCI P398 p.29", EQuationPriority.High);

            }
        }


        
        public static double Calc(double TimesFactor, double b_c, double t_wc)
        {
            // The expression evaluates left to right as (0.75·(b_c − t_wc))/2. Example: b_c = 200
            // and t_wc = 10 give 0.75 × 190 / 2 = 71.25, and TimesFactor 1.2 gives 85.5. No clamp
            // is applied, so a t_wc larger than b_c yields a negative width.
            double Result = TimesFactor * (0.75 * (b_c - t_wc) / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_c, t_wc, Result);

            return Result;
        }


        public static double Calc(double b_c, double t_wc)
        {
            // Same formula with an implicit multiplier of 1.
            double Result = (0.75 * (b_c - t_wc) / 2.0);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, b_c, t_wc, Result);

            return Result;
        }
        
        
    }
}
