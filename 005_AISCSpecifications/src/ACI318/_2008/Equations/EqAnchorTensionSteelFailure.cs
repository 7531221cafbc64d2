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
    /// Equation for calculating the tension strength of anchors based on steel strength.
    /// </summary>
    public class EqAnchorTensionSteelFailure : EqEquation
    {

        /// <summary>
        /// An equation to calculate the tension strength of anchors based on steel strength.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="n_anchor">Number of anchors.</param>
        /// <param name="A_seN">Effective cross-sectional area of an anchor in tension, in2</param>
        /// <param name="f_uta">Measured tensile strength of anchor steel.</param>
        /// <returns>The force that can be taken by the steel anchors in axial tension in kip.</returns>
        public static double Calc(double TimesFactor, double phi, int n_anchor, double A_seN, double f_uta)
        {


            // Design steel strength of the whole anchor group. With phi 0.75, 4 anchors, A_seN
            // 0.606 in2 and f_uta 58 ksi this gives 0.75*4*0.606*58 = 105.44 kips before
            // TimesFactor. A zero anchor count or zero area gives zero strength, not an error.
            double __Result = TimesFactor * (phi * n_anchor * A_seN * f_uta);

            // The report entry is built only while logging is active. The returned value is the
            // same either way.
            if (IsLogginActive())
                WriteToLog(TimesFactor,phi,n_anchor,A_seN,f_uta,__Result);
            

            return __Result;
        }


        /// <summary>
        /// An equation to calculate the tension strength of anchors based on steel strength.
        /// </summary>
        /// <param name="phi">Strength reduction factor.</param>
        /// <param name="n_anchor">Number of anchors.</param>
        /// <param name="A_seN">Effective cross-sectional area of an anchor in tension, in2</param>
        /// <param name="f_uta">Measured tensile strength of anchor steel.</param>
        /// <returns>The force that can be taken by the steel anchors in axial tension in kip.</returns>
        public static double Calc(double phi, int n_anchor, double A_seN, double f_uta)
        {


            // Same product as the overload above, without the outer factor.
            double __Result = phi * n_anchor * A_seN * f_uta;

            if (IsLogginActive())
                WriteToLog( 1, phi, n_anchor, A_seN, f_uta, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double phi,int n_anchor,double A_seN,double f_uta,double Result)
        {

            
			
			// The first six array entries are fixed report tokens addressed as {0} to {5}, so
			// symbols and values start at {6}. Adding or removing an entry shifts every later
			// index in the format string. The factored form is written only when
			// MustApplyTimesFactor accepts the factor.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(73),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureACI318.DisplayName(68),
				    EquationNomenclatureACI318.DisplayName(53),
				    EquationNomenclatureACI318.DisplayName(7),
				    EquationNomenclatureACI318.DisplayName(30),
                    phi.ToSmartString(DataType.nONE),
				    Convert.ToString(n_anchor),
                    A_seN.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
					f_uta.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"Eq. D-3");
			else
				AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(73),
                    EquationNomenclatureACI318.DisplayName(68),
                    EquationNomenclatureACI318.DisplayName(53),
                    EquationNomenclatureACI318.DisplayName(7),
                    EquationNomenclatureACI318.DisplayName(30),
                    phi.ToSmartString(DataType.nONE),
                    Convert.ToString(n_anchor),
                    A_seN.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
                    f_uta.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
                    "Eq. D-3");
        }

    }
}
