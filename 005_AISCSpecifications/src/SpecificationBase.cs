using MathExtensions;

namespace AISCSpecifications
{
	/// <summary>
	/// The base of each specification. Derived classes supply the description; the brace
	/// compressive strengths default to the negated MathEx.INFINITE, as in the design codes'
	/// DesignCodeBase, so a specification that does not override them sets no finite limit.
	/// </summary>
	public abstract class SpecificationBase
	{
		public abstract string Description { get; }

		public virtual double GetOCBFRequiredCompressiveStrength(double Fy, double E, double Ry, double GrossArea, double K, double L, double r)
		{
			return MathEx.INFINITE * -1.0;
		}

		public virtual double GetSCBFRequiredCompressiveStrength(double Fy, double E, double Ry, double GrossArea, double K, double L, double r)
		{
			return MathEx.INFINITE * -1.0;
		}

		public virtual double GetCVRCompressiveForceAtBrace(double Fy, double E, double GrossArea, double K, double L, double r)
		{
			return MathEx.INFINITE * -1.0;
		}
	}
}
