/*
 * Computes a_5 as the sum of the base plate width b_c and the depth d_c, optionally scaled by a
 * factor, and logs the formula and its substituted values under ASI DG7 Table 6 when logging is
 * active. The result is computed first and logged second. The unscaled overload passes 1.0 as the
 * factor, so both overloads share one WriteToLog. Because the result depends only on the sum,
 * argument order affects only the labels in the log.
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
    /// d_c="Height of the column (or steel member), in millimetres;"   Category = Base;
    ///</Summary>
    public class EqBasePlateYieldinga_5ForRHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_c, double d_c, double Result)
        {
            // MustApplyTimesFactor alone decides which template is written. Both branches print
            // the same values, and the factor-free one omits {7} and renumbers the rest.
            if (MustApplyTimesFactor( TimesFactor))
            {
    			AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            TimesFactor.ToSmartString(DataType.Factor),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateWidthb_c),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }
            else
            {
            	AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateWidthb_c),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor, double b_c, double d_c)
        {
            // Example: b_c = 100 and d_c = 200 with a factor of 1.2 give 1.2 * 300 = 360 mm.
            double Result = TimesFactor * (b_c + d_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, d_c, Result);
            }
            return Result;
        }
        
        public static double Calc(double b_c, double d_c)
        {
            double Result = b_c + d_c;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_c, d_c, Result);
            }
            return Result;
        }
    }
}
