/*
 * Lists four section classes; by default their underlying values run 0 through 3.
 */
namespace ISConnectionDesign.Types
{
    public enum SectionClassification
    {
        Class1, Class2, Class3, Class4
    }
}
