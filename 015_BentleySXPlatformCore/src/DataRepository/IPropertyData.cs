/*
 * COM-visible dual interface for one named property value: Type reports its DataValueType, and
 * separate getters read the value as int, double, string, bool or ITable2.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("A059DD73-1DDB-4454-8650-560D1692DFBD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPropertyData
	{
		[DispId(1)]
		DataValueType Type
		{
			get;
		}

		[DispId(2)]
		string Name
		{
			get;
		}

		[DispId(3)]
		int GetAsInt();

		[DispId(4)]
		double GetAsDbl();

		[DispId(5)]
		string GetAsStr();

		[DispId(6)]
		bool GetAsBool();

		[DispId(7)]
		ITable2 GetAsTable();
	}

}
