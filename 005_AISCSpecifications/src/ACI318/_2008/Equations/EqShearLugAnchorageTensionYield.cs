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
    /// An equation to calculate the design yielding tensile strength of a shear lug anchorage according to AISC360-10. 
    /// </summary>
    public class EqShearLugAnchorageTensionYield : EqEquation
    {

        /// <summary>
        /// An equation to calculate the design yielding tensile strength of a shear lug anchorage according to AISC360-10. 
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="n_anchor">Number of anchors.</param>
        /// <param name="A_seN">Effective cross-sectional area of an anchor in tension.</param>
        /// <param name="F_y">Specified minimum yield stress of the anchors.</param>
        /// <returns>Design yielding tensile strength of a shear lug anchorage.</returns>
        public static double Calc(double TimesFactor, double n_anchor, double A_seN, double F_y)
        {


            // The product carries no strength reduction factor; TimesFactor is the only
            // multiplier. With 4 anchors of 0.606 in2 and F_y 36 ksi the result is 4*0.606*36 =
            // 87.26 kips.
            double __Result = TimesFactor * (n_anchor * A_seN * F_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor,n_anchor,A_seN,F_y,__Result);
            

            return __Result;
        }


        /// <summary>
        /// An equation to calculate the design yielding tensile strength of a shear lug anchorage according to AISC360-10. 
        /// </summary>
        /// <param name="n_anchor">Number of anchors.</param>
        /// <param name="A_seN">Effective cross-sectional area of an anchor in tension.</param>
        /// <param name="F_y">Specified minimum yield stress of the anchors.</param>
        /// <returns>Design yielding tensile strength of a shear lug anchorage.</returns>
        public static double Calc(double n_anchor, double A_seN, double F_y)
        {


            // n_anchor is a double here, unlike the int count in EqAnchorTensionSteelFailure, so
            // fractional counts pass through unchanged.
            double __Result = n_anchor * A_seN * F_y;

            if (IsLogginActive())
                WriteToLog( 1, n_anchor, A_seN, F_y, __Result);


            return __Result;
        }
        


        private static void WriteToLog(double TimesFactor,double n_anchor,double A_seN,double F_y,double Result)
        {

            
			
			// These entries use the AISC360 nomenclature rather than ACI318. They are logged with
			// Receding priority and no section reference. The count is formatted as a unitless
			// number rather than with Convert.ToString.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(523),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureAISC360.DisplayName(490),
				    EquationNomenclatureAISC360.DisplayName(32),
				    EquationNomenclatureAISC360.DisplayName(258),
				    n_anchor.ToSmartString(DataType.nONE),
                    A_seN.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
				    F_y.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"",
					EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(523),
                    EquationNomenclatureAISC360.DisplayName(490),
                    EquationNomenclatureAISC360.DisplayName(32),
                    EquationNomenclatureAISC360.DisplayName(258),
                    n_anchor.ToSmartString(DataType.nONE),
                    A_seN.ToSmartString(DataType.aREA, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.sTRENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
                    "",
					EQuationPriority.Low);
        }

    }
}
