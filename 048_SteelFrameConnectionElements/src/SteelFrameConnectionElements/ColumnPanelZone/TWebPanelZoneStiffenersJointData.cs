using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a web panel zone stiffeners connection.
	/// </summary>
	public class TWebPanelZoneStiffenersJointData
	{
		/// <summary>
		/// Holds only the chosen web stiffener type. The details for each type live in the other
		/// panel zone classes.
		/// </summary>
		private WebStiffenerType FStiffenersType;

		public WebStiffenerType StiffenersType
		{
			get
			{
				return FStiffenersType;
			}
			set
			{
				FStiffenersType = value;
			}
		}
	}
}
