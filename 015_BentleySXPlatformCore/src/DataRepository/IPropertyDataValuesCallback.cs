/*
 * COM-visible dual callback that receives named values through one setter per kind: int, double,
 * string, bool or table. Its table setter takes an ITable, while IPropertyData's table getter
 * returns an ITable2.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("F55D855F-F7BD-48C9-96A8-734AFD382B34")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPropertyDataValuesCallback
	{
		[DispId(1)]
		void SetIntValue(string Name, int Value);

		[DispId(2)]
		void SetDoubleValue(string Name, double Value);

		[DispId(3)]
		void SetStrValue(string Name, string Value);

		[DispId(4)]
		void SetBoolValue(string Name, bool Value);

		[DispId(5)]
		void SetTableValue(string Name, ITable Value);

	}

}
