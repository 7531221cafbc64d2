/*
 * Picks the governing plate width B_bp as the smaller of an effective width and a dimensional
 * width, optionally scaled by a factor. When logging is active, it writes the min(...) expression
 * with symbols and values. Each overload takes the minimum through MathEx.Min, applies the factor
 * if one is given, and then logs the same inputs and result. Entries are written with an empty
 * reference string and medium priority.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public  class EqBasePlateTransversalDesignDim : EqEquation
    {
        
        
        /// <summary>
        /// Both templates print the comparison as min(a, b) instead of the chosen value alone, so a
        /// reader of the log can see which input governed. The factored variant wraps the whole min
        /// in "{7} * (...)", which moves each value placeholder up by one.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double B_bpEff, double B_bpDim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp_dim),
                        B_bpEff.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        B_bpDim.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp_dim),
                        B_bpEff.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        B_bpDim.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.Medium);

        }

        
        public static double Calc(double TimesFactor, double B_bpEff, double B_bpDim)
        {
            // Example: B_bpEff = 14 and B_bpDim = 12 give min = 12, and a factor of 1.2 then gives
            // 14.4. The factor is applied after the smaller value is chosen, so it never changes
            // which input is selected.
            double B_bp = TimesFactor*MathEx.Min(B_bpEff, B_bpDim);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_bpEff, B_bpDim, B_bp);
            }

            return B_bp;
        }
        public static double Calc(double B_bpEff, double B_bpDim)
        {
            // This is the unfactored minimum; 1.0 is sent to the log so the factor-free template
            // can apply.
            double B_bp = MathEx.Min(B_bpEff, B_bpDim);

            if (IsLogginActive())
            {
                WriteToLog(1.0d, B_bpEff, B_bpDim, B_bp);
            }

            return B_bp;
        }
        
    }
}
