/*
 * Turns a boolean into the localized yes or no word used in reports.
 */
namespace ConnectionDesignFramework.Reports
{
  public static class BooleanExtension
  {
    public static string ToYesNoString(this bool Value)
    {
      return Value ? LanguageStrings.LanguageReport.BoolYes : LanguageStrings.LanguageReport.BoolNo;
    }
  }
}
