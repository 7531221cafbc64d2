/*
 * Turns the moment M_n into a force by multiplying it by PhiOmega and dividing by the eccentricity
 * e, optionally scaled by a multiplier. It logs at high priority while logging is active, and both
 * overloads return the value computed before the log is written.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqFlexuralLocalBuckling : EqEquation
    {
        #region Methods
        /// <summary>
        /// The log formats M_n as a moment, e as a length and the result as a force, so the units
        /// shown follow moment ÷ length. PhiOmega is printed without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_n, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(0),
                    EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(448), EquationNomenclatureAISC360.DisplayName(188),
                    PhiOmega.ToSmartString(0), M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 9-7", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(448), EquationNomenclatureAISC360.DisplayName(188),
                    PhiOmega.ToSmartString(0), M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 9-7", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega, double M_n, double e)
        {
            // Example (kN, m): PhiOmega = 0.9, M_n = 50, e = 0.1 gives 0.9·50 / 0.1 = 450 kN. An e
            // of 0 is not checked, so the division yields infinity, or NaN when M_n is also 0.
            double Result = TimesFactor * (PhiOmega * M_n / e);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, M_n, e, Result);
            }

            return Result;
        }

        /// <summary>
        /// Same value as the factored overload with TimesFactor = 1, and it is logged with that
        /// factor.
        /// </summary>
        public static double Calc(double PhiOmega, double M_n, double e)
        {
            double Result = PhiOmega * M_n / e;

            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, M_n, e, Result);
            }

            return Result;
        }
        #endregion
    }
}
