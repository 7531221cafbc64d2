using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The result of a test.
    /// </summary>
    public interface IIsmTestResult
    {
        /// <summary>
        /// The test's logical name.
        /// </summary>
        string Name
        { get; }

        /// <summary>
        /// The position of this test in the tree; the pathExpression arguments of the
        /// RemoveTestsVia methods match against this value.
        /// </summary>
        string Path
        { get; }

        /// <summary>
        /// The test's comparison method or type.
        /// </summary>
        string Comparison
        { get; }

        /// <summary>
        /// The total number of tests of which this test is successful.
        /// </summary>
        int PassedTestCount
        { get; }

        /// <summary>
        /// The total number of tests of which this test has failed.
        /// </summary>
        int FailedTestCount
        { get; }

        /// <summary>
        /// The parent test.
        /// </summary>
        IIsmTestResult Parent
        { get; }

        /// <summary>
        /// Nested tests.
        /// </summary>
        IList<IIsmTestResult> Children
        { get; }

        /// <summary>
        /// Whether the test passed.
        /// </summary>
        bool Passed
        { get; }

        /// <summary>
        /// Whether the test failed.
        /// </summary>
        bool Failed
        { get; }

        /// <summary>
        /// The expected result, if this test has exactly one.
        /// </summary>
        string Expected
        { get; }

        /// <summary>
        /// The actual result, if this test has exactly one.
        /// </summary>
        string Actual
        { get; }

        /// <summary>
        /// The tolerance allowed when comparing two values in this test.
        /// </summary>
        string Tolerance
        { get; }

        /// <summary>
        /// Whether there are tests nested under this test.
        /// </summary>
        bool IsBranch
        { get; }

        /// <summary>
        /// Whether there are no tests nested under this test.
        /// </summary>
        bool IsLeaf
        { get; }

        /// <summary>
        /// Removes this test from the tree that Parent and Children link together.
        /// </summary>
        void Remove();

        void RemovePassedTests();

        /// <summary>
        /// The wildcard and regex variants take the same arguments. The four-string overloads also
        /// match the comparison, expected and actual text, not only the path.
        /// </summary>
        void RemoveTestsViaWildCard(string pathExpression);

        void RemoveTestsViaWildCard(string pathExpression, string comparisonExpression, string expectedExpression, string actualExpression);

        void RemoveTestsViaRegex(string pathExpression);

        void RemoveTestsViaRegex(string pathExpression, string comparisonExpression, string expectedExpression, string actualExpression);

        string SummaryText
        { get; }

        /// <summary>
        /// testName is passed in separately and need not equal Name.
        /// </summary>
        string GenerateXmlReport(string testName);
    }
}
