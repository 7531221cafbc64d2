/*
 * Computes an eccentric bearing strength at bolt holes: a resistance factor times a coefficient C
 * times the smaller of the two strengths r_n1 and r_n2, optionally scaled by a further factor.
 * Calc evaluates the product first. If logging is active, WriteToLog then records the symbolic and
 * numeric forms under the p. 7-18 reference. The overload without a factor passes 1.0 to the log.
 */
using General.Core;
using MathExtensions;
using Design = ConnectionDesignFramework.Design;



namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEccentricBearingStrengthatBoltHoles : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double C, double r_n1, double r_n2, double Result)
        {
            // PhiOmega and C are formatted as plain numbers, while the two strengths and the
            // result carry force units.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*min({10}, {11})) = {7} * ({12}*{13}*min({14}, {15})) = {5}{16}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(101),EquationNomenclatureAISC360.DisplayName(645), EquationNomenclatureAISC360.DisplayName(646), PhiOmega.ToSmartString(), C.ToSmartString(),r_n1.ToSmartString(DataType.Force,"{2}[", "]{2}"), r_n2.ToSmartString(DataType.Force,"{2}[", "]{2}"), Result.ToSmartString(DataType.Force,"{2}[", "]{2}")}, "p. 7-18",Design.EQuationPriority.Medium) ;
            else      
                AddEquationToLog("{6} = {7}*{8}*min({9}, {10}) = {11}*{12}*min({13}, {14}) = {5}{15}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(101),EquationNomenclatureAISC360.DisplayName(645), EquationNomenclatureAISC360.DisplayName(646), PhiOmega.ToSmartString(), C.ToSmartString(),r_n1.ToSmartString(DataType.Force,"{2}[", "]{2}"), r_n2.ToSmartString(DataType.Force,"{2}[", "]{2}"), Result.ToSmartString(DataType.Force,"{2}[", "]{2}")}, "p. 7-18",Design.EQuationPriority.Medium);

        }




        /// <summary>
        /// Calculation of ΦR_n of eccentric bearing strength at bolt holes (p. 7-18)
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double C, double r_n1, double r_n2)
        {
            // Only the lower of r_n1 and r_n2 governs. For example, PhiOmega = 0.75, C = 2.5, r_n1
            // = 40 and r_n2 = 35 give 0.75 * 2.5 * 35 = 65.625, and TimesFactor then multiplies
            // the whole product.
            var result = (TimesFactor * (PhiOmega * C * MathEx.Min(r_n1, r_n2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, C, r_n1, r_n2, result);

            return result;
            
        }

        /// <summary>
        /// Calculation of ΦR_n of eccentric bearing strength at bolt holes (p. 7-18)
        /// </summary>
        public static double Calc(double PhiOmega, double C, double r_n1, double r_n2)
        {
            // This is the same product as the factored overload with an implicit factor of one.
            var result = (PhiOmega * C * MathEx.Min(r_n1, r_n2));

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, C, r_n1, r_n2, result);

            return result;

        }



    }
}
