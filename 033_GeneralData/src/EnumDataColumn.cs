/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
namespace General.Data
{
    public class EnumDataColumn
    {
        public EnumDataColumn()
        {
        }
    }
}
