/*
 * Shared brace geometry constants: vertex count, a 30° side angle and its tangent.
 */
namespace SteelFrameConnectionElements.Members
{
	public class BracesUnit
	{
		public const int VERTEXES_COUNT = 5;

		public const double TAN30 = 0.57735026919;

		public const double SIDE_ANGLE = 30d;
	}
}
