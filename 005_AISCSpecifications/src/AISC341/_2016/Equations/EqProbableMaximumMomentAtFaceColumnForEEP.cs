using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// Moment at the column face: the plastic-hinge moment plus the hinge shear carried over the
    /// distance S_h to the face.
    /// </summary>
    public class EqProbableMaximumMomentAtFaceColumnForEEP : EqEquation
    {
        /// <summary>
        /// Writes the formula and then the substituted values into the report. Slots 0 to 5 of the
        /// argument array are layout tokens, so the equation values start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pr, double V_u, double S_h, double Result)
        {
            // When the factor applies, the log shows it as a leading multiplier, and every later
            // placeholder index moves up by one.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr), //6
                            TimesFactor.ToSmartString(), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_yb), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb), //9
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_e), //10
                            M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //11
                            V_u.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"), //12
                            S_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //14                            
                        },
                    "AISC 358 Eq. 6.8-1",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr), //6
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_yb), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_e), //9  
                            M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //10
                            V_u.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"), //11
                            S_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //13                            
                        },
                    "AISC 358 Eq. 6.8-1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates moment at the face of the column (M_f).
        /// </summary>
        /// <param name="M_pr">Probable maximum moment at the location for plastic hinging (kip-in)</param>
        /// <param name="V_u">Factored Shear at the location for plastic hinging (kip)</param>
        /// <param name="S_h">Distance from the column face to the plastic hinge location (in)</param>
        public static double Calc(double TimesFactor, double M_pr, double V_u, double S_h)
        {
            // Example: M_pr = 10000 kip-in, V_u = 50 kip, S_h = 12 in gives 10000 + 50*12 = 10600
            // kip-in, which is then scaled by TimesFactor.
            double Result = TimesFactor * (M_pr + V_u * S_h);

            // The result is worked out before this check, so turning logging off never changes the
            // returned value.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, M_pr, V_u, S_h, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculates moment at the face of the column (M_f).
        /// </summary>
        /// <param name="M_pr">Probable maximum moment at the location for plastic hinging (kip-in)</param>
        /// <param name="V_u">Factored Shear at the location for plastic hinging (kip)</param>
        /// <param name="S_h">Distance from the column face to the plastic hinge location (in)</param>
        public static double Calc(double M_pr, double V_u, double S_h)
        {
            // Same as the factored overload with a factor of 1.0. A zero or negative S_h adds
            // nothing or reduces the face moment.
            double Result = M_pr + V_u * S_h;

            if (IsLogginActive() == true)
            {
                // Passes 1.0 so the report uses the same writer as the factored overload.
                WriteToLog(1.0, M_pr, V_u, S_h, Result);
            }

            return Result;
        }
    }

}
