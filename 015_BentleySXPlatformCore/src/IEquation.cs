namespace General.Core
{
    /// <summary>
    /// A parsed equation: the tree root and the names of its variables.
    /// </summary>
    public interface IEquation
    {
        IEquationNode Root { get; }

        IVariables Variables { get; }
    }

    public interface IVariables
    {
        string this[int Index] { get; }

        int Count { get; }
    }

    /// <summary>
    /// Result of UnitsCalculator.Assemble: the force and length dimensions of a units expression
    /// and the calculator of its factor.
    /// </summary>
    public interface IUnitsDescriptor
    {
        sbyte Force { get; }

        sbyte Length { get; }

        ICalculator Calculator { get; }
    }
}
