namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Analysis plots that AnalysisGraphicCommands calls.
    /// </summary>
    interface IModelGraphicAnalysisActions
    {
        void LoadCases();

        void MajorAxis();

        void MinorAxis();

        void ConcreteStrees();

        void AnchorTension();
    }
}
