namespace SteelFrameConnectionElements.Warnings
{
	/// <summary>
	/// Member on which a warning is reported.
	/// </summary>
	public enum PositionType
	{
		Beam,
		Support
	}
}
