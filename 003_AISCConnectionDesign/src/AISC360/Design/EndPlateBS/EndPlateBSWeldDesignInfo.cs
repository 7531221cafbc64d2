namespace AISCConnectionDesign.AISC360.Design.EndPlateBS
{
    /// <summary>
    /// Contains information relative to the design of the weld in the AISC360 for end plate bolted to support
    /// </summary>
    internal class EndPlateBSWeldDesignInfo
    {
        /// <summary>
        /// Only Fexx is read from the weld, so a null weld fails on first access to Fexx, not at
        /// construction.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.Weld m_weld;
        private readonly double m_length;

        public EndPlateBSWeldDesignInfo(ConnectionDesignFramework.Database.Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length => m_length;

        /// <summary>
        /// Fexx is read from the weld on each access, not copied at construction.
        /// </summary>
        public double Fexx => m_weld.Fexx;
    }
}
