/*
 * Computes a concrete shear strength as 4 times phi times the square root of f_c in psi, times one
 * psi, times A_v, optionally scaled by a times factor. When logging is active, both symbolic and
 * numeric forms are logged. Each Calc overload computes its result, then calls WriteToLog with the
 * inputs and that result. The factor-free overload passes 1, leaving MustApplyTimesFactor to
 * choose between the wrapped and the plain template.
 */
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Concrete Shear Strength equation</summary>
    public class EqShearLugConcreteShearStrength : EqEquation
    {
        /// <summary>
        /// The six leading tokens fill {0} to {5}, and the following names and values fill {6}
        /// onward. Any extra argument shifts every later index in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_c, double A_v, double Result)
        {            
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template shows the division by 1 psi and the multiplication by 1 psi
                // literally, and the exponent 1/2 is enclosed by placeholder {1}. It must stay in
                // step with the unit handling in Calc.
                AddEquationToLog("{6} = {7} * (4*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{10}) = {7} * (4*{11}*({12}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(92),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(82),
                        NomenclatureBasePlate.DisplayName(38),
                        NomenclatureBasePlate.DisplayName(5),
                        phi.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 4*{7}*({8}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{9} = 4*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(92),
                        NomenclatureBasePlate.DisplayName(82),
                        NomenclatureBasePlate.DisplayName(38),
                        NomenclatureBasePlate.DisplayName(5),
                        phi.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.High);
            }
        }  

        /// <summary>
        /// Calculates the EqShearLugConcreteShearStrength
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phi, double f_c, double A_v)
        {                      
            // Dividing f_c by one psi (one lb per square inch in the global unit system) gives a
            // plain number before the square root, and multiplying by one psi restores stress
            // units. Example: f_c 3600 psi, phi 0.6 and A_v 10 in² give 4*0.6*60 psi*10 in² = 1440
            // lb. A negative f_c makes Math.Sqrt return NaN.
            double result = TimesFactor * (4 * phi * Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.lb/GlobalUnitSystem.Length.In/GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb/GlobalUnitSystem.Length.In/GlobalUnitSystem.Length.In * A_v);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_c, A_v, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugConcreteShearStrength</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double phi, double f_c, double A_v)
        {                      
            // Same expression without the factor. It is written out again rather than delegated,
            // so both copies must change together.
            double result = 4 * phi * Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.lb/GlobalUnitSystem.Length.In/GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb/GlobalUnitSystem.Length.In/GlobalUnitSystem.Length.In * A_v;
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(1, phi, f_c, A_v, result);
            
            return result;
        }
    }
}
