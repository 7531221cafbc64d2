namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Actions of the 3D view that GraphicOptionsCommands calls.
    /// </summary>
    interface IModelGraphicActions
    {
        double ImageWidth { get; }

        double ImageHeight { get; }

        void Image3DAsTransparent();

        void Image3DAsOutlines();

        void Image3DAsSolid();

        void PrintImage();

        void SaveImageToFile(ModelGraphicSaverData DataInput);
    }
}
