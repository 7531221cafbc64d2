/*
 * Abstract base for the parser's tree nodes: it stores the symbol, returns null for both children
 * so leaf types need not override them, and leaves the node type and rendered Text to subclasses.
 * ToString pairs the Text with the node type, e.g. "x (Variable)".
 */
using System;

namespace General.Core
{
	internal abstract class EquationNode : IEquationNode
	{
		private readonly string mSymbol;

		#region Constructor
		public EquationNode (string Symbol)
		{
			mSymbol = Symbol;
		}
		#endregion

		#region IEquation
		public string Symbol
		{
			get
			{
				return mSymbol;
			}
		}

		public virtual IEquationNode LeftNode
		{
			get
			{
				return null;
			}
		}

		public virtual IEquationNode RightNode
		{
			get
			{
				return null;
			}
		}

		public EEquationNodeType Type
		{
			get
			{
				return GetNodeType ();
			}
		}

		protected abstract EEquationNodeType GetNodeType ();
		public abstract string Text{ get; }
		#endregion

		public override string ToString ()
		{
			return String.Format ("{0} ({1})", Text, Type.ToString ());
		}
	}
}
