/*
 * Computes a moment in a tab or gusset plate as the force P_rc times the eccentricity e divided by
 * two, optionally scaled by a factor. Calc evaluates the result first. Only if logging is active
 * does it then log the symbolic and numeric expression, with force, length and moment units, under
 * the Design Guide 24 reference.
 */
using General.Core;
using Design = ConnectionDesignFramework.Design;





namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEccentricTabPlateAndGussetMoment : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double P_rc, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/2) = {7} * ({10}*{11}/2) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(466), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(548), EquationNomenclatureAISC360.DisplayName(188),P_rc.ToSmartString(DataType.Force,"{2}[", "]{2}"), e.ToSmartString(DataType.Length,"{2}[", "]{2}"),Result.ToSmartString(DataType.MomentOfForce,"{2}[", "]{2}") }, "DG. 24 Sec. 5.2", Design.EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}/2 = {9}*{10}/2 = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(466), EquationNomenclatureAISC360.DisplayName(548), EquationNomenclatureAISC360.DisplayName(188),P_rc.ToSmartString(DataType.Force,"{2}[", "]{2}"), e.ToSmartString(DataType.Length,"{2}[", "]{2}"),Result.ToSmartString(DataType.MomentOfForce,"{2}[", "]{2}") }, "DG. 24 Sec. 5.2", Design.EQuationPriority.High);

        }




        /// <summary>
        ///  Calculation of moment in the gusset plate (AISC Design Guide 24, Sec. 5.2)
        /// </summary>
        public static double Calc(double TimesFactor, double P_rc, double e)
        {
            // For example, P_rc = 100 and e = 3 give 100 * 3 / 2 = 150, and a TimesFactor of 0.5
            // then gives 75. A negative P_rc or e gives a negative moment, which is returned as
            // is.
            var result = (TimesFactor * (P_rc * e / 2.0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, P_rc, e, result);

            return result;
        }

        /// <summary>
        ///  Calculation of moment in the gusset plate (AISC Design Guide 24, Sec. 5.2)
        /// </summary>
        public static double Calc( double P_rc, double e)
        {
            // This result is unfactored. The log call supplies 1.0, and MustApplyTimesFactor
            // chooses which template is written.
            var result =  P_rc * e / 2.0;

            if (IsLogginActive())
                WriteToLog(1.0, P_rc, e, result);

            return result;
        }

    }
}
