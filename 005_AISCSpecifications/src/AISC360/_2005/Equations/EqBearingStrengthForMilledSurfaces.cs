using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equations for calculating the bearing strenght Rpm for milled surfaces.
    /// </summary>
    public class EqBearingStrengthForMilledSurfaces : EqEquation
    {
        #region Functions

        /// <summary>
        /// Logged at Level0 and tagged with the AISC equation label. The result is formatted as a
        /// force and A_pb as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_pb, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, PhiOmega = {8}, F_y = {9}, A_pb = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqBearingStrengthForMilledSurfaces", Convert.ToString(TimesFactor), Convert.ToString(PhiOmega), Convert.ToString(F_y), Convert.ToString(A_pb), Convert.ToString(Result) }, "");
        }
        /// <param name="PhiOmega">see EquationConstantsAISC360.PhiOmega</param>
        /// <param name="F_y">minimum specified yield stress for steel supported [MPa]</param>
        /// <param name="A_pb">area of that part of bearing surface in contact [mm*mm]</param>
        /// <returns>Return in Newton</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_pb)
        {
            double Result;
            // MPa times mm² gives N. For example, PhiOmega 0.75, F_y 350 MPa and A_pb 2000 mm²
            // give 0.75*1.8*350*2000 = 945000 N. The result is zero if either the area or the
            // stress is zero.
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
            // This matches the factored overload with TimesFactor = 1.0. It logs through the same
            // writer, passing 1.0.
            Result = PhiOmega * 1.8 * F_y * A_pb;
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_y, A_pb, Result);
            return Result;
        }
        #endregion
    }
}
