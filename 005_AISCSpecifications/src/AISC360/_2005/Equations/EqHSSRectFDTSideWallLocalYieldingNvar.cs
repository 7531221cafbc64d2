using ConnectionDesignFramework.Design; using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Implements Equation K1-6 from HSS Manual p. 5-10.
    /// </summary>
    public class EqHSSRectFDTSideWallLocalYieldingNvar: EqEquation {

        /// <summary>
        /// N is logged as a Dimension rather than a Force, because this equation yields a bearing
        /// length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_fb,double Result){
            if(EqEquation.MustApplyTimesFactor(TimesFactor)){
                // TimesFactor appears twice at {7}, on the symbolic and the substituted side.
                AddEquationToLog( "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        TimesFactor.ToSmartString(DataType.CoefficientPrecision),
                        EquationNomenclatureAISC360.DisplayName(711),
                        t_fb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")
                    }, "");
            }else{
                AddEquationToLog( "{6} = {7} = {5}{9}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        EquationNomenclatureAISC360.DisplayName(711),
                        t_fb.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")
                    }, "");
            }
        }

        /// <summary>
        /// Computes the result for the Equation K1-6 HSS Manual p. 5-10 with "times factor" support.
        /// </summary>
        /// <param name="TimesFactor"> Times Factor </param>
        /// <param name="t_fb">t_fb</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor,double t_fb){
            // N is t_fb scaled by the factor. For example, t_fb of 0.5 in. with a factor of 2
            // gives N = 1.0 in.
            double Result = TimesFactor * t_fb;
            if(IsLogginActive()){ WriteToLog(TimesFactor, t_fb,Result); }
            return Result;
        }

        /// <summary>
        /// Computes the result for the Equation K1-6 HSS Manual p. 5-10
        /// </summary>
        /// <param name="t_fb">t_fb</param>
        /// <returns></returns>
        public static double Calc(double t_fb){
            // Without a factor, N equals t_fb unchanged, so any value, including zero or a
            // negative one, passes straight through.
            double Result = t_fb;
            if(IsLogginActive()){ WriteToLog(1, t_fb,Result); }
            return Result;
        }     
    }
}
