using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.ClawAngles
{
    /// <summary>
    /// Structure with all the optimizable design parameters relative to the AISC360 design process for clawangles' connections
    /// </summary>
    public struct ClawAngleOptimizableDesignInfo
    {
        /// <summary>
        /// The section is stored by reference, so the caller shares the same section instance.
        /// </summary>
        public ClawAngleOptimizableDesignInfo(Section angleSection, int boltRows)
        {
            AngleSection = angleSection;
            BoltRows = boltRows;
        }

        public Section AngleSection { get; private set; }

        public int BoltRows { get; private set; }
    }
}
