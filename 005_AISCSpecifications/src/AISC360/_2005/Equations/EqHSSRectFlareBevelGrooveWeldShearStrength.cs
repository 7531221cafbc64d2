using System;
using ConnectionDesignFramework.Design; using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Implements the flare bevel groove weld shear strength from HSS Manual p. 5-25.
    /// </summary>
    public class EqHSSRectFlareBevelGrooveWeldShearStrength: EqEquation {

        /// <summary>
        /// Both log formats hard-code 2, 0.6 and the root of 2 exactly as Calc does. The divisor is
        /// written as 2 followed by 0.5 between {1} tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega,double F_EXX,double E_Throat,double L,double Result){
            if(EqEquation.MustApplyTimesFactor(TimesFactor)){
                // TimesFactor sits at {7} on both sides, which shifts the symbols to {8}-{11}, the
                // values to {12}-{15} and the result to {16}.
                AddEquationToLog( "{6} = {7} * ({8}*2*0.6*{9}*{10}*{11}/2{1}0.5{1}) = {7} * ({12}*2*0.6*{13}*{14}*{15}/2{1}0.5{1}) = {5}{16}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),
                        TimesFactor.ToSmartString(DataType.CoefficientPrecision),
                        EquationNomenclatureAISC360.DisplayName(568),    //phi
                        EquationNomenclatureAISC360.DisplayName(220),     //F_EXX_
                        EquationNomenclatureAISC360.DisplayName(203),    //E_Throat_
                        EquationNomenclatureAISC360.DisplayName(356),    //L_
                        PhiOmega.ToSmartString(DataType.CoefficientPrecision),
                        F_EXX.ToSmartString(DataType.SmallStrength, "{2}[", "]{2}"),
                        E_Throat.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        L.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "HSS Manual p. 5-25"
                );
            }else{
                // Without the factor, every index drops by one from the factored branch, so keep
                // both arrays in the same order.
                AddEquationToLog( "{6} = {7}*2*0.6*{8}*{9}*{10}/2{1}0.5{1} = {11}*2*0.6*{12}*{13}*{14}/2{1}0.5{1} = {5}{15}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(568),    //phi
                        EquationNomenclatureAISC360.DisplayName(220),     //F_EXX_
                        EquationNomenclatureAISC360.DisplayName(203),    //E_Throat_
                        EquationNomenclatureAISC360.DisplayName(356),    //L_
                        PhiOmega.ToSmartString(DataType.CoefficientPrecision),
                        F_EXX.ToSmartString(DataType.SmallStrength, "{2}[", "]{2}"),
                        E_Throat.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        L.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "HSS Manual p. 5-25"
                );
            }
        }

        /// <summary>
        /// Computes the flare bevel groove weld shear strength (HSS Manual p. 5-25) with "times factor" support.
        /// </summary>
        /// <param name="TimesFactor"> Times Factor </param>
        /// <param name="PhiOmega"> phi or 1/omega </param>
        /// <param name="F_EXX"> Filler metal classification strength, ksi </param>
        /// <param name="E_Throat"> Effective flare bevel groove weld throat, in. </param>
        /// <param name="L"> Weld length, in. </param>
        /// <returns> Shear strength of the two flare bevel groove welds, kips </returns>
        public static double Calc(double TimesFactor, double PhiOmega,double F_EXX,double E_Throat,double L){
            // The 2 counts the two welds named in the return doc, and Math.Pow(2,0.5) is about
            // 1.4142. Example: PhiOmega 0.75, F_EXX 70 ksi, E_Throat 0.25 in. and L 6 in. give
            // 0.75*2*0.6*70*0.25*6/1.4142 ≈ 66.8 kips.
            double Result = TimesFactor * (PhiOmega*2*0.6*F_EXX*E_Throat*L/Math.Pow(2,0.5));
            if(IsLogginActive()){ WriteToLog(TimesFactor, PhiOmega, F_EXX, E_Throat, L, Result); }
            return Result;
        }

        /// <summary>
        /// Computes the flare bevel groove weld shear strength (HSS Manual p. 5-25).
        /// </summary>
        /// <param name="PhiOmega"> phi or 1/omega </param>
        /// <param name="F_EXX"> Filler metal classification strength, ksi </param>
        /// <param name="E_Throat"> Effective flare bevel groove weld throat, in. </param>
        /// <param name="L"> Weld length, in. </param>
        /// <returns> Shear strength of the two flare bevel groove welds, kips </returns>
        public static double Calc(double PhiOmega,double F_EXX,double E_Throat,double L){
            // No input is checked. An L or E_Throat of zero gives zero strength, and negative
            // values keep their sign.
            double Result = PhiOmega*2*0.6*F_EXX*E_Throat*L/Math.Pow(2,0.5);
            // Passes a factor of 1, which leaves the result unchanged.
            if(IsLogginActive()){ WriteToLog(1, PhiOmega, F_EXX, E_Throat, L, Result); }
            return Result;
        }     
    }
}
