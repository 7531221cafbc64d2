/*
 * Computes a concrete bearing capacity as 0.5*phi_c*A_r*sigma_b, optionally scaled by a
 * multiplier. Each Calc overload computes the result and then, only while IsLogginActive() is
 * true, passes the inputs and result to WriteToLog. WriteToLog picks a template through
 * MustApplyTimesFactor and writes the equation with symbols and then with numbers. The log shows
 * the 0.5 factor as "/2". The class holds no state.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ 14.1 XVII.D.5.:
    /// Bearing capacity of concrete: N_b = 0.5*φ_c*A_r*σ_b where:
    /// Φ_c = NZ Capacity Factor for Concrete = 0.6
    /// A_r = Effective bearing area of the concrete (m2)
    /// σ_b = Concrete cylinder strength
    /// </summary>
    public class EqConcreteBearingCapacity : EqEquation
    {
        // write out the equations with values to the log
        private static void WriteToLog(double TimesFactor, double phi_c, double A_r, double sigma_b, double Result)
        {
            // The first branch prints the multiplier in front of the bracket. The else branch
            // prints the plain product.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices {0}–{5} are filled by the six fixed layout entries at the start of the
                // array. After that come {6} result symbol, {7} multiplier, {8}–{10} symbols for
                // phi_c, A_r and sigma_b, {11}–{13} their values and {14} the result.
                const string sEQ = "{6} = {7} * ({8}*{9}*{10}/2) = {7} * ({11}*{12}*{13}/2) = {5}{14}{5}" ;
                    // Item order must follow the placeholder numbers. A_r is formatted as an area
                    // in mm² and sigma_b as a stress in MPa, so the product is in N.
                    AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|width={{IMG_R_5}}", 
                                                  "Unit1", 
                                                  "symbol",
                                                  "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|inherit=Result",

                                                  NomenclatureBasePlate.Nb_concrete,
                                                  TimesFactor.ToSmartString(DataType.Number),
                                                  
                                                  // 0.5*φ_c*Ar*σ_b                                                 
                                                  NomenclatureBasePlate.CapacityFactor_Fc,
                                                  NomenclatureBasePlate.Ar,
                                                  NomenclatureBasePlate.AsternFactor,
                                                  phi_c.ToSmartString(DataType.Number),
                                                  A_r.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                                  sigma_b.ToSmartString(DataType.PressureCast_Stress_MPa, "{2}[", "]{2}"),
                                                  Result.ToSmartString(DataType.Number_dp2, "{2}[", "]{2}")


                                                },
                                "SCNZ 14.1 XVII.D.5.", EQuationPriority.Low);
            }
            else
            {
                // Without the multiplier item, every index from {7} on moves down by one, so the
                // result ends at {13}.
                const string sEQ = "{6} = {7}*{8}*{9}/2 = {10}*{11}*{12}/2 = {5}{13}{5}";
                // The array order must match the indices in sEQ. Any change to one must be made to
                // the other.
                AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_8}}",
                                              "LEqs|width={{IMG_R_5}}",
                                              "Unit1",
                                              "symbol",
                                              "LEqs|width={{IMG_R_8}}",
                                              "LEqs|inherit=Result",

                                              NomenclatureBasePlate.Nb_concrete,
                                              // 0.5*φ_c*Ar*σ_b
                                              NomenclatureBasePlate.CapacityFactor_Fc,
                                              NomenclatureBasePlate.Ar,
                                              NomenclatureBasePlate.AsternFactor,
                                              
                                              phi_c.ToSmartString(DataType.Number),
                                              A_r.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}"),
                                              sigma_b.ToSmartString(DataType.PressureCast_Stress_MPa, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Number_dp2, "{2}[", "]{2}")


                                            },
                                "SCNZ 14.1 XVII.D.5.", EQuationPriority.Low);
            }
        }

        // calculate the equation
        public static double Calc(double TimesFactor, double phi_c, double A_r, double sigma_b)
        {
            // With phi_c=0.6, A_r=40000 mm², sigma_b=25 MPa and a factor of 1: 0.5*0.6=0.3,
            // 0.3*40000=12000, and 12000*25=300000 N. A factor of 1.5 gives 450000.
            var Result = TimesFactor * (0.5 * phi_c * A_r * sigma_b);
            // The result is computed before logging because WriteToLog prints it.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_c, A_r, sigma_b, Result);
            return Result;
        }

        public static double Calc( double phi_c, double A_r, double sigma_b)
        {
            // Uses the same product as the factored overload without the multiplier, so it returns
            // the same value as Calc(1.0, phi_c, A_r, sigma_b).
            var Result = 0.5 * phi_c * A_r * sigma_b;
            // Hands 1.0 to WriteToLog so that MustApplyTimesFactor decides the template just as it
            // would for a call with an explicit factor of 1.
            if (IsLogginActive()) WriteToLog(1.0, phi_c, A_r, sigma_b, Result);
            return Result;
        }
    }
}
