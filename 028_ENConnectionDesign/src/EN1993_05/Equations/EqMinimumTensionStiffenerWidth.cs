/*
 * Computes a minimum width as (1.33·w − t_wc)/2, optionally times a multiplier, and writes the
 * formula with its symbols and values to the equation log when logging is active. Each Calc
 * overload evaluates the result first and logs it afterwards. The overload without a multiplier
 * passes 1.0, so WriteToLog can choose the template that omits the multiplier.
 */
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumTensionStiffenerWidth : EqEquation
    {

        /// <summary>
        /// Values are formatted as DataType.LengthDistanceSmall; the multiplier uses the default
        /// formatting. Indices from {6} onward follow the trailing comments.
        /// </summary>
        static void WriteToLog(double TimesFactor, double w, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.33*{8} - {9})/2.0) = {7} * ((1.33*{10} - {11})/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.w, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.t_H_Section, //8
                Nomenclature.NDisplayName.t_web, //9
                w.ToSmartString(DataType.LengthDistanceSmall), //10
                t_wc.ToSmartString(DataType.LengthDistanceSmall), //11
                Result.ToSmartString(DataType.LengthDistanceSmall), //12
},
                  "SCI P398 p.29", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (1.33*{7} - {8})/2.0 = (1.33*{9} - {10})/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.w, //6
                Nomenclature.NDisplayName.t_H_Section, //7
                Nomenclature.NDisplayName.t_web, //8
                w.ToSmartString(DataType.LengthDistanceSmall), //9
                t_wc.ToSmartString(DataType.LengthDistanceSmall), //10
                Result.ToSmartString(DataType.LengthDistanceSmall), //11
},
                  "SCI P398 p.29", EQuationPriority.High);

            }
        }


        public static double Calc(double TimesFactor, double w, double t_wc)
        {
            // Example: w = 100 and t_wc = 9 give (133 − 9)/2 = 62, and TimesFactor 1.1 gives 68.2.
            // No lower bound is applied, so a t_wc greater than 1.33·w returns a negative width.
            double Result = TimesFactor * ((1.33 * w - t_wc) / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, w, t_wc, Result);

            return Result;
        }


        public static double Calc(double w, double t_wc)
        {
            // Same formula with an implicit multiplier of 1.
            double Result = ((1.33 * w - t_wc) / 2.0);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, w, t_wc, Result);

            return Result;
        }
        
        
    }
}
