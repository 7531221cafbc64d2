/*
 * Declares a Max/Min limit enum, a parameter-code enum, and three parameterless void delegate
 * types placed in two design namespaces for callback signatures.
 */
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
	public enum Limit
	{
		Max,
		Min
	}
	public enum Parameter
	{
		t_b,
		b_b,
		d_b,
		t_p,
		b_p,
		g,
		p_f,
		p_b
	}
}
namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS
{
	public delegate void OnOptimizationFinished();
}

namespace CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches
{



	public delegate void OnAdjustGeometry();
	public delegate void OnReportLoadEquations();


}
