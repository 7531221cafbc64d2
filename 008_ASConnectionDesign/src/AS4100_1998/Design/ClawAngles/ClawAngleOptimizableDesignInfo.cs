namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    /// <summary>
    /// A single optimiser candidate: the angle section and the number of bolt rows.
    /// </summary>
    public struct ClawAngleOptimizableDesignInfo
    {
        /// <summary>
        /// A null section is accepted and stored as is.
        /// </summary>
        public ClawAngleOptimizableDesignInfo(ConnectionDesignFramework.Database.Section angleSection, int boltRows) : this()
        {
            AngleSection = angleSection;
            BoltRows = boltRows;
        }

        /// <summary>
        /// Gets the anlge shape.
        /// </summary>
        public ConnectionDesignFramework.Database.Section AngleSection { get; private set; }
        /// <summary>
        /// Gets thenumber of bolt raows
        /// </summary>
        public int BoltRows { get; private set; }
    }
}
