/*
 * Enumerates DXF file sections: general, entities, dimensions and blocks.
 */
namespace DxfDrawing
{
	public enum DxfFileSection
	{
		General,
		Entities,
		Dimensions,
		Blocks
	}
}
