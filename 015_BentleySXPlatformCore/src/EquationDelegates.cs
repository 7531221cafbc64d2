/*
 * Declares callback signatures for equations. Four map a constant, unit symbol, variable name or
 * SOperatorAssembler to a string, and four more do the same with a sender object added. The rest
 * return doubles: one gives a variable's value and three form arithmetic operators taking zero,
 * one or two operands.
 */
using System;

namespace General.Core
{
    public delegate string GetConstantDelegate(string Constant);

    public delegate string GetUnitsDelegate(string Symbol);

    public delegate string GetVariableDelegate(string VariableName);

    public delegate string DGetOperator(SOperatorAssembler OperatorAssembler);

    public delegate string GetEquationConstantDelegate(object Sender, string Constant);

    public delegate string GetEquationUnitsDelegate(object Sender, string Symbol);

    public delegate string GetEquationVariableDelegate(object Sender, string VariableName);

    public delegate string GetEquationOperatorDelegate(object Sender, SOperatorAssembler OperatorAssembler);

    public delegate Double DOnGetVariableValue(String Variable);

    public delegate Double DDirectArithmeticOperator();

    public delegate Double DSingleValueArithmeticOperator(Double Value);

    public delegate Double DDoubleValueArithmeticOperator(Double LeftValue, Double RightValue);
}
