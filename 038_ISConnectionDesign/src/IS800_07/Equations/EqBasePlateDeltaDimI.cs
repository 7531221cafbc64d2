/*
 * Computes a base plate dimension offset as (0.95*h_c - 0.8*b_c)/2, optionally scaled by a factor.
 * When logging is active, it records the equation with its symbols and values through the shared
 * EqEquation log. Both Calc overloads compute the value inline and hand the inputs and result to
 * WriteToLog, which only formats them.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBasePlateDeltaDimI : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template: one shows the factor multiplying the bracket,
        /// the other leaves it out. Both print the symbols, then the substituted lengths, then the
        /// result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.8*{9})/2.0) = {7} * ((0.95*{10} - 0.8*{11})/2.0) = {5}{12}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.delta_dim),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b_c),
                    h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), "AISC DG1 Sec 3.1.4",EQuationPriority.High);
            else
                AddEquationToLog("{6} = (0.95*{7} - 0.8*{8})/2.0 = (0.95*{9} - 0.8*{10})/2.0 = {5}{11}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.delta_dim),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.h_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.b_c),
                    h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), "AISC DG1 Sec 3.1.4",EQuationPriority.High);
        }
        
        /// <summary>
        /// Example: TimesFactor 1.0, h_c 300 and b_c 200 give (285 - 160)/2 = 62.5. Nothing clamps
        /// the result, so a wide column where 0.8*b_c exceeds 0.95*h_c yields a negative value.
        /// </summary>
        public static double Calc(double TimesFactor, double h_c, double b_c)
        {       
            var Result = TimesFactor * ((0.95 * h_c - 0.8 * b_c) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, b_c, Result);
            return Result;   
        }
        /// <summary>
        /// Same formula without a factor; it passes 1 as the factor so MustApplyTimesFactor still
        /// chooses the log template.
        /// </summary>
        public static double Calc(double h_c, double b_c)
        {
            var Result =  (0.95 * h_c - 0.8 * b_c) / 2.0;
            if (IsLogginActive())
                WriteToLog(1, h_c, b_c, Result);
            
            return Result;
        }


    }
}
