using System;

namespace General.Core
{
    /// <summary>
    /// A node of an assembled equation: arithmetic nodes give their value through Calculate,
    /// logic nodes through Evaluate.
    /// </summary>
    public interface ICalculator
    {
        Double Calculate();

        Boolean Evaluate();

        EEquationType Type { get; }
    }
}
