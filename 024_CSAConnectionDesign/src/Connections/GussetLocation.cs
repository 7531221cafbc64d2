/*
 * Internal two-value enum, usable only within this assembly.
 */
namespace CSAConnectionDesign.Connections
{
	internal enum GussetLocation
	{
		Upper,
		Lower
	}
}
