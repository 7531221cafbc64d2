namespace General.Core
{
    /// <summary>
    /// A node of a parsed equation tree. Leaves have no children.
    /// </summary>
    public interface IEquationNode
    {
        string Symbol { get; }

        IEquationNode LeftNode { get; }

        IEquationNode RightNode { get; }

        EEquationNodeType Type { get; }

        string Text { get; }
    }
}
