namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmFeatureAddition : IIsmFeature
    {
        /// <summary>
        /// Null when no use is set.
        /// </summary>
        IsmFeatureAdditionUse? Use { get; set; }
    }
}
