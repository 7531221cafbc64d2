/*
 * Models one straight grid line at a nullable Coordinate in its grid. Settable extents sit beside
 * read-only Effective extents, and IsRGridLine and IsSGridLine tell which family the line is in.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCartesianGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		double? Coordinate { get; set; }

		bool CopyShadowId(double tolerance);

		IIsmCartesianGrid Grid { get; }

		bool IsRGridLine { get; }

		bool IsSGridLine { get; }

		IIsmLineSegment3D Line { get; }

		double? EffectiveMaximumExtent { get; }

		double? EffectiveMinimumExtent { get; }

		double? MaximumExtent { get; set; }

		double? MinimumExtent { get; set; }
	}
}
