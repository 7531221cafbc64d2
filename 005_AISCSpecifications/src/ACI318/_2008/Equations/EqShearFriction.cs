using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

using AISCSpecifications.ACI318._2008;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC360._2010;
using ConnectionDesignFramework;
using System.Linq;
using AISCSpecifications;


namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Calculates the shear friction resistance according to ACI318-08.
    /// </summary>
    public class EqShearFriction : EqEquation
    {

        /// <summary>
        /// Calculates the shear friction resistance according to ACI318-08.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="mu">Coefficient of friction.</param>
        /// <param name="P_u">Pull-out strength in tension of a single anchor in cracked concrete, in kip.</param>
        /// <param name="fp_c">Compressive strength of concrete.</param>
        /// <param name="A_c">Area of concrete section resisting shear transfer.</param>
        /// <returns>Shear friction resistance in kips.</returns>
        public static double Calc(double TimesFactor, double phi, double mu, double P_u, double fp_c, double A_c)
        {


            // The friction term phi*mu*P_u is capped by 0.2*fp_c*A_c, as the logged min(...)
            // shows. Example: phi 0.75, mu 0.55 and P_u 100 kips give 41.25 kips, while fp_c 4 ksi
            // and A_c 50 in2 give a cap of 40 kips, so 40 kips is returned before TimesFactor. The
            // cap only limits from above, so a zero P_u gives zero.
            double __Result = TimesFactor * MathEx.Min(phi * mu * P_u, 0.2 * fp_c * A_c);

            if (IsLogginActive())
                WriteToLog(TimesFactor,phi,mu,P_u,fp_c,A_c,__Result);
            

            return __Result;
        }


        /// <summary>
        /// Calculates the shear friction resistance according to ACI318-08.
        /// </summary>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="mu">Coefficient of friction.</param>
        /// <param name="P_u">Pull-out strength in tension of a single anchor in cracked concrete, in kip.</param>
        /// <param name="fp_c">Compressive strength of concrete.</param>
        /// <param name="A_c">Area of concrete section resisting shear transfer.</param>
        /// <returns>Shear friction resistance in kips.</returns>
        public static double Calc(double phi, double mu, double P_u, double fp_c, double A_c)
        {


            // Same capped expression as the factored overload; the two must change together.
            double __Result = MathEx.Min(phi * mu * P_u, 0.2 * fp_c * A_c);

            if (IsLogginActive())
                WriteToLog( 1, phi, mu, P_u, fp_c, A_c, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double phi,double mu,double P_u,double fp_c,double A_c,double Result)
        {

            
			
			// Five symbols feed {8} to {12} and five values feed {13} to {17}, in the same order
			// as the arguments. The 0.2 is literal text in both formats and must track the
			// constant in Calc.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (min({8}*{9}*{10}, 0.2*{11}*{12})) = {7} * (min({13}*{14}*{15}, 0.2*{16}*{17})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(82),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureACI318.DisplayName(68),
				    EquationNomenclatureACI318.DisplayName(52),
				    EquationNomenclatureACI318.DisplayName(67),
				    EquationNomenclatureACI318.DisplayName(33),
				    EquationNomenclatureACI318.DisplayName(2),
                    phi.ToSmartString(DataType.nONE),
                    mu.ToSmartString(DataType.nONE),
					P_u.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
					fp_c.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
					A_c.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"DG1 Sec 3.5.1");
			else
				AddEquationToLog("{6} = min({7}*{8}*{9}, 0.2*{10}*{11}) = min({12}*{13}*{14}, 0.2*{15}*{16}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(82),
                    EquationNomenclatureACI318.DisplayName(68),
                    EquationNomenclatureACI318.DisplayName(52),
                    EquationNomenclatureACI318.DisplayName(67),
                    EquationNomenclatureACI318.DisplayName(33),
                    EquationNomenclatureACI318.DisplayName(2),
                    phi.ToSmartString(DataType.nONE),
                    mu.ToSmartString(DataType.nONE),
                    P_u.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
                    fp_c.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
                    A_c.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
                    "DG1 Sec 3.5.1");
        }

    }
}
