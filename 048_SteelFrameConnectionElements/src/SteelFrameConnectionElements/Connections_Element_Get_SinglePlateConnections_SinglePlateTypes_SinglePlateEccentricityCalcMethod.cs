/*
 * Lists single-plate connection variants and eccentricity calculation method options as positional
 * enums, so inserting a member renumbers every member after it.
 */
namespace SteelFrameConnectionElements
{
    public enum SinglePlateTypes { Standard, Extended, LongitudinalPlate, ShortTransversalPlate, 
 BeamToColumnWeb,
 Notched,
 TYPEII,
 Stiffener,
 BetweenSupportAndBeamTube,
 StandardCleat,
 StiffenedCleat,
 NominalPlate,
 OneSidedWeld,
 FinPlate,
 Fin,
 FlangePlateWeldedBeam,
 WEBSIDEPLATE
}
    /// <summary>
    /// AISC_05, being first, is the default value rather than Automatic or Manual.
    /// </summary>
    public enum SinglePlateEccentricityCalcMethod { AISC_05, Manual, UserDefined, CoupledWithDesignCriterion, 
 CoPPro,
 MethodB,
 SupportHasZeroEccentricity,
 LocateToLongitudinalFirstRow,
 Vertical,
 ConventionalConfiguration,
 Whole,
 Eccentric,
 ECC_2CASE,
 ECC_3CASE,
 Automatic,
 CalcBcf,
 CalcBoltsEcc,
 DistanceFromWeld,
 ClearanceToLocalMajor,
 EccentricityToCenterOfBolts,
 SupportProposal,
 EccentricityMethodCurrent,
 MEd_Nsd_Vsd_Included,
 /// <summary>
 /// The leading underscore is needed because a C# identifier cannot begin with a digit.
 /// </summary>
 _2D
};

}
