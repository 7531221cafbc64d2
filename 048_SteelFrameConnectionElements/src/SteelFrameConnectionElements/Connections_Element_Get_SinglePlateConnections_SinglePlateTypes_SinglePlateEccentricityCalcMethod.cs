namespace SteelFrameConnectionElements
{
    public enum SinglePlateTypes { Standard, Extended, LongitudinalPlate, ShortTransversalPlate, }
    public enum SinglePlateEccentricityCalcMethod { AISC_05, Manual, UserDefined, CoupledWithDesignCriterion, };

}
