using ConnectionDesignFramework.Design; using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Implements Equation K1-4 from HSS Manual p. 5-10.
    /// </summary>
    public class EqHSSRectFDTSideWallLocalYielding: EqEquation {

        /// <summary>
        /// Builds the logged K1-4 line. The first six array entries are markup tokens addressed as
        /// {0} to {5}, so symbols and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega,double F_y,double t,double k_dist,double N,double Result){
            if(EqEquation.MustApplyTimesFactor(TimesFactor)){
                // With the factor shown, TimesFactor takes {7} on both the symbolic and the
                // substituted side. That pushes the symbols to {8}-{12}, the numbers to {13}-{17}
                // and the result to {18}, and adding any entry shifts every later index.
                AddEquationToLog( "{6} = {7} * ({8}*2*{9}*{10}*(5*{11} + {12})) = {7} * ({13}*2*{14}*{15}*(5*{16} + {17})) = {5}{18}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),
                        TimesFactor.ToSmartString(DataType.CoefficientPrecision),
                        EquationNomenclatureAISC360.DisplayName(568),    //phi
                        EquationNomenclatureAISC360.DisplayName(258),        //F_y
                        EquationNomenclatureAISC360.DisplayName(697),        //t
                        EquationNomenclatureAISC360.DisplayName(345),        //k_dist
                        EquationNomenclatureAISC360.DisplayName(488),        // N
                        PhiOmega.ToSmartString(DataType.CoefficientPrecision),
                        F_y.ToSmartString(DataType.SmallStrength, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        k_dist.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-4"
                );
            }else{
                // Without the factor, every index is one lower than in the factored branch, so
                // keep the two arrays in step when changing either.
                AddEquationToLog( "{6} = {7}*2*{8}*{9}*(5*{10} + {11}) = {12}*2*{13}*{14}*(5*{15} + {16}) = {5}{17}{5}", new string[]{
                        "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(568),    //phi
                        EquationNomenclatureAISC360.DisplayName(258),        //F_y
                        EquationNomenclatureAISC360.DisplayName(697),        //t
                        EquationNomenclatureAISC360.DisplayName(345),        //k_dist
                        EquationNomenclatureAISC360.DisplayName(488),        // N
                        PhiOmega.ToSmartString(DataType.CoefficientPrecision),
                        F_y.ToSmartString(DataType.SmallStrength, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        k_dist.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-4"
                );
            }
        }

        /// <summary>
        /// Computes the result for the Equation K1-4 HSS Manual p. 5-10 with "times factor" support.
        /// </summary>
        /// <param name="TimesFactor"> Times Factor </param>
        /// <param name="PhiOmega"> phi or 1/omega </param>
        /// <param name="F_y"> User input F_y - Specified Minimum Yield Stress of HSS, ksi </param>
        /// <param name="t"> t </param>
        /// <param name="k_dist"> k_dist </param>
        /// <param name="N"> N </param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double PhiOmega,double F_y,double t,double k_dist,double N){
            // The constants 2 and 5 also appear in both log formats and must change together with
            // this line. Example: PhiOmega 1.0, F_y 46 ksi, t 0.5 in., k_dist 0.75 in. and N 4 in.
            // give 2*46*0.5*(3.75 + 4) = 356.5 kips. Inputs are not checked, so N = 0 still leaves
            // the 5*k_dist term.
            double Result = TimesFactor * (PhiOmega*2*F_y*t*(5*k_dist + N));
            // Logging runs after the result is computed and never alters the returned value.
            if(IsLogginActive()){ WriteToLog(TimesFactor, PhiOmega, F_y, t, k_dist,N, Result); }
            return Result;
        }

        /// <summary>
        /// Computes the result for the Equation K1-4 HSS Manual p. 5-10.
        /// </summary>
        /// <param name="PhiOmega"> phi or 1/omega </param>
        /// <param name="F_y"> User input F_y - Specified Minimum Yield Stress of HSS, ksi </param>
        /// <param name="t"> t </param>
        /// <param name="k_dist"> k_dist </param>
        /// <param name="N"> N </param>
        /// <returns></returns>
        public static double Calc(double PhiOmega,double F_y,double t,double k_dist,double N){
            double Result = PhiOmega*2*F_y*t*(5*k_dist + N);
            // Passes a factor of 1, which leaves the result unchanged; whether the factor is shown
            // in the log is left to MustApplyTimesFactor.
            if(IsLogginActive()){ WriteToLog(1, PhiOmega, F_y, t, k_dist,N, Result); }
            return Result;
        }     
    }
}
