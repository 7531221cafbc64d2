using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

using AISCSpecifications.ACI318._2008;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC360._2010;
using ConnectionDesignFramework;
using AISCSpecifications;


namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// The required flexural strength of the shear lug, assumed to act as a cantilever beam embedded into the concrete pedestal.
    /// </summary>
    public class EqShearLugCantileverEndMoment : EqEquation
    {

        /// <summary>
        /// The required flexural strength of the shear lug, assumed to act as a cantilever beam embedded into the concrete pedestal.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="V">Required design shear load transferred through the lug.</param>
        /// <param name="G">Distance between the bearing plate and top of concrete pedestal</param>
        /// <param name="d_lug">Thickness of the lug.</param>
        /// <returns>The required design flexural strength of the lug in kip-in.</returns>
        public static double Calc(double TimesFactor, double V, double G, double d_lug)
        {


            // The lever arm is G plus half of d_lug. Example: V 50 kips, G 0.75 in and d_lug 1.5
            // in give 50*(0.75+0.75) = 75 kip-in. With G at zero the arm is only d_lug/2, so a
            // positive V still gives a positive moment.
            double __Result = TimesFactor * (V * (G + d_lug / 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor,V,G,d_lug,__Result);
            

            return __Result;
        }


        /// <summary>
        /// The required flexural strength of the shear lug, assumed to act as a cantilever beam embedded into the concrete pedestal.
        /// </summary>
        /// <param name="V">Required design shear load transferred through the lug.</param>
        /// <param name="G">Distance between the bearing plate and top of concrete pedestal</param>
        /// <param name="d_lug">Thickness of the lug.</param>
        /// <returns>The required design flexural strength of the lug in kip-in.</returns>
        public static double Calc(double V, double G, double d_lug)
        {


            // Unfactored overload. Its d_lug/2 term must match the factored one and the logged
            // text.
            double __Result = V * (G + d_lug / 2);

            if (IsLogginActive())
                WriteToLog( 1, V, G, d_lug, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double V,double G,double d_lug,double Result)
        {

            
			
			// The "/2" in both formats is literal report text mirroring d_lug / 2 in Calc. The
			// result is formatted as a moment, so its unit differs from the force and length
			// inputs.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9} + {10}/2)) = {7} * ({11}*({12} + {13}/2)) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(444),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureAISC360.DisplayName(753),
				    EquationNomenclatureAISC360.DisplayName(271),
				    EquationNomenclatureAISC360.DisplayName(164),
				    V.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
                    G.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
				    d_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}") },
					"DG1 p. 43",
					EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*({8} + {9}/2) = {10}*({11} + {12}/2) = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(444),
                    EquationNomenclatureAISC360.DisplayName(753),
                    EquationNomenclatureAISC360.DisplayName(271),
                    EquationNomenclatureAISC360.DisplayName(164),
                    V.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
                    G.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
                    d_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}") },
                    "DG1 p. 43",
					EQuationPriority.Low);
        }

    }
}
