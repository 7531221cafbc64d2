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
    /// An equation to calculate the tension strength of anchor group reinforcement.
    /// </summary>
    public class EqGroupAnchorReinforcementStrength : EqEquation
    {

        /// <summary>
        /// An equation to calculate the tension strength of anchor group reinforcement.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="n_rebar">Number of anchor rebar.</param>
        /// <param name="A_s">Effective cross-sectional area of anchor rebar.</param>
        /// <param name="F_y">Specified yield strength of anchor rebar.</param>
        /// <returns>Design strength of anchor group reinforcement in kips.</returns>
        public static double Calc(double TimesFactor, int n_rebar, double A_s, double F_y)
        {


            // The 0.75 is a fixed factor built into the formula, not a parameter. With 4 bars of
            // 0.44 in2 at 60 ksi the result is 0.75*4*0.44*60 = 79.2 kips, then scaled by
            // TimesFactor.
            double __Result = TimesFactor * (0.75 * n_rebar * A_s * F_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor,n_rebar,A_s,F_y,__Result);
            

            return __Result;
        }


        /// <summary>
        /// An equation to calculate the tension strength of anchor group reinforcement.
        /// </summary>
        /// <param name="n_rebar">Number of anchor rebar.</param>
        /// <param name="A_s">Effective cross-sectional area of anchor rebar.</param>
        /// <param name="F_y">Specified yield strength of anchor rebar.</param>
        /// <returns>Design strength of anchor group reinforcement in kips.</returns>
        public static double Calc( int n_rebar, double A_s, double F_y)
        {


            // Same expression without the outer factor. The 0.75 must match the overload above and
            // the logged text.
            double __Result = 0.75 * n_rebar * A_s * F_y;

            if (IsLogginActive())
                WriteToLog( 1, n_rebar, A_s, F_y, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,int n_rebar,double A_s,double F_y,double Result)
        {

            
			
			// The literal 0.75 in both format strings is plain text. It must be changed by hand
			// along with the constant in Calc. Both listed sections are cited for the one result.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.75*{8}*{9}*{10}) = {7} * (0.75*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(74),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureACI318.DisplayName(59),
				    EquationNomenclatureACI318.DisplayName(5),
				    EquationNomenclatureACI318.DisplayName(31),
				    Convert.ToString(n_rebar),
                    A_s.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
				    F_y.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"Sec. D.5.2.9, D.6.2.9");
			else
				AddEquationToLog("{6} = 0.75*{7}*{8}*{9} = 0.75*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(74),
                    EquationNomenclatureACI318.DisplayName(59),
                    EquationNomenclatureACI318.DisplayName(5),
                    EquationNomenclatureACI318.DisplayName(31),
                    Convert.ToString(n_rebar),
                    A_s.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
                    "Sec. D.5.2.9, D.6.2.9");
        }

    }
}
