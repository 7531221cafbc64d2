using General.Core;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Elements
{
    /// <summary>
    /// One group of identical anchor bolts at one connection location. Every field is set once in
    /// the constructor and never changes, so the hash code can be computed up front.
    /// </summary>
    public class CAnchorGroup
    {
        /// <summary>
        /// Property that represents the name of an Anchor.
        /// This property is equal to location of an anchor plus an consecutive number.
        /// </summary>
        private readonly string m_AnchorName;

        /// <summary>
        /// Length of anchor.
        /// </summary>
        private readonly double FLength;

        /// <summary>
        /// Type of anchor (Headed, Hooked, Adhesive).
        /// </summary>
        private readonly AnchorTypes FAnchorType;

        /// <summary>
        /// Number of anchor bolts in the group.
        /// </summary>
        private readonly int FAnchorsCount;

        /// <summary>
        /// Lock nut provided. 
        /// </summary>
        private readonly bool FLockNutProvided;

        /// <summary>
        /// Length of hook, when the anchor is hooked.
        /// </summary>
        private readonly double FHookLength;

        /// <summary>
        /// Nominal diameter of the anchor.
        /// </summary>
        private readonly double FDiameter;

        /// <summary>
        /// Name of the anchor material.
        /// </summary>
        private readonly string FAnchorMaterialName;

        /// <summary>
        /// Datatype of the Item enumeration containing information about anchor material head type
        /// </summary>
        private readonly AnchorHeadTypes FHeadType;

        /// <summary>
        /// Defines the connection part where the anchors should be verified.
        /// </summary>
        private readonly string mConnectorLocation;

        /// <summary>
        /// Defines the connection part where the anchors are located.
        /// </summary>
        private readonly string mElementLocation;

        /// <summary>
        /// Hash code of the anchor groups.
        /// </summary>
        private readonly int mHashCode;

        /// <summary>
        /// Gets the string of the Diameter.
        /// </summary>
        private string DiameterStr
        {
            get
            {
                // Two fixed decimals keep the hash text stable, so 19.05 and 19.050001 both give
                // "19.05" and hash alike.
                return this.FDiameter.ToString("F2");
            }
        }

        /// <summary>
        /// Gets the string of the FLength.
        /// </summary>
        private string LengthStr
        {
            get
            {
                // Same two-decimal rounding as the diameter, so lengths that differ only past the
                // second decimal give the same hash.
                return this.FLength.ToString("F2");
            }
        }

        /// <summary>
        /// Calculates a hash code for the concatenation of the properties of the anchor group.
        /// </summary>
        /// <returns>An integer based on the concatenation of the properties of the anchor group.</returns>
        private int CalculateHashCode()
        {
            // The hash covers material, diameter, length and anchor type only; name, count, hook
            // length, head type, lock nut and locations do not affect it. The material is
            // upper-cased, so "a36" and "A36" hash alike. A null material name throws here.
            return String.Concat(FAnchorMaterialName.ToUpper(), DiameterStr, LengthStr, FAnchorType).CalculateHash();
        }

        #region Constructor.

        /// <summary>
        /// Every value is stored as given, without range or null checks.
        /// </summary>
        public CAnchorGroup(string AnchorName, double Diameter, double Length, double HookLength, AnchorTypes AnchorType, AnchorHeadTypes HeadType, int AnchorsCount, bool LockNutProvided, string AnchorMaterialName,
            string ConnectorLocation, string ElementLocation)
        {
            this.m_AnchorName = AnchorName;
            this.FDiameter = Diameter;
            this.FLength = Length;
            this.FHookLength = HookLength;
            this.FAnchorsCount = AnchorsCount;
            this.FAnchorType = AnchorType;
            this.FHeadType = HeadType;
            this.mConnectorLocation = ConnectorLocation;
            this.mElementLocation = ElementLocation;
            this.FLockNutProvided = LockNutProvided;
            this.FAnchorMaterialName = AnchorMaterialName;
            // This must run after all fields are assigned, because CalculateHashCode reads the
            // material name, diameter, length and anchor type.
            mHashCode = CalculateHashCode();
        }

        #endregion

        /// <summary>
        /// Returns uniquely a hash code based on concatenated properties of the anchor group.
        /// </summary>
        /// <returns>Hash code baed on concatenated properties of the anchor group.</returns>
        public override int GetHashCode()
        {
            // Returns the value cached at construction. Equals is not overridden, so equality
            // stays by reference even when hashes match.
            return mHashCode;
        }

        /// <summary>
        /// Property that represents the name of an Anchor.
        /// This property is equal to location of an anchor plus an consecutive number.
        /// </summary>
        public string AnchorName
        {
            get { return m_AnchorName; }
        }
        
        /// <summary>
        /// Anchor material name
        /// </summary>
        public string AnchorMaterialName
        {
            get { return this.FAnchorMaterialName; }
        }

        /// <summary>
        /// Nominal diameter of the anchor.
        /// </summary>
        public double Diameter
        {
            get { return FDiameter; }
        }

        /// <summary>
        /// Type of anchor (Headed, Hooked, Adhesive).
        /// </summary>
        public AnchorTypes AnchorType
        {
            get { return FAnchorType; }
        }

        /// <summary>
        /// Datatype of the Item enumeration containing information about anchor material head type
        /// </summary>
        public AnchorHeadTypes HeadType
        {
            get { return FHeadType; }
        }

        /// <summary>
        /// Length of anchor.
        /// </summary>
        public double Length
        {
            get { return FLength; }
        }
    
        /// <summary>
        /// Length of hook, when the anchor is hooked.
        /// </summary>
        public double HookLength
        {
            get { return this.FHookLength; }
        }

        /// <summary>
        /// Lock nut provided. 
        /// </summary>
        public bool LockNutProvided
        {
            get { return FLockNutProvided; }
        }

        /// <summary>
        /// Number of anchor bolts in the group.
        /// </summary>
        public int AnchorsCount
        {
            get { return FAnchorsCount; }
        }

        /// <summary>
        /// Defines the connection part where the anchors should be verified.
        /// </summary>
        public string ConnectorLocation
        {
            get
            {
                return mConnectorLocation;
            }
        }

        /// <summary>
        /// Defines the connection part where the anchors are located.
        /// </summary>
        public string ElemnetLocation
        {
            get
            {
                return mElementLocation;
            }
        }

        /// <summary>
        /// Gets the prefix identifier of the anchor bolt.
        /// </summary>
        public string PrefixIdentifier
        {
            get
            {
                // Every anchor group reports the same fixed prefix, whatever its type or location.
                return "A";
            }
        }
    }
}
