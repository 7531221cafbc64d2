/*
 * Computes a_5 as twice the face width b_fc plus the depth d_c, optionally scaled by a factor, and
 * logs the formula with substituted values under ASI DG7 Table 6 when logging is active. Unlike
 * the I-section form, the parameters run b_fc then d_c, and the weighting makes their order
 * matter. Both are doubles, so a swapped call still compiles and returns a different length. The
 * result is computed before logging, and the unscaled overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.NZS3404_1997;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<Summary>
    /// a_5="Length of projection of the base plate beyond the end of the steel member, in millimetres;"   Category = Base;
    /// b_fc="Width of the face of the column, in millimetres;"   Category = Base;
    /// d_c="Height of the column (or steel member), in millimetres;"   Category = Base;
    ///</Summary>
    public class EqBasePlateYieldinga_5ForPFC : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_fc, double d_c, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
            {
    			AddEquationToLog("{6} = {7} * (2.0*{8} + {9}) = {7} * (2.0*{10} + {11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            TimesFactor.ToSmartString(DataType.Factor),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FlangeWidthb_fc),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }
            else
            {
            	// This branch drops the factor from the printed formula, so the indices shift down
            	// by one: {7} and {8} are the symbol names and {9} to {11} the values.
            	AddEquationToLog("{6} = 2.0*{7} + {8} = 2.0*{9} + {10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FlangeWidthb_fc),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor, double b_fc, double d_c)
        {
            double Result = TimesFactor * (2.0 * b_fc + d_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc, d_c, Result);
            }
            return Result;
        }
        
        public static double Calc(double b_fc, double d_c)
        {
            // Example: b_fc = 75 and d_c = 200 give 2 * 75 + 200 = 350 mm, while swapping them
            // would give 2 * 200 + 75 = 475 mm.
            double Result = 2.0 * b_fc + d_c;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_fc, d_c, Result);
            }
            return Result;
        }
    }
}
