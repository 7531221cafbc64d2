/*
 * Computes the dimensionless coefficient k_x as 1.95 times the square root of d_i * b_i, divided
 * by d_o, optionally scaled by a factor. When logging is active, it logs the result under ASI DG7
 * Table 7. The three inputs are logged as lengths, but the result is formatted as a factor. Both
 * overloads compute the value first and then log it, and the unscaled one passes 1.0 as the
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.NZS3404_1997;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<Summary>
    /// b_i="Internal diameter of section;"   Category = Base;
    /// d_i="Internal diameter of section;"   Category = Base;
    /// d_o="Overall diameter of section;"   Category = Base;
    ///</Summary>
    public class EqBasePlateYieldingkxForCHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_o, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
            {
    			// {14} carries the result formatted with DataType.Factor and without the "{2}["
    			// and "]{2}" wrapping passed for the three lengths.
    			AddEquationToLog("{6} = {7} * (1.95*({8}*{9}){1}1/2{1}/{10}) = {7} * (1.95*({11}*{12}){1}1/2{1}/{13}) = {5}{14}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingCoefficientk_x),
            TimesFactor.ToSmartString(DataType.Factor),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.InternalDiameterd_i),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DiameterInternalb_i),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DiameterOveralld_o),
            d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Factor) },
            "ASI DG7 Table 7", 
            EQuationPriority.High);
            }
            else
            {
            	AddEquationToLog("{6} = 1.95*({7}*{8}){1}1/2{1}/{9} = 1.95*({10}*{11}){1}1/2{1}/{12} = {5}{13}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        	NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateYieldingCoefficientk_x),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.InternalDiameterd_i),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DiameterInternalb_i),
            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DiameterOveralld_o),
            d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Factor) },
            "ASI DG7 Table 7", 
            EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor, double d_i, double b_i, double d_o)
        {
            // Example: d_i = b_i = 100 and d_o = 120 give 1.95 * sqrt(10000) / 120 = 1.95 * 100 /
            // 120 = 1.625. When d_i equals b_i, the root is just d_i. No input is checked, so d_o
            // = 0 yields an infinite or NaN value, and a negative product makes Math.Sqrt return
            // NaN.
            double Result = TimesFactor * (1.95 * System.Math.Sqrt(d_i * b_i) / d_o);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, d_o, Result);
            }
            return Result;
        }
        
        public static double Calc(double d_i, double b_i, double d_o)
        {
            double Result = 1.95 * System.Math.Sqrt(d_i * b_i) / d_o;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_i, b_i, d_o, Result);
            }
            return Result;
        }
    }
}
