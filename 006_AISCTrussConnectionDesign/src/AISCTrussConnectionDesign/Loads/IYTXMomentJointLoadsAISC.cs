namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;

    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Design loads for a Y, T or X joint with branch moments.
    /// </summary>
    public interface IYTXMomentJointLoadsAISC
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
        /// Gets branch In-Plane moment - that control.
        /// </summary>
        double BranchInPlaneMoment();

        /// <summary>
        /// Gets branch axial out of plane moment - that control.
        /// </summary>
        double BranchOutOfPlaneMoment();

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
