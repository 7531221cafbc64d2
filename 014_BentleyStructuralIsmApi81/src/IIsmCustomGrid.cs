/*
 * Models a grid of free-form lines created by id and grouped by a settable list of axis group
 * names; GetCustomGridLinesInAxisGroup takes one of those names.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCustomGrid : IIsmGrid, IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmCustomGridLine> CustomGridLines { get; }

		IList<IIsmCustomGridLine> GetCustomGridLinesInAxisGroup(string axisGroup);

		bool CopyGridLineShadowIds(double tolerance);

		IIsmCustomGridLine AddCustomGridLine(string id);

		IList<string> AxisGroups { get; set; }
	}
}
