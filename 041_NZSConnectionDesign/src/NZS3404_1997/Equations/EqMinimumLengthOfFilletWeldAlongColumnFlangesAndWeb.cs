/*
 * Computes a minimum fillet weld length as the smaller of 4*(b_s - 15 mm) and 4*(d_s - 15 mm),
 * optionally multiplied by a factor. The 15 mm offset is built from GlobalUnitSystem.Length.mm, so
 * b_s and d_s must already be in the program's internal length unit, and the result comes out in
 * that unit. Each Calc computes the value and, when logging is active, passes the inputs and
 * result to WriteToLog, which formats them as lengths.
 */
using Bentley.Structural.Units;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumLengthOfFilletWeldAlongColumnFlangesAndWeb : EqEquation
    {
        /// <summary>
        /// The log writes the 15 mm constant literally in mm, while ToSmartString formats the
        /// values as lengths. The multiplier appears in the text only when MustApplyTimesFactor
        /// accepts it.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_s, double d_s, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(4.0*({8} - 15 {2}[mm]{2}), 4.0*({9} - 15 {2}[mm]{2}))) = {7} * (Min(4.0*({10} - 15 {2}[mm]{2}), 4.0*({11} - 15 {2}[mm]{2}))) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(317),
            TimesFactor.ToSmartString(),
            NomenclatureMembers.DisplayName(86),
                        NomenclatureMembers.DisplayName(150),
                         b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                         d_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                         "", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = Min(4.0*({7} - 15 {2}[mm]{2}), 4.0*({8} - 15 {2}[mm]{2})) = Min(4.0*({9} - 15 {2}[mm]{2}), 4.0*({10} - 15 {2}[mm]{2})) = {5}{11}{5}",
                new string[]
                {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                    NomenclatureMembers.DisplayName(317),
                    NomenclatureMembers.DisplayName(86),
                    NomenclatureMembers.DisplayName(150),  
                    b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                     d_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                     "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double b_s, double d_s)
        {
            // Example: b_s = 100 mm and d_s = 200 mm give Min(4*85, 4*185) = 340 mm. A dimension
            // under 15 mm gives a negative length.
            var result = TimesFactor * MathEx.Min(4.0 * (b_s - 15.0 * GlobalUnitSystem.Length.mm), 4.0 * (d_s - 15.0 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_s, d_s, result);
            return result;
        }
        public static double Calc(double b_s, double d_s)
        {
            var result = MathEx.Min(4.0 * (b_s - 15.0 * GlobalUnitSystem.Length.mm), 4.0 * (d_s - 15.0 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
                WriteToLog(1, b_s, d_s, result);
            return result;
        }
    }
}
