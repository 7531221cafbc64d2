namespace JalsaLia.ConnectionType
{
	/// <summary>
	/// How a BS connector meets its member or support.
	/// </summary>
	public enum ConnectionTypes
	{
		NotBolted,
		Bolted,
		Welded,
		BoltedBolted,
		End,
		ColumnFlange
	}
}
