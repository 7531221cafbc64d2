/*
 * Declares a piping bend located by a 3D circular arc, with an optional bend type.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmPipingBendComponent : IIsmPipingComponent
    {
        IIsmCircularArc3D Location { get; set; }

        IsmPipingBendType? BendType { get; set; }
    }
}
