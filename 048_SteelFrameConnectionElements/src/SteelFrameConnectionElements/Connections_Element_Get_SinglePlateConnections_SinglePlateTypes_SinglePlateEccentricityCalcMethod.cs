namespace SteelFrameConnectionElements
{
    public enum SinglePlateTypes { Standard, Extended }
    public enum SinglePlateEccentricityCalcMethod { AISC_05, Manual };

}
