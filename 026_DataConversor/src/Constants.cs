/*
 * Holds string constants for the conversor: two file extensions, a class-name key and three
 * dot-terminated prefixes.
 */
namespace DataConversor
{
    public static class Constants
    {
        public const string EXT_CTX_FILE = ".ctx";
        public const string EXT_CON_FILE = ".con";
        public const string CLASS_NAME = "CLASSNAME";
        public const string BENTLEY = "Bentley.";
        public const string AISC = "AISC.";
        public const string BS = "BS.";
    }
}
