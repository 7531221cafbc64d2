/*
 * Immutable plate record whose equality rests on material and dimensions. The constructor stores
 * the inputs and caches a hash built from them, and Equals checks that hash before comparing each
 * field in turn. Description and the two location strings are carried along but take no part in
 * hashing or equality.
 */
using General.Core;

namespace SteelConnectionElements.Elements
{
    public class CPlate
    {
        private readonly string FMaterialName;
        private readonly string FDescription;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;

        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        private readonly int mHashCode;

        /// <summary>
        /// Two-decimal text forms shared by the hash and Equals, so dimensions that round to the
        /// same hundredth compare equal: 200.004 and 200.001 both become "200.00".
        /// </summary>
        private string LengthStr => $"{FLength:F2}";
        private string WidthStr => $"{FWidth:F2}";
        private string ThicknessStr => $"{FThickness:F2}";

        private int CalculateHashCode()
        {
            // Material is upper-cased so the hash agrees with the case-insensitive material
            // comparison in Equals. A null material name throws here, during construction.
            return (FMaterialName.ToUpper() + LengthStr + WidthStr + ThicknessStr).CalculateHash();
        }

        public CPlate(string MaterialName, string Description,
                      double Length, double Width, double Thickness,
                      string ConnectorLocation, string ElementLocation)
        {
            FMaterialName = MaterialName;
            FDescription = Description;
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;

            mHashCode = CalculateHashCode();
        }

        public override bool Equals(object Plate)
        {
            if (Plate == null) return false;
            if (!(Plate is CPlate)) return false;
            var plate = Plate as CPlate;
            // hashcodes are different, so they can't be equal
            if (GetHashCode() != plate.GetHashCode()) return false;
            // Once the hashes match, the fields are still compared one by one, because different
            // plates can share a hash value.
            if (!FMaterialName.Equals(plate.MaterialName, System.StringComparison.OrdinalIgnoreCase)) return false;
            if (!LengthStr.Equals(plate.LengthStr, System.StringComparison.OrdinalIgnoreCase)) return false;
            if (!WidthStr.Equals(plate.WidthStr, System.StringComparison.OrdinalIgnoreCase)) return false;
            if (!ThicknessStr.Equals(plate.ThicknessStr, System.StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return mHashCode;
        }

        public string MaterialName => FMaterialName;
        public string Description => FDescription;
        public double Length => FLength;
        public double Width => FWidth;
        public double Thickness => FThickness;

        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;
        public string PrefixIdentifier => "P";
    }
}
