/*
 * Section classes whose numeric values equal the class number, one to four.
 */
namespace ENConnectionDesign
{
    public enum SectionClassification
    {
        Class1 = 1, 
        Class2 = 2, 
        Class3 = 3, 
        Class4 = 4,
    }
}
