namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Design parameters for BS 5950 connection design: the analysis options the BS connections
    /// hand to their designers.
    /// </summary>
    public class DesignParametersBS
    {
        public bool IsCorrosionExposed { get; set; }
        public bool ShearedEdges { get; set; }
        public bool HoleDeformation { get; set; }
        public bool IsColumnEnd { get; set; }
        public bool ConsiderStructuralIntegrity { get; set; }
        public bool HasCLTRestraint { get; set; }
        public bool HasOppositeConnection { get; set; }
        public bool HasOppositeConnectionOnWeb { get; set; }
        public bool IncludeWindProvisions { get; set; }
        public bool ConsiderStrutAction { get; set; }
        public double MemberLength1 { get; set; }
        public double MemberLength2 { get; set; }
        public double EffectiveLengthFactor { get; set; }
        public double TieForce { get; set; }
    }
}
