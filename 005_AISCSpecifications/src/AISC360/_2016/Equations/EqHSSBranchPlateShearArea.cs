/*
 * Computes a shear area as t multiplied by twice t_p plus twice B_e, optionally scaled by a
 * factor. When logging is on, it logs the worked formula under the label Eq. J4-3. The factor-free
 * overload sends 1.0 to WriteToLog as the factor, so both overloads feed the logger through the
 * same path and signature.
 */
using System.CodeDom;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqHSSBranchPlateShearArea : EqEquation
    {
        #region Methods

        /// <summary>
        /// The three inputs are printed with DataType.Length and the result with DataType.Area. The
        /// displayed formula keeps the same grouping as the code: t times the bracketed sum.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t, double t_p, double B_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(2*{9} + 2*{10})) = {7} * ({11}*(2*{12} + 2*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(66), t.ToSmartString(DataType.Length,"{2}[","]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Eq. J4-3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*(2*{8} + 2*{9}) = {10}*(2*{11} + 2*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(66), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Eq. J4-3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t, double t_p, double B_e)
        {
            // For example, t = 0.25, t_p = 0.5 and B_e = 3 give 0.25 * (1 + 6) = 1.75. A zero t
            // yields zero whatever the other inputs are.
            var RESULT = TimesFactor * (t * (2 * t_p + 2 * B_e));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, t_p, B_e, RESULT);

            return RESULT;
        }

        public static double Calc(double t, double t_p, double B_e)
        {
            var RESULT = t * (2 * t_p + 2 * B_e);
            if (IsLogginActive())
                WriteToLog(1.0, t, t_p, B_e, RESULT);

            return RESULT;
        }
        #endregion
    }
}
