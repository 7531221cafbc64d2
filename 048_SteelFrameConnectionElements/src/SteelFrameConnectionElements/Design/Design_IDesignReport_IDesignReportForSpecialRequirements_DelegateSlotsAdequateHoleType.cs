namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// Assist when slots in tension are considered.
    /// </summary>
    /// <param name="plateType">Specifies what type of connection is considered by the user.</param>
    public delegate bool DelegateSlotsAdequateHoleType(ConnectionTypes plateType, HoleTypes holeType, bool prestressedBolts, bool slottedHolesAdequacy);

    /// <summary>
    /// Provides information related to capacities of current connection and the
    /// description of the failure modes. The implemented object can provide this data
    /// for one or more connections.
    /// </summary>
    public interface IDesignReport
    {
        /// <summary>
        /// This also reports the limitations.
        /// </summary>
        void ReportGeometry(); //...and limitations
        /// <summary>
        /// This also describes the failure modes.
        /// </summary>
        void ReportCapacities(); //...failure modes
        void CollectWarnings();
        void CollectNotes();

        /// <summary>
        /// By default this object provides information for single connection whose location is global or center.
        /// </summary>
        int Location { get; }
    }

    /// <summary>
    /// Similar as the <see cref="IDesignReport"/>, additionally adds a description in the case
    /// if the code does not recognize the connection as adequate.
    /// </summary>
    public interface IDesignReportForSpecialRequirements : IDesignReport
    {
        /// <summary>
        /// This is called when the connection is not recognized as adequate, to explain which
        /// requirement was not met.
        /// </summary>
        void ReportSpecialRequirements();
    }



}
