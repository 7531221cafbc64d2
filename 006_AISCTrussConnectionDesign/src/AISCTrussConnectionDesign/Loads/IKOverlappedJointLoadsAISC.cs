namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;

    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Design loads for a K joint with overlapped branches.
    /// </summary>
    public interface IKOverlappedJointLoadsAISC
    {
        /// <summary>
        /// Gets the chord axial load - that control.
        /// </summary>
        double ChordAxial();

        /// <summary>
        /// Gets the chord moment - that control.
        /// </summary>
        double ChordMoment();

        /// <summary>
        /// Gets overlapping branch axial load.
        /// </summary>
        double OverlappingBranchAxial();

        /// <summary>
        /// Gets overlapped branch axial load.
        /// </summary>
        double OverlappedBranchAxial();

        /// <summary>
        /// Gets the data for reporting.
        /// </summary>
        IDataTable DataTable { get; }

        /// <summary>
        /// Gets the load type.
        /// </summary>
        DesignLoadType LoadType { get; }
    }
}
