/*
 * Declares a plane given by an origin point and a normal vector, both without setters.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPlane3D : IIsmSurface3D, IIsmGeometric3D, IIsmGeometric
	{
		IIsmPoint3D OriginPoint{ get; }
		IIsmPoint3D NormalVector{ get; }
	}
}
