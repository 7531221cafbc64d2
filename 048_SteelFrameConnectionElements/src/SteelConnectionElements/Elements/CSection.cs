using System;
using ConnectionDesignFramework.Database;
using General.Core;

namespace SteelConnectionElements.Elements
{
    /// <summary>
    /// Handles section references. Implements a list of details that characterize a section
    /// </summary>
    public class CSection
    {
        /// <summary>
        /// Name, material and length are the only fields used for equality and the hash; shape and
        /// the two locations never affect either.
        /// </summary>
        private readonly string FSectionName;

        private readonly string FMaterialName;

        private readonly double FLength;

        private readonly SectionShapes FShape;

        // Generated for identification purposes
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;
        private readonly int mHashCode;

        /// <summary>
        /// Length is compared through this two-decimal text, so 3.004 and 2.996 both give "3.00"
        /// and count as the same section.
        /// </summary>
        private string LengthStr
        {
            get
            {
                return FLength.ToString("F2");
            }
        }

        /// <summary>
        /// Calculate the hash string
        /// </summary>
        /// <returns></returns>
        private int CalculateHashCode()
        {
            // The hash is built from the upper-cased name and material plus the rounded length,
            // which matches the case-insensitive comparisons in Equals so equal sections share a
            // hash.
            return StringExtension.CalculateHash(string.Format("{0}{1}{2}",
                FSectionName.ToUpper(), FMaterialName.ToUpper(), LengthStr));
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="SectionName"></param>
        /// <param name="MaterialName"></param>
        /// <param name="Length"></param>
        /// <param name="Shape"></param>
        /// <param name="ConnectorLocation"></param>
        /// <param name="ElementLocation"></param>
        public CSection(
            string SectionName,
            string MaterialName,
            double Length,
            SectionShapes Shape,
            string ConnectorLocation,
            string ElementLocation)

        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
            FLength = Length;
            FShape = Shape;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // The hash is computed once here; this is valid only because every field it reads is
            // readonly.
            mHashCode = CalculateHashCode();
        }

        /// <summary>
        /// Compare two sections
        /// Ignore the location data
        /// </summary>
        /// <param name="Section"></param>
        /// <returns></returns>
        public override bool Equals(object Section)
        {
            // A null or non-CSection argument is never equal.
            if (Section == null)
                return false;

            if (!(Section is CSection))
                return false;

            CSection SectionB = Section as CSection;

            // A differing hash rules out equality cheaply; matching hashes still need the
            // field-by-field checks below.
            if (GetHashCode() != SectionB.GetHashCode())
                return false;

            if (!FSectionName.Equals(SectionB.SectionName, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!FMaterialName.Equals(SectionB.MaterialName, StringComparison.OrdinalIgnoreCase))
                return false;

            // Lengths are matched on their two-decimal text, not on the raw doubles.
            if (!LengthStr.Equals(SectionB.LengthStr, StringComparison.OrdinalIgnoreCase))
                return false;

            return true;
        }

        /// <summary>
        /// HashCode based on the element details
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return mHashCode;
        }

        /// <summary>
        /// Section name
        /// </summary>
        public string SectionName { get { return FSectionName; } }

        /// <summary>
        /// Material name
        /// </summary>
        public string MaterialName { get { return FMaterialName; } }

        /// <summary>
        /// Length
        /// </summary>
        public double Length { get { return FLength; } }

        /// <summary>
        /// Section shape
        /// </summary>
        public SectionShapes Shape { get { return FShape; } }

        /// <summary>
        /// Connector Location (aka Connection Location. Could be Connection, Member, ...
        /// </summary>
        public string ConnectorLocation { get { return mConnectorLocation; } }

        /// <summary>
        /// Element Location (such as Front, Back, Fitting, Secondary member, ...
        /// </summary>
        public string ElemnetLocation { get { return mElementLocation; } }


        /// <summary>
        /// Prefix acronym for different shapes
        /// </summary>
        public string PrefixIdentifier
        {
            get
            {
                // Shapes without a case here, such as ROUND_BAR, yield null, so callers that build names
                // from the prefix must handle that.
                switch (FShape)
                {
                    case SectionShapes.I:
                        return @"I";
                    case SectionShapes.L:
                        return @"L";
                    case SectionShapes.C:
                        return @"C";
                    case SectionShapes.T:
                        return @"T";
                    case SectionShapes.I2C:
                        return @"I2C";
                    case SectionShapes.T2L:
                        return @"T2L";
                    case SectionShapes.HSS_RECT:
                        return @"HR";
                    case SectionShapes.HSS_CIRC:
                        return @"HC";
                    default:
                        return null;
                }
            }
        }
    }


}
