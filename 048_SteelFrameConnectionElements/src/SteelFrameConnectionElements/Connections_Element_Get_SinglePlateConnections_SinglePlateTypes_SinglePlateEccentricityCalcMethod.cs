namespace SteelFrameConnectionElements
{
    public enum SinglePlateTypes { Standard, Extended, LongitudinalPlate, ShortTransversalPlate, 
 BeamToColumnWeb,
 Notched,
 TYPEII,}
    public enum SinglePlateEccentricityCalcMethod { AISC_05, Manual, UserDefined, CoupledWithDesignCriterion, 
 CoPPro,
 MethodB,
 SupportHasZeroEccentricity,};

}
