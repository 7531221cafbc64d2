using MathExtensions;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Calculators;


namespace CSAConnectionDesign
{
	/// <summary>
	/// Summary description for NomenclatureMembers.
	/// </summary>
	public class NomenclatureMembers
	{
		/// <summary>
		/// Holds no state.
		/// </summary>
		public NomenclatureMembers()
		{
		}
	}
}
