/*
 * Gives a minimum cover plate thickness equal to t_fuc but never below 10 mm, optionally
 * multiplied by a factor. When logging is active, it records the working with its clause
 * references. The floor is built through GlobalUnitSystem so that it matches the unit t_fuc is
 * expressed in.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeCoverPlateMinimumThickness : EqEquation
    {
        /// <summary>
        /// The log text writes the floor as a literal "10.0" with "[mm]" units, whatever the active
        /// length unit is, while t_fuc and the result are formatted through ToSmartString.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_fuc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}, 10.0 {2}[mm]{2})) = {7} * (Max({9}, 10.0 {2}[mm]{2})) = {5}{10}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(310), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(313), t_fuc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
                    }, "Cl. F-2.2, SCI P358 p.185", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max({7}, 10.0 {2}[mm]{2}) = Max({8}, 10.0 {2}[mm]{2}) = {5}{9}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(310), Nomenclature.DisplayName(313), t_fuc.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Length, "{2}[","]{2}")
        			}, "Cl. F-2.2, SCI P358 p.185", EQuationPriority.Medium);
            }
        }

        public static double Calc( double TimesFactor, double t_fuc  )
        {

            // 10.0 * GlobalUnitSystem.Length.mm expresses 10 mm in the active length unit so it
            // can be compared with t_fuc. The factor is applied after the maximum, so a factor
            // below 1 can bring the result under 10 mm.
            var Result       = TimesFactor * MathEx.Max(t_fuc, 10.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,t_fuc,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Example: a t_fuc of 8 mm returns 10 mm, and a t_fuc of 12 mm returns 12 mm.
        /// </summary>
        public static double Calc( double t_fuc  )
        {

            var Result       = MathEx.Max(t_fuc, 10.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteToLog(1,t_fuc,Result);
            }
            return Result;
        }
    }
}
