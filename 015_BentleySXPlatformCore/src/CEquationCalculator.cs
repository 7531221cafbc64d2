/*
 * Turns a parsed equation tree into a tree of ICalculator objects by walking it recursively from
 * the root. Operators and functions are looked up by their lowercase symbol in a table filled once
 * in the constructor. Each table entry assembles its child nodes first and then wraps them.
 * Variables are resolved through the OnGetVariableValue callback while assembling, so that
 * callback must be set before Assemble is called, or any variable node throws.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
    public class CEquationCalculator
    {
        private delegate ICalculator DCalculator(IEquationNode Node);

        /// <summary>
        /// Maps lowercase operator and function symbols to factories; Dictionary.Add throws on a
        /// duplicate key, so each symbol may be registered only once.
        /// </summary>
        private readonly Dictionary<string, DCalculator> mCalculators = new Dictionary<string, DCalculator>();

        /// <summary>
        /// Separate parser for the text of unit nodes, kept for the lifetime of this object.
        /// </summary>
        private readonly EquationParser mUnitsParser = new EquationParser();

        public CEquationCalculator()
        {
            FillCalculatorsList();
        }

        public ICalculator Assemble(IEquationNode EquationRoot)
        {
            return AddNode(EquationRoot);
        }

        public DOnGetVariableValue OnGetVariableValue { get; set; }

        /// <summary>
        /// With no callback attached this throws EquationUnknownVariableException; otherwise the
        /// callback's result is used, even for names it does not know.
        /// </summary>
        private Double GetVariableValue(String Variable)
        {
            if (OnGetVariableValue != null) return OnGetVariableValue(Variable);
            throw new EquationUnknownVariableException(Variable);
        }

        private ICalculator AddNode(IEquationNode Node)
        {
            switch (Node.Type)
            {
                case EEquationNodeType.Operator:
                case EEquationNodeType.Function:
                    DCalculator FuncCreator;
                    // Lowercasing lets 'SIN' or 'Sin' match the 'sin' entry; an unlisted symbol
                    // throws EquationNotAnOperatorException.
                    if (!mCalculators.TryGetValue(Node.Symbol.ToLower(), out FuncCreator))
                        throw new EquationNotAnOperatorException(Node.Symbol);
                    return FuncCreator(Node);
                case EEquationNodeType.Variable:
                    // The variable is read once here, at assembly time, and stored as a fixed
                    // double.
                    return new DirectFloatingPointValue(GetVariableValue(Node.Symbol));
                case EEquationNodeType.Units:
                    // Unit text is parsed again by its own parser and assembled by UnitsCalculator
                    // rather than by this table.
                    var Equation = this.mUnitsParser.Parse(Node.Symbol);
                    return UnitsCalculator.Assemble(Equation.Root).Calculator;
                case EEquationNodeType.Constant:
                    // double.Parse uses the current culture, so text like '2.5' depends on its
                    // decimal separator; malformed text throws FormatException.
                    return new DirectFloatingPointValue(double.Parse(Node.Symbol));
                default:
                    // Any other node type yields null, and a parent operator receives that null as
                    // its operand.
                    return null;
            }
        }

        private void ValidateOperand(String Operator, IEquationNode Operand)
        {
            if (Operand == null) throw new EquationMissingOperandException(Operator);
        }

        private void FillCalculatorsList()
        {
            // A missing left node marks a unary sign: '+x' gives Plus(x), while 'a+b' gives
            // Addition(a, b).
            mCalculators.Add("+", Node =>
            {
                if (Node.LeftNode == null)
                {
                    return new Plus(AddNode(Node.RightNode));
                }
                return new Addition(AddNode(Node.LeftNode), AddNode(Node.RightNode));
            });
            mCalculators.Add("-", Node =>
            {
                if (Node.LeftNode == null)
                {
                    return new Minus(AddNode(Node.RightNode)); 
                }
                return new Substraction(AddNode(Node.LeftNode), AddNode(Node.RightNode));
            });
            mCalculators.Add("*", Node => new Multiplication(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("/", Node => new Division(AddNode(Node.LeftNode), AddNode(Node.RightNode)));            
            // '¤' builds the same Multiplication as '*'.
            mCalculators.Add("¤", Node => new Multiplication(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("^", Node => new DoubleOperandArithmeticOperator(AddNode(Node.LeftNode), AddNode(Node.RightNode), System.Math.Pow));
            // Functions take their single argument from RightNode and ignore LeftNode.
            mCalculators.Add("abs", Node => new SingleOperandArithmeticOperator(AddNode(Node.RightNode), System.Math.Abs));
            mCalculators.Add("sin", Node => new SingleOperandArithmeticOperator(AddNode(Node.RightNode), System.Math.Sin));
            mCalculators.Add("cos", Node => new SingleOperandArithmeticOperator(AddNode(Node.RightNode), System.Math.Cos));
            mCalculators.Add("tan", Node => new SingleOperandArithmeticOperator(AddNode(Node.RightNode), System.Math.Tan));
            mCalculators.Add("=", Node => new EqualTo(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add(">", Node => new GreaterThan(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("<", Node => new LessThan(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add(">=", Node => new GreaterThanOrEqualTo(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("<=", Node => new LessThanOrEqualTo(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("and", Node => new And(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("or", Node => new Or(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("xor", Node => new Xor(AddNode(Node.LeftNode), AddNode(Node.RightNode)));
            mCalculators.Add("not", Node => new Not(AddNode(Node.RightNode)));
        }
    }
}
