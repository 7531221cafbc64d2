/*
 * Gives the GPlateVXB connection a fixed data count by overriding the base class's GetDataCount.
 */
using SteelConnectionElements;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
	public partial class GPlateVXB : SteelConnection, IGPlateVXB, IConnection
	{
		/// <summary>
		/// Constant result, independent of any instance state or input.
		/// </summary>
		protected override int GetDataCount() => 341;
	}
}
