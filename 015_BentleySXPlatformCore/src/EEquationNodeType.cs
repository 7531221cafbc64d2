/*
 * Lists the kinds of node an equation can hold, from operators to constants.
 */
namespace General.Core
{
    public enum EEquationNodeType
    {
        Operator,
        Function,
        Variable,
        Units,
        Constant
    }
}
