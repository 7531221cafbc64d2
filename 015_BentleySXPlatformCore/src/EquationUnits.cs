/*
 * Leaf node for a units token, holding its symbol with the delimiting characters already removed;
 * Text is fetched on each read through the units delegate.
 */
using General.Core.Resources;

namespace General.Core
{
	internal class EquationUnits : EquationNode
	{
		private readonly GetUnitsDelegate mOnGetUnits;

		#region EquationNode
		protected override EEquationNodeType GetNodeType ()
		{
			return EEquationNodeType.Units;
		}
			
		public override string Text
		{
			get
			{
				return mOnGetUnits.Invoke(Symbol);
			}
		}
		#endregion

		#region Constructor
		public EquationUnits (string Symbol, GetUnitsDelegate OnGetUnits) : 
			base (Symbol)
		{
			mOnGetUnits = OnGetUnits;
		}
		#endregion

		/// <summary>
		/// Drops the first and last characters, so a token of length n keeps its n-2 inner
		/// characters; it needs at least two characters.
		/// </summary>
		public static string RemoveUnitChar (string TokenSymbol)
		{
			TokenSymbol = TokenSymbol.Remove (0, 1);
			TokenSymbol = TokenSymbol.Remove (TokenSymbol.Length - 1, 1);
			return TokenSymbol;
		}
	}
}
