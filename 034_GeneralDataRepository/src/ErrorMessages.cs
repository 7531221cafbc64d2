/*
 * Exception message texts filled in by string.Format; ERROR_INVALID_VALUE takes the name as {0}
 * and the value as {1}.
 */
namespace General.DataRepository
{
    static class ErrorMessages
    {
        public const string ERROR_EMPTY_COLUMNNAME = "The column name must not be empty";
        public const string ERROR_ALREDY_EXIST_COLUMNNAME = "There is already a column with the name {0}";
        public const string ERROR_INVALID_VALUE = "The value \"{1}\" of {0} is not valid";
    }
}
