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
    /// An equation to calculate the embedment area of the shear lug according to AISC shear lug design guide.
    /// </summary>
    public class EqShearLugEmbedmentArea : EqEquation
    {

        /// <summary>
        /// An equation to calculate the embedment area of the shear lug according to AISC shear lug design guide.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="d_lug">Thickness of the shear lug.</param>
        /// <param name="b_lug">Width of the shear lug.</param>
        /// <returns>Embedment area of the shear lug.</returns>
        public static double Calc(double TimesFactor, double d_lug, double b_lug)
        {


            // Plain rectangle area. A lug 1.5 in thick and 10 in wide gives 15 in2, then scaled by
            // TimesFactor. A zero value for either dimension gives zero area.
            double __Result = TimesFactor * (d_lug * b_lug);

            if (IsLogginActive())
                WriteToLog(TimesFactor,d_lug,b_lug,__Result);
            

            return __Result;
        }


        /// <summary>
        /// An equation to calculate the embedment area of the shear lug according to AISC shear lug design guide.
        /// </summary>
        /// <param name="d_lug">Thickness of the shear lug.</param>
        /// <param name="b_lug">Width of the shear lug.</param>
        /// <returns>Embedment area of the shear lug.</returns>
        public static double Calc(double d_lug, double b_lug)
        {


            // Unfactored overload of the same product.
            double __Result = d_lug * b_lug;

            if (IsLogginActive())
                WriteToLog( 1, d_lug, b_lug, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double d_lug,double b_lug,double Result)
        {

            
			
			// Symbol 164 is the same index used for d_lug in EqShearLugCantileverEndMoment, so
			// both reports show the same name for the thickness. The result uses area formatting,
			// unlike the two length inputs.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(24),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureAISC360.DisplayName(164),
				    EquationNomenclatureAISC360.DisplayName(79),
				    d_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.aREA, "{2}[", "]{2}") },
					"DG1 Sec 3.5.2",
					EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(24),
                    EquationNomenclatureAISC360.DisplayName(164),
                    EquationNomenclatureAISC360.DisplayName(79),
                    d_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.lENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.aREA, "{2}[", "]{2}") },
                    "DG1 Sec 3.5.2",
					EQuationPriority.Low);
        }

    }
}
