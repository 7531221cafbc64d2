namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Design actions of the connection pad that ConnectionDesignCommands calls.
    /// </summary>
    public interface IConnectionDesignActions
    {
        void AdjustGeometry();

        void Optimize();

        void ReportResults();

        void ReportData();
    }
}
