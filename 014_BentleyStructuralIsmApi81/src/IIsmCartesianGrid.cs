/*
 * Models a grid of straight lines in two families, R and S. Each family comes as a plain list and
 * as an ordered list, and its Add method creates a line from an id. The minimum and maximum
 * coordinates of each family are nullable, as is each line's Coordinate.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCartesianGrid : IIsmGrid, IIsmObject, IIsmPropertyHolder
	{
		/// <summary>
		/// Returns bool and takes one tolerance, like CopyShadowId on each IIsmCartesianGridLine.
		/// </summary>
		bool CopyGridLineShadowIds(double tolerance);

		bool IsOrthogonal { get; }

		bool IsSkew { get; }

		double? MinimumRGridCoordinate { get; }

		double? MaximumRGridCoordinate { get; }

		double? MinimumSGridCoordinate { get; }

		double? MaximumSGridCoordinate { get; }

		IList<IIsmCartesianGridLine> RGridLines { get; }

		IList<IIsmCartesianGridLine> RGridLinesInOrder { get; }

		IList<IIsmCartesianGridLine> SGridLines { get; }

		IList<IIsmCartesianGridLine> SGridLinesInOrder { get; }

		IIsmCartesianGridLine AddRGridLine(string id);

		IIsmCartesianGridLine AddSGridLine(string id);
	}
}
