/*
 * Computes a_5 from a single width b_c as 2 * b_c, optionally scaled by a factor, and logs the
 * formula with its substituted values under ASI DG7 Table 6 when logging is active. With only one
 * dimension, each log template carries one symbol and one value. As a result, the result sits at
 * {10} in the scaled template and at {9} in the unscaled one. The unscaled overload logs with a
 * factor of 1.0 after computing the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.NZS3404_1997;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<Summary>
    /// a_5="Length of projection of the base plate beyond the end of the steel member, in millimetres;"   Category = Base;
    /// b_c="Width of the face of the base plate, in millimetres;"   Category = Base;
    ///</Summary>
    public class EqBasePlateYieldinga_5ForSHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
            {
    			AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            TimesFactor.ToSmartString(DataType.Factor),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateWidthb_c),
            b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }
            else
            {
            	AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateWidthb_c),
            b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor, double b_c)
        {
            // Example: b_c = 150 with a factor of 0.8 gives 0.8 * 300 = 240 mm. A zero or negative
            // width is not rejected and passes straight through.
            double Result = TimesFactor * (2.0 * b_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, Result);
            }
            return Result;
        }
        
        public static double Calc(double b_c)
        {
            // Same as the scaled overload with the factor fixed at 1.0, so b_c = 150 gives 300 mm.
            double Result = 2.0 * b_c;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_c, Result);
            }
            return Result;
        }
    }
}
