/*
 * Lists seven steel grades; the declared order fixes their values, from 0 for S235 to 6 for S500.
 */
namespace ENConnectionDesign.EN1993_05
{
    public enum SteelGrade
    {
        S235, S275, S355, S420, S450, S460, S500
    }
}
