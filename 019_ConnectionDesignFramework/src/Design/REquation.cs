/*
 * Keeps an equation's text and reference as an immutable value; copying from TEquationData drops
 * its priority.
 */
namespace ConnectionDesignFramework.Design
{
	public struct REquation : IEquation
	{
		private readonly string mEquation;
		private readonly string mReference;
		
		public REquation(TEquationData EquationData)
		{
			mEquation = EquationData.Equation;
			mReference = EquationData.Reference;
		}
		
		public REquation(REquation Equation)
		{
			mEquation = Equation.Equation;
			mReference = Equation.Reference;
		}
		
		public string Equation
		{
			get { return mEquation; }
		}

		public string Reference
		{
			get { return mReference; }
		}
	}
}
