/*
 * Holds one static Nomenclature shared by every caller; assigning Current replaces it for all
 * readers.
 */
namespace SteelFrameConnectionElements
{
    public class LanguageNomenclature
    {
        static Nomenclature FCurrent;
        public static Nomenclature Current
        {
            get { return FCurrent; }
            set { FCurrent = value; }
        }
    }
}
