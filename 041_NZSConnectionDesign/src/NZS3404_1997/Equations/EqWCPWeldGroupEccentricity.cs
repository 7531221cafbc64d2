using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Base plate eccentricity as a sum of three lengths. It is reported under the ew name that the
    /// weld force steps also use.
    /// </summary>
    public class EqWCPWeldGroupEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double x_ct, double c, double a_e4, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the bracketed sum, as in the code, not each term.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ew),
                        TimesFactor.ToSmartString(DataType.Integer),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Xwu),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.cFlangeToFlage),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.a), x_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, 
                    "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                        new[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureMembers.DisplayName(NomenclatureMembers.ew),
                            NomenclatureMembers.DisplayName(NomenclatureMembers.Xwu),
                            NomenclatureMembers.DisplayName(NomenclatureMembers.cFlangeToFlage),
                            NomenclatureMembers.DisplayName(NomenclatureMembers.a), x_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            c.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        }, 
                        "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Calcs the base plate eccentricity
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="x_ct">distance from the centroid of the weld group to face of web, 
        /// or to end of weld group if eccentric to both sides of the column web (in.)</param>
        /// <param name="c">Centreline distance from flange tip to flange tip</param>
        /// <param name="a_e4">the base plate overhang</param>
        /// <returns>base plate eccentricty</returns>
        public static double Calc(double TimesFactor, double x_ct, double c, double a_e4)
        {
            // A plain sum, so all three lengths must be in the same unit, and their signs pass
            // straight through. Example: x_ct 75, c 150, a_e4 50 gives 275, and a factor of 2
            // gives 550.
            double Result = TimesFactor * (x_ct + c + a_e4);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, x_ct, c, a_e4, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the base plate eccentricity
        /// </summary>
        /// <param name="x_ct">distance from the centroid of the weld group to face of web, 
        /// or to end of weld group if eccentric to both sides of the column web (in.)</param>
        /// <param name="c">Centreline distance from flange tip to flange tip</param>
        /// <param name="a_e4">the base plate overhang</param>
        /// <returns>base plate eccentricty</returns>
        public static double Calc(double x_ct, double c, double a_e4)
        {
            // Same sum as the factored overload. Keep both in step with the report strings.
            double Result = x_ct + c + a_e4;
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1, x_ct, c, a_e4, Result);
            }

            return Result;
        }

    }

}
