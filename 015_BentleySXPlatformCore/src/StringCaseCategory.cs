namespace General.Core
{
    /// <summary>
    /// Result of StringExtension.CaseCategory.
    /// </summary>
    public enum StringCaseCategory
    {
        NoLettersFound,
        UpperCase,
        LowerCase,
        Mixed
    }
}
