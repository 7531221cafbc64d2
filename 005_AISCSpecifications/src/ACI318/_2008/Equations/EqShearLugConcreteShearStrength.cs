using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

using AISCSpecifications.ACI318._2008;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC360._2010;
using ConnectionDesignFramework;
using System;
using AISCSpecifications;


namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// An equation to calculate the design shear strength of the concrete shear lug according to AISC shear lug design guide.
    /// </summary>
    public class EqShearLugConcreteShearStrength : EqEquation
    {

        /// <summary>
        /// An equation to calculate the design shear strength of the concrete shear lug according to AISC shear lug design guide.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="f_c">Specified compressive strength of concrete.</param>
        /// <param name="A_v">Shear area of the concrete front edge distance</param>
        /// <returns>Design shear strength of the lug in kips.</returns>
        public static double Calc(double TimesFactor, double phi, double f_c, double A_v)
        {


            // f_c is divided by 1 psi to get a plain number, square-rooted, then multiplied back
            // by 1 psi. This keeps the root correct whatever stress unit the unit system holds
            // internally. Example: phi 0.75 and f_c 4000 psi give 4*0.75*63.25 = 189.7 psi; times
            // A_v 100 in2 this is about 18,970 lb, or 18.97 kips. A negative f_c gives NaN from
            // Math.Sqrt.
            double __Result = TimesFactor * (4 * phi * Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In * A_v);

            if (IsLogginActive())
                WriteToLog(TimesFactor,phi,f_c,A_v,__Result);
            

            return __Result;
        }


        /// <summary>
        /// An equation to calculate the design shear strength of the concrete shear lug according to AISC shear lug design guide.
        /// </summary>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="f_c">Specified compressive strength of concrete.</param>
        /// <param name="A_v">Shear area of the concrete front edge distance</param>
        /// <returns>Design shear strength of the lug in kips.</returns>
        public static double Calc(double phi, double f_c, double A_v)
        {


            // This overload must keep the same psi normalisation as the factored one. Taking the
            // root of f_c directly would give a result that changes with the active unit system.
            double __Result = 4 * phi * Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In * A_v;

            if (IsLogginActive())
                WriteToLog( 1, phi, f_c, A_v, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double phi,double f_c,double A_v,double Result)
        {

            
			
			// The square root is written as the power 1/2 enclosed by the {1} token. The psi units
			// in both formats are literal text matching the normalisation in Calc.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (4*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{10}) = {7} * (4*{11}*({12}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(761),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureAISC360.DisplayName(560),
				    EquationNomenclatureAISC360.DisplayName(214),
				    EquationNomenclatureAISC360.DisplayName(36),
				    phi.ToSmartString(DataType.nONE),
                    f_c.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
				    A_v.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"DG1 Sec 3.5.2",
					EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 4*{7}*({8}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{9} = 4*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1} {2}[psi]{2}*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
					EquationNomenclatureAISC360.DisplayName(761),
                    EquationNomenclatureAISC360.DisplayName(560),
                    EquationNomenclatureAISC360.DisplayName(214),
                    EquationNomenclatureAISC360.DisplayName(36),
                    phi.ToSmartString(DataType.nONE),
                    f_c.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
                    A_v.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
                    "DG1 Sec 3.5.2",
					EQuationPriority.Low);
        }

    }
}
