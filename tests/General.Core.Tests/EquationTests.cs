/*
 * Checks the equation parser and calculator together. EquationParser.Parse turns text into a tree
 * and a variable list, and CEquationCalculator.Assemble prepares that tree. Calculate or Evaluate
 * then gives a number or a truth value. Variables are only resolved through the OnGetVariableValue
 * callback. Parse faults reach the caller as EquationParseException, with the specific cause as
 * its inner exception.
 */
using System.Collections.Generic;
using General.Core;
using Xunit;

namespace General.Core.Tests
{
    public class EquationTests
    {
        /// <summary>
        /// Parses, assembles and calculates in one go. With variables, each name is looked up in
        /// the dictionary, whose indexer throws KeyNotFoundException for a name it lacks.
        /// </summary>
        private static double Calculate(string equation, IDictionary<string, double> variables = null)
        {
            var calculator = new CEquationCalculator();
            if (variables != null)
                calculator.OnGetVariableValue = name => variables[name];
            return calculator.Assemble(new EquationParser().Parse(equation).Root).Calculate();
        }

        [Fact]
        public void ExpressionIsEvaluatedWithOperatorPriority()
        {
            // 2 + 3 * 4 = 2 + 12 = 14
            Assert.Equal(14.0, Calculate("2 + 3 * 4"));
        }

        [Fact]
        public void SubtractionGroupsLeftAndParenthesesBindFirst()
        {
            // (10 - 4) - 3 = 3, not 10 - (4 - 3) = 9; (1 + 2) * 4 = 12
            Assert.Equal(3.0, Calculate("a - b - c", new Dictionary<string, double> { { "a", 10 }, { "b", 4 }, { "c", 3 } }));
            Assert.Equal(12.0, Calculate("(1 + 2) * 4"));
        }

        [Fact]
        public void SignsPowerAndFunctions()
        {
            // -5 + 2^3 = 3; abs(-4) = 4
            Assert.Equal(3.0, Calculate("-5 + 2 ^ 3"));
            Assert.Equal(4.0, Calculate("abs(-4)"));
        }

        [Fact]
        public void UnitsInAnExpressionGiveTheirFactorToTheGlobalUnits()
        {
            // SI keeps lengths in cm: 2 [m] = 2 * 100 = 200.
            BaseUnitSystem.Set(UnitSystemTests.OWNER, UnitSystems.SI);
            // Compared to 9 decimals, since the unit factor makes a floating-point product.
            Assert.Equal(200.0, Calculate("2 [m]"), 9);
        }

        [Fact]
        public void ParseReportsTheVariablesOnce()
        {
            var variables = new EquationParser().Parse("x * y + x").Variables;
            var names = new List<string>();
            for (int i = 0; i < variables.Count; i++)
                names.Add(variables[i]);
            // Sorted because the order of the variable list is not what is checked; x appears once
            // even though it is used twice.
            names.Sort();
            Assert.Equal(new[] { "x", "y" }, names);
        }

        [Fact]
        public void LogicExpressionIsEvaluated()
        {
            // 1 < 2 is true, 3 > 4 is false: "and" gives false, "or" gives true
            var parser = new EquationParser();
            var calculator = new CEquationCalculator();
            // Logic expressions go through Evaluate, which returns a bool, instead of Calculate.
            Assert.False(calculator.Assemble(parser.Parse("1 < 2 and 3 > 4").Root).Evaluate());
            Assert.True(calculator.Assemble(parser.Parse("1 < 2 or 3 > 4").Root).Evaluate());
        }

        [Fact]
        public void TwoOperandsWithoutOperatorAreRejected()
        {
            var error = Assert.Throws<EquationParseException>(() => new EquationParser().Parse("2 3"));
            Assert.IsType<EquationNotAnOperatorException>(error.InnerException);
            Assert.False(string.IsNullOrEmpty(error.Message));
        }

        [Fact]
        public void MissingOperandIsRejected()
        {
            var error = Assert.Throws<EquationParseException>(() => new EquationParser().Parse("2 *"));
            Assert.IsType<EquationMissingOperandException>(error.InnerException);
        }

        [Fact]
        public void TextEndingInsideAStringOrAUnitIsRejected()
        {
            // No closing quote or bracket: the tokenizer reports an unfinished string or unit.
            Assert.Throws<System.Exception>(() => new EquationParser().Parse("2 * 'abc"));
            Assert.Throws<System.Exception>(() => new EquationParser().Parse("2 [m"));
        }

        [Fact]
        public void UnknownVariableIsRejectedWhenAssembling()
        {
            var root = new EquationParser().Parse("x + 1").Root;
            // No OnGetVariableValue is set, so x fails at Assemble, before any Calculate.
            Assert.Throws<EquationUnknownVariableException>(() => new CEquationCalculator().Assemble(root));
        }
    }
}
