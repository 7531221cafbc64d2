/*
 * Computes a_5 as the sum of the column depth d_c and the face width b_fc, optionally scaled by a
 * factor. When logging is active, it also records the formula with its symbols and substituted
 * values under the reference ASI DG7 Table 6. Both Calc overloads compute the result first and
 * only then pass it to WriteToLog, so logging never changes the returned value. The unscaled
 * overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.NZS3404_1997;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<Summary>
    /// a_5 ="Length of projection of the base plate beyond the end of the steel member, in millimetres;"   Category = Base;
    /// b_fc="Width of the face of the column, in millimetres;"   Category = Base;
    /// d_c="Height of the column (or steel member), in millimetres;"   Category = Base;
    ///</Summary>
    public class EqBasePlateYieldinga_5ForI : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
            {
    			// The format indices line up with the array. {6} is the a_5 name, {7} the factor,
    			// {8} and {9} the symbol names, and {10} to {12} the formatted values, so
    			// inserting an entry shifts every later index.
    			AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            TimesFactor.ToSmartString(DataType.Factor),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FlangeWidthb_fc),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }
            else
            {
            	AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingLimitLengtha_5),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Depth_d_c),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.FlangeWidthb_fc),
            d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
            "ASI DG7 Table 6", 
            EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor, double d_c, double b_fc)
        {
            // Example: d_c = 300 and b_fc = 150 with a factor of 0.5 give 0.5 * 450 = 225 mm. The
            // sum is the same in either order, but swapping the arguments would swap the labels in
            // the log.
            double Result = TimesFactor * (d_c + b_fc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, b_fc, Result);
            }
            return Result;
        }
        
        public static double Calc(double d_c, double b_fc)
        {
            double Result = d_c + b_fc;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_c, b_fc, Result);
            }
            return Result;
        }
    }
}
