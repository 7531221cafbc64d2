/*
 * Each grade's value equals its number, so Grade50 is 50; GradeNone is -1, and default zero
 * matches no member.
 */
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign
{
    public enum MaterialGrades
    {
        GradeNone = -1,
        Grade42 = 42,
        Grade50 = 50,
        Grade55 = 55,
        Grade60 = 60,
        Grade65 = 65,
    }

}
