/*
 * Computes a net shear area as (L_ev + (n - 1)*(spa_V - dh_v) - dh_v/2) * t_p, with an optional
 * multiplying factor. When logging is active, it records the substituted equation under the label
 * "Sec. J4-3". Both Calc overloads evaluate the same expression, and the overload without a factor
 * logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearNetArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_ev, double n, double spa_V,  double dh_v, double t_p, double Result)
        {
            const string FLabelTable = "Sec. J4-3";

            // The factored template puts TimesFactor at {7} and shifts every later placeholder up
            // by one compared with the plain template. The array order of names, then values, then
            // result must match these positions.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*({10} - {11}) - {11}/2)*{12}) = {7} * (({13} + ({14} - 1)*({15} - {16}) - {16}/2)*{17}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690), EquationNomenclatureAISC360.DisplayName(184), EquationNomenclatureAISC360.DisplayName(726), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(),
                    spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*({9} - {10}) - {10}/2)*{11} = ({12} + ({13} - 1)*({14} - {15}) - {15}/2)*{16} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690), EquationNomenclatureAISC360.DisplayName(184), EquationNomenclatureAISC360.DisplayName(726), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(),
                    spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_ev, double n, double spa_V, double dh_v, double t_p)
        {
            // For example, L_ev = 1.5, n = 3, spa_V = 3, dh_v = 0.875 and t_p = 0.5 give (1.5 +
            // 2*2.125 - 0.4375)*0.5 = 2.65625. With n = 1 only (L_ev - dh_v/2)*t_p remains, and
            // nothing stops the result from going negative when dh_v/2 exceeds L_ev.
            double RaB = TimesFactor * ((L_ev + (n - 1) * (spa_V - dh_v) - dh_v / 2) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, L_ev, n, spa_V, dh_v, t_p, RaB);
            return RaB;
        }

        public static double Calc(double L_ev, double n, double spa_V, double dh_v, double t_p)
        {
            double RaB = (L_ev + (n - 1) * (spa_V - dh_v) - dh_v / 2) * t_p;
            // Returning early gives the same result as the other overload; logging only adds a
            // record and never changes the value.
            if (!IsLogginActive()) return RaB;
            WriteToLog(1, L_ev, n, spa_V, dh_v, t_p, RaB);
            return RaB;
        }
    }
}
