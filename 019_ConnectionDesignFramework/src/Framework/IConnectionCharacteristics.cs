/*
 * Queries connection choices by structural type: list the types, count and caption their criteria
 * by index, and, given a filter array, get criterion values, a class name or HTML.
 */
namespace ConnectionDesignFramework.Framework
{
    public interface IConnectionCharacteristics
    {
        string[] StructuralTypes
        {
            get;
        }

        int CriterionCount(string StructuralType);

        string CaptionCriterion(string StructuralType, int Index);

        string[] ValueCriterion(string StructuralType, string[] Filters);

        string ClassName(string StructuralType, string[] Filters);

        string Html(string StructuralType, string[] Filters);
    }
}
