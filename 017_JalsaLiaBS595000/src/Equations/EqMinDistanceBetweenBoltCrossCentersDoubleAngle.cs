/*
 * Computes the minimum cross-centre distance between bolts for a double angle as 100 mm plus the
 * web thickness t_w, optionally scaled, and logs names and values when logging is active. The 100
 * mm is converted through GlobalUnitSystem.Length.mm so that it adds to t_w in the same internal
 * length unit.
 */
using Bentley.Structural.Units;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: 100 mm + t_w
    /// </summary>
    public class EqMinDistanceBetweenBoltCrossCentersDoubleAngle : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_w,
            double Result)
        {
            // Both branches print the literal 100 mm text next to the web thickness name and
            // value, whatever the internal unit.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * " +
                    "(100 {2}[mm]{2} + {8}) = {7} * " +
                    "(100 {2}[mm]{2} + {9}) = {5}" +
                    "{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MinimumSBetweenBolts),
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.WebThicknessOnConnectedLeg),
                        t_w.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                            "BCSA-JSCSC p11");
            }
            else
            {
                AddEquationToLog("{6} = 100 {2}[mm]{2} + {7} = 100 {2}[mm]" +
                    "{2} + {8} = {5}" +
                    "{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MinimumSBetweenBolts),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.WebThicknessOnConnectedLeg),
                        t_w.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p11");
            }
        }

        public static double Calc(double TimesFactor, double t_w)
        {
            // The factor multiplies the whole sum: t_w = 10 mm and factor 1.1 give 121 mm, not 100
            // + 11 = 111 mm.
            var Result = TimesFactor * (100.0 * GlobalUnitSystem.Length.mm +
                t_w);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_w, Result);
            return Result;
        }
        
        public static double Calc(double t_w)
        {
            // t_w = 10 mm gives 110 mm; a zero t_w leaves just the 100 mm base.
            var Result = 100.0 * GlobalUnitSystem.Length.mm + t_w;
            if (IsLogginActive()) WriteToLog(1.0, t_w, Result);
            return Result;
        }
    }
}
