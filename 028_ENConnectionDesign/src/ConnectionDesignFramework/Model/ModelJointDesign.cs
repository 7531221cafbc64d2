namespace ConnectionDesignFramework.Model
{
    using ENConnectionDesign;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Represents the internal model of the joint EN1993 design object
    /// </summary>
    class ModelJointDesign : IModelJointDesign
    {
        /// <summary>
        /// Each design object owns its own annex parameters; the support beam model keeps a
        /// separate instance, so the two are not shared.
        /// </summary>
        private readonly NationalAnnexParameters m_nationalAnnex = new NationalAnnexParameters();
        public INationalAnnexParameters NationalAnnexParameters
        {
            get { return m_nationalAnnex; }
        }
    }
}
