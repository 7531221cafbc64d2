namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmMember : IIsmObject
    {
        /// <summary>
        /// Null when no load resistance is set.
        /// </summary>
        IsmLoadResistance? LoadResistance { get; set; }
    }
}
