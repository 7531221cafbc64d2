namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;

    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Design loads for a joint with a single branch.
    /// </summary>
    public interface ITrussSingleBranchLoadsAISC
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
        /// Gets branch axial load - that control.
        /// </summary>
        double BranchAxial();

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
