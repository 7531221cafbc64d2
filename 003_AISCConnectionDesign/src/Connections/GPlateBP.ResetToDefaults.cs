/*
 * Resets this base-plate connection by delegating to its default-value assignment routine.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
		#region Interface Methods

		/// <summary>
		/// Overrides the base reset, so any change to default values belongs in
		/// AssignDefaultVariablesValue.
		/// </summary>
		public override void ResetToDefaults() => AssignDefaultVariablesValue();
		#endregion
	}
}
