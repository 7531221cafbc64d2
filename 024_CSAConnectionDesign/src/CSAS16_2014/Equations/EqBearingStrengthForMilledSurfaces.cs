/*
 * Computes the bearing strength of milled surfaces as PhiOmega·1.8·F_y·A_pb, optionally scaled by
 * a factor, and returns it in newtons. Because F_y is in MPa and A_pb is in mm², their product is
 * already in N, so no unit conversion appears. When logging is on, it writes the formula with AISC
 * 360 nomenclature at High priority, citing AISC Eq. J7-1 in both branches. Both overloads compute
 * the value before logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Equations for calculating the bearing strenght Rpm for milled surfaces.
    /// </summary>
    public class EqBearingStrengthForMilledSurfaces : EqEquation
    {
        #region Functions

        /// <summary>
        /// The result is formatted as a force, F_y as a stress and A_pb as a large area. PhiOmega
        /// and the factor are shown without units. The factored template wraps the whole product in
        /// parentheses after the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_pb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*1.8*{9}*{10}) = {7} * ({11}*1.8*{12}*{13}) = {5}{14}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(30), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                                  EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(12), EquationNomenclatureAISC360.DisplayName(112),//8  9 10
                                                  PhiOmega.ToSmartString(DataType.NONE), F_y.ToSmartString(DataType.claculationData2_resistance_MPaOrN_perMM2), A_pb.ToSmartString(DataType.areaBigMM), Result.ToSmartString(DataType.force) },//11 12 13
                         "AISC Eq. J7-1",
                         EQuationPriority.High
                         );
            else
                AddEquationToLog("{6} = {7}*1.8*{8}*{9} = {10}*1.8*{11}*{12} = {5}{13}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(30), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(12),//6 7 8
                                                  EquationNomenclatureAISC360.DisplayName(112), PhiOmega.ToSmartString(DataType.NONE), F_y.ToSmartString(DataType.claculationData2_resistance_MPaOrN_perMM2),//9 10 11
                                                  A_pb.ToSmartString(DataType.areaBigMM), Result.ToSmartString(DataType.force) },//12 13
                         "AISC Eq. J7-1",
                         EQuationPriority.High
                         );
            }
        /// <param name="PhiOmega">see EquationConstantsAISC360.PhiOmega</param>
        /// <param name="F_y">minimum specified yield stress for steel supported [MPa]</param>
        /// <param name="A_pb">area of that part of bearing surface in contact [mm*mm]</param>
        /// <returns>Return in Newton</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_pb)
        {
            double Result;
            // Example: PhiOmega 0.75, F_y 350 and A_pb 2000 give 0.75·1.8 = 1.35, then 1.35·350 =
            // 472.5, then 472.5·2000 = 945000 N. A TimesFactor of 2 doubles this.
            Result = TimesFactor * (PhiOmega * 1.8 * F_y * A_pb);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, A_pb, Result);
            return Result;
        }

        /// <param name="F_y">minimum specified yield stress for steel supported [MPa]</param>
        /// <param name="A_pb">area of that part of bearing surface in contact [mm*mm]</param>
        /// <returns>Return in Newton</returns>
        public static double Calc(double PhiOmega, double F_y, double A_pb)
        {
            double Result;
            // PhiOmega is still required here; passing 1.0 for it leaves 1.8·F_y·A_pb.
            Result = PhiOmega * 1.8 * F_y * A_pb;
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_y, A_pb, Result);
            return Result;
        }
        #endregion
    }
}
