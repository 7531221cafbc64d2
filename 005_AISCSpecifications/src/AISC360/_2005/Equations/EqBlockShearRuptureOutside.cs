/*
 * Computes the block shear strength of a connected part as the resistance factor times the smaller
 * of two sums, optionally scaled by TimesFactor, and records the substituted equation labeled Eq.
 * J4-5 when logging is active. Both public Calc overloads finish the arithmetic before handing
 * every input and the result to the private WriteToLog, so the logged number equals the returned
 * one. Shared logging state and formatting come from the EqEquation base.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using AISCSpecifications.AISC360._2005.Equations;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// This class calculates block shear rupture of plate
    /// </summary>
    public class EqBlockShearRuptureOutside : EqEquation
    {
        
        /// <summary>
        /// Builds the log text from a template whose placeholders index into the string array.
        /// Entries 0 to 5 are fixed marker tokens, so symbols and values start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt,
            double F_y, double A_gv, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is printed as a leading multiplier
            // at index 7, and every later symbol and value index moves up by one compared with the
            // plain template.
            if (MustApplyTimesFactor(TimesFactor) == true)
                    AddEquationToLog("{6} = {7} * ({8}*min(0.6*{9}*{10} + {11}*{9}*{12}, 0.6*{13}*{14} + {11}*{9}*{12})) = {7} * ({15}*min(0.6*{16}*{17} + {18}*{16}*{19}, 0.6*{20}*{21} + {18}*{16}*{19})) = {5}{22}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 EquationNomenclatureAISC360.DisplayName(588), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(568), 
                 EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(750),
                 EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(19),
                 PhiOmega.ToSmartString(DataType.Unitless), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                 U_bs.ToSmartString(DataType.Unitless), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                 A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J4-5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*min(0.6*{8}*{9} + {10}*{8}*{11}, 0.6*{12}*{13} + {10}*{8}*{11}) = {14}*min(0.6*{15}*{16} + {17}*{15}*{18}, 0.6*{19}*{20} + {17}*{15}*{18}) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(588), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(239),
                    EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(750), EquationNomenclatureAISC360.DisplayName(28),
                    EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(19),
                    PhiOmega.ToSmartString(DataType.Unitless), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                    U_bs.ToSmartString(DataType.Unitless), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J4-5", EQuationPriority.Low);
        }

   

        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt,
            double F_y, double A_gv)
        {
            // Both candidates share U_bs*F_u*A_nt, so the choice comes down to comparing
            // 0.6*F_u*A_nv with 0.6*F_y*A_gv. Example: F_u=58, A_nv=3, U_bs=1, A_nt=1, F_y=36 and
            // A_gv=4 give 162.4 and 144.4. The minimum, 144.4, times PhiOmega 0.75 is 108.3, and
            // that is then scaled by TimesFactor. Inputs are not checked, so zero or negative
            // values pass straight through.
            double result = TimesFactor * (PhiOmega * (MathEx.Min(new double[] { 0.6 * F_u * A_nv + U_bs * F_u * A_nt,  0.6*F_y*A_gv + U_bs*F_u*A_nt })));

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv,result);

            return result;
        }

        /// <summary>
        /// Gives the same result with the multiplier fixed at one. It passes 1.0 to WriteToLog, so
        /// whether a factor shows in the log is left to MustApplyTimesFactor for that value.
        /// </summary>
        public static double Calc(double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt,
    double F_y, double A_gv)
        {
            double result = PhiOmega * (MathEx.Min(new double[] { 0.6 * F_u * A_nv + U_bs * F_u * A_nt, 0.6 * F_y * A_gv + U_bs * F_u * A_nt }));

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv, result);

            return result;
        }


    }
}
