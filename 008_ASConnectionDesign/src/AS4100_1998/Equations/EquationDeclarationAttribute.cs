using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Which variant of a conditional equation a declaration gives.
    /// </summary>
    public enum EqTypeConstants
    {
        TrueEq
    }

    /// <summary>
    /// Declares an equation class: its name, its display formula, its expression, the document
    /// and the page it comes from, and the variant the expression gives.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EquationDeclarationAttribute : Attribute
    {
        public EquationDeclarationAttribute(string Name, string Formula, string Expression, string Document, string Link, EqTypeConstants Type)
        {
            this.Name = Name;
            this.Formula = Formula;
            this.Expression = Expression;
            this.Document = Document;
            this.Link = Link;
            this.Type = Type;
        }

        public string Name { get; }
        public string Formula { get; }
        public string Expression { get; }
        public string Document { get; }
        public string Link { get; }
        public EqTypeConstants Type { get; }
    }
}
