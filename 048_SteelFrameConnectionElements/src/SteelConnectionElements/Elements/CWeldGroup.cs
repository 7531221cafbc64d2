using System;
using ConnectionDesignFramework.Database;
using General.Core;

namespace SteelConnectionElements.Elements
{
    /// <summary>
    /// Defines a group of welds that are identical in terms of size, type, steel grade, etc...
    /// Length does not need to be the sam though as they will be consolidated in a BOM later
    /// </summary>
    public class CWeldGroup
    {
       
        /// <summary>
        /// Equality is not overridden here, so reference equality still applies even though the
        /// hash is shared by groups with equal type, Fexx and size.
        /// </summary>
        private readonly string FWeldName;

        private readonly WeldType FWeldType;

        private readonly double FWeldFexx;

        private readonly double FLength;

        private readonly double FWeldSize;

        // Generated for identification purposes
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;
        private readonly int mHashCode;

        private string WeldFexxStr
        {
            get
            {
                // Four-decimal text, so Fexx values differing only past the fourth decimal give
                // the same hash.
                return FWeldFexx.ToString("F4");
            }
        }

        private string WeldSizeStr
        {
            get
            {
                return FWeldSize.ToString("F4");
            }
        }

        /// <summary>
        /// Calculate the hash string
        /// </summary>
        /// <returns></returns>
        private int CalculateHashCode()
        {
            // The hash reads the weld type, the Fexx text and the size text; weld name, length and
            // locations never enter it, so groups that differ only in those share a hash.
            return StringExtension.CalculateHash(string.Format("{0}{1}{2}",
                FWeldType, WeldFexxStr, WeldSizeStr));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="WeldName"></param>
        /// <param name="WeldType"></param>
        /// <param name="WeldFexx"></param>
        /// <param name="Length"></param>
        /// <param name="WeldSize"></param>
        /// <param name="ConnectorLocation"></param>
        /// <param name="ElementLocation"></param>
        public CWeldGroup(
            string WeldName,
            WeldType WeldType,
            double WeldFexx,
            double Length,
            double WeldSize,
            string ConnectorLocation,
            string ElementLocation)
        {
            FWeldName = WeldName;
            FWeldType = WeldType;
            FWeldFexx = WeldFexx;
            FLength = Length;
            FWeldSize = WeldSize;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // Computed once at construction; the inputs are readonly, so the stored hash stays
            // consistent.
            mHashCode = CalculateHashCode();
        }


        /// <summary>
        /// HashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return mHashCode;
        }

        /// <summary>
        /// Weld name
        /// </summary>
        public string WeldName { get { return FWeldName; } }

        /// <summary>
        /// Weld Type
        /// </summary>
        public WeldType WeldType { get { return FWeldType; } }
        /// <summary>
        /// Weld strenght specification
        /// </summary>
        public double WeldFexx { get { return FWeldFexx; } }

        /// <summary>
        /// Length of group
        /// </summary>
        public double Length { get { return FLength; } }

        /// <summary>
        /// Weld size
        /// </summary>
        public double WeldSize { get { return FWeldSize; } }

        /// <summary>
        /// Connector
        /// </summary>
        public string ConnectorLocation { get { return mConnectorLocation; } }

        /// <summary>
        /// Element location (such as Front, Back, Fitting, Secondary member, ...
        /// </summary>
        public string ElemnetLocation { get { return mElementLocation; } }

        /// <summary>
        /// Prefix acroym for weld
        /// </summary>
        public string PrefixIdentifier { get { return @"W"; } }
    }
}
