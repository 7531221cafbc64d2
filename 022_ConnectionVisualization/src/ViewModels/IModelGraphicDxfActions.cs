namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Actions of the DXF drawing view that DxfOptionsCommands calls.
    /// </summary>
    interface IModelGraphicDxfActions
    {
        void ExportToFile();

        void ExportToCustomizedFile(DxfExportSaverData dataResult);

        void SelectDiagram(int ItemIndex);

        LayerCollection ObtainCurrentLayers();

        void AssignLayers(LayerCollection Collection);

        void IncreaseText();

        void DecreaseText();

        string GetConnectionName();

        UnitSystemDxf GetUnitSystem();
    }
}
