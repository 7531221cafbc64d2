/*
 * Holds one immutable bolt group record: name, grade, row and column counts, bolt length and
 * diameter, plus two location strings. The constructor sets every field, and the properties only
 * read them. A hash code is computed once at construction, and GetHashCode returns it from then
 * on.
 */
using ConnectionDesignFramework.Database;
using General.Core;

namespace SteelConnectionElements.Elements
{
    public class CBoltGroup
    {
        private readonly string FBoltName;
        private readonly int FRowCount, FColumnCount;
        private readonly double FLength, FDiameter;
        private readonly BoltGrade FGrade;

        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        private readonly int mHashCode;

        private string LengthStr => $"{FLength:F4}";
        private string DiameterStr => $"{FDiameter:F4}";

        /// <summary>
        /// Only grade, length and diameter feed the hash. Length and diameter are first formatted
        /// to four decimals, so 0.75 and 0.750004 both give "0.7500" and the same hash. Name, row
        /// and column counts and locations never affect it.
        /// </summary>
        private int CalculateHashCode()
        {
            return $"{FGrade}{LengthStr}{DiameterStr}".CalculateHash();
        }

        public CBoltGroup(string BoltName, BoltGrade BoltGrade, int RowCount, int ColumnCount,
                          double Length, double Diameter,
                          string ConnectorLocation, string ElementLocation)
        {
            FBoltName = BoltName;
            FGrade = BoltGrade;
            FRowCount = RowCount; FColumnCount = ColumnCount;
            FLength = Length; FDiameter = Diameter;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;

            mHashCode = CalculateHashCode();
        }
        public override int GetHashCode()
        {
            return  mHashCode;
        }

        public string BoltName => FBoltName;
        public BoltGrade BoltGrade => FGrade;
        public int RowCount => FRowCount;
        public int ColumnCount => FColumnCount;
        public double Length => FLength;
        public double Diameter => FDiameter;

        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;
        public string PrefixIdentifier => "B";
    }
}
