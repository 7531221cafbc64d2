/*
 * Wraps a connection's element arrays (sections, plates, bolt groups, weld groups) in read-only
 * report views. ConnectionPartsBase keeps the four arrays and, each time one of its properties is
 * read, returns a new list wrapper, or null when that array is null or empty. Each list's indexer
 * builds a fresh part object around the element at that position. Each part reads through to its
 * wrapped element on every property access, so a report sees the element's current values rather
 * than a snapshot. The wrappers only hold references to the arrays and elements passed in.
 */
namespace SteelConnectionElements.Reports
{
    /// <summary>
    /// Report view of one bolt group; every property forwards to the wrapped group each time it is
    /// read.
    /// </summary>
    public class BoltPart : IBoltPart
    {
        #region Constructor

        public BoltPart(Elements.CBoltGroup BoltGroup)
        {
            mBoltGroup = BoltGroup;
        }

        #endregion

        #region IBoltPart Members

        public string Name
        {
            get { return mBoltGroup.BoltName; }
        }

        public string Grade
        {
            // The grade is returned as ToString text rather than as the group's own grade type, so
            // callers cannot compare it as that type.
            get { return mBoltGroup.BoltGrade.ToString(); }
        }

        public double Length
        {
            get { return mBoltGroup.Length; }
        }

        public double Diameter
        {
            get { return mBoltGroup.Diameter; }
        }

        public int RowCount
        {
            get { return mBoltGroup.RowCount; }
        }

        public int ColumnCount
        {
            get { return mBoltGroup.ColumnCount; }
        }

        public string ConnectorLocation
        {
            get { return mBoltGroup.ConnectorLocation; }
        }

        public string ElementLocation
        {
            get { return mBoltGroup.ElemnetLocation; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set once by the constructor and never null-checked, so a null group only fails when a
        /// property is first read.
        /// </summary>
        private readonly Elements.CBoltGroup mBoltGroup;

        #endregion
    }

    /// <summary>
    /// Indexed view over the bolt group array; Count is simply the array length.
    /// </summary>
    public class BoltPartList : IBoltPartList
    {
        #region Constructor

        public BoltPartList(Elements.CBoltGroup[] BoltGroups)
        {
            mBoltGroups = BoltGroups;
        }

        #endregion

        #region IBoltPartList Members

        public int Count
        {
            get { return mBoltGroups.Length; }
        }

        public IBoltPart this[int Index]
        {
            // A new BoltPart is created on every index read, so two reads of the same index give
            // distinct objects over the same group; an index outside 0..Count-1 throws from the
            // array access.
            get { return new BoltPart(mBoltGroups[Index]); }
        }

        #endregion

        #region Fields

        private readonly Elements.CBoltGroup[] mBoltGroups;

        #endregion
    }

    /// <summary>
    /// Top-level report view of one connection; each property turns one stored array into its list
    /// wrapper on demand.
    /// </summary>
    public class ConnectionPartsBase : IConnectionPartsBase
    {
     
        public ConnectionPartsBase(Elements.CSection[] Sections, Elements.CPlate[] Plates, Elements.CBoltGroup[] BoltGroups, Elements.CWeldGroup[] WeldGroups)
        {
            m_sections = Sections;
            m_plates = Plates;
            m_boltGroups = BoltGroups;
            m_weldGroups = WeldGroups;
        }

        #region IConnectionPartsBase Members

        public IBoltPartList Bolts
        {
            get
            {
                // Null and zero-length arrays both yield null rather than an empty list, so
                // callers must null-check each property; e.g. a connection built with a
                // zero-length weld array reports Welds as null, not a list with Count 0.
                if (m_boltGroups == null)
                    return null;

                if (m_boltGroups.Length == 0)
                    return null;

                // Each read makes a new wrapper over the same array, so changes to the array's
                // elements after construction show up in the report.
                return new BoltPartList(m_boltGroups);
            }
        }

        public IPlatePartList Plates
        {
            get
            {
                // Same null/empty rule as Bolts: only a non-empty plate array produces a list.
                if (m_plates == null)
                    return null;

                if (m_plates.Length == 0)
                    return null;

                return new PlatePartList(m_plates);
            }
        }

        public ISectionPartList Sections
        {
            get
            {
                // Same null/empty rule as Bolts, applied to the section array.
                if (m_sections == null)
                    return null;

                if (m_sections.Length == 0)
                    return null;

                return new SectionPartList(m_sections);
            }
        }

        public IWeldPartList Welds
        {
            get
            {
                // Same null/empty rule as Bolts, applied to the weld group array.
                if (m_weldGroups == null)
                    return null;

                if (m_weldGroups.Length == 0)
                    return null;

                return new WeldPartList(m_weldGroups);
            }
        }

        #endregion

        /// <summary>
        /// Stored exactly as passed to the constructor; any of the four may be null, which the
        /// properties above turn into a null list.
        /// </summary>
        readonly Elements.CSection[] m_sections;
        readonly Elements.CPlate[] m_plates;
        readonly Elements.CBoltGroup[] m_boltGroups;
        readonly Elements.CWeldGroup[] m_weldGroups;
    }

    /// <summary>
    /// Report view of one plate; Name comes from the plate's Description, not from a separate name
    /// field.
    /// </summary>
    public class PlatePart : IPlatePart
    {
        #region Constructor

        public PlatePart(Elements.CPlate Plates)
        {
            mPlates = Plates;
        }

        #endregion

        #region IPlatePart Members

        public string Name
        {
            get { return mPlates.Description; }
        }

        public string Material
        {
            get { return mPlates.MaterialName; }
        }

        public double Length
        {
            get { return mPlates.Length; }
        }

        public double Width
        {
            get { return mPlates.Width; }
        }

        public double Thickness
        {
            get { return mPlates.Thickness; }
        }

        public string ConnectorLocation
        {
            get { return mPlates.ConnectorLocation; }
        }

        public string ElementLocation
        {
            get { return mPlates.ElemnetLocation; }
        }

        #endregion

        #region Fields

        private readonly Elements.CPlate mPlates;

        #endregion
    }

    public class PlatePartList : IPlatePartList
    {
        #region Constructor

        /// <summary>
        /// The array is kept by reference, so Count and indexing follow its current contents.
        /// </summary>
        public PlatePartList(Elements.CPlate[] Plates)
        {
            mPlates = Plates;
        }

        #endregion

        #region IPlatePartList Members

        public int Count
        {
            get { return mPlates.Length; }
        }

        public IPlatePart this[int Index]
        {
            // Builds a new PlatePart per read, over the plate at that index.
            get { return new PlatePart(mPlates[Index]); }
        }

        #endregion

        #region Fields

        private readonly Elements.CPlate[] mPlates;

        #endregion
    }

    /// <summary>
    /// Report view of one section, with Shape passed through unchanged as the database shape
    /// enumeration.
    /// </summary>
    public class SectionPart : ISectionPart
    {
        #region Constructor

        public SectionPart(Elements.CSection Section)
        {
            mSection = Section;
        }

        #endregion

        #region ISectionPart Members

        public ConnectionDesignFramework.Database.SectionShapes Shape
        {
            get { return mSection.Shape; }
        }

        public string Name
        {
            // Name reads SectionName, the section's name as held on the element.
            get { return mSection.SectionName; }
        }

        public string Material
        {
            get { return mSection.MaterialName; }
        }

        public double Length
        {
            get { return mSection.Length; }
        }

        public string ConnectorLocation
        {
            get { return mSection.ConnectorLocation; }
        }

        public string ElementLocation
        {
            get { return mSection.ElemnetLocation; }
        }

        #endregion

        #region Fields

        private readonly Elements.CSection mSection;

        #endregion
    }

    public class SectionPartList : ISectionPartList
    {
        #region Constructor

        public SectionPartList(Elements.CSection[] Sections)
        {
            mSections = Sections;
        }

        #endregion

        #region ISectionPartList Members

        public int Count
        {
            get { return mSections.Length; }
        }

        public ISectionPart this[int Index]
        {
            // Builds a new SectionPart per read; an index outside 0..Count-1 throws from the array
            // access.
            get { return new SectionPart(mSections[Index]); }
        }

        #endregion

        #region Fields

        private readonly Elements.CSection[] mSections;

        #endregion
    }

    /// <summary>
    /// Report view of one weld group; every value is read from the group at access time.
    /// </summary>
    public class WeldPart : IWeldPart
    {
        #region Constructor

        public WeldPart(Elements.CWeldGroup WeldGroup)
        {
            mWeldGroup = WeldGroup;
        }

        #endregion

        #region IWeldPart Members

        public string Name
        {
            get { return mWeldGroup.WeldName; }
        }

        public string Type
        {
            // Type is the ToString text of the group's WeldType, not the type value itself.
            get { return mWeldGroup.WeldType.ToString(); }
        }

        public double Strength
        {
            // Strength is the group's WeldFexx value, passed through without conversion.
            get { return mWeldGroup.WeldFexx; }
        }

        public double Length
        {
            get { return mWeldGroup.Length; }
        }

        public double Size
        {
            get { return mWeldGroup.WeldSize; }
        }

        public string ConnectorLocation
        {
            get { return mWeldGroup.ConnectorLocation; }
        }

        public string ElementLocation
        {
            get { return mWeldGroup.ElemnetLocation; }
        }

        #endregion

        #region Fields

        private readonly Elements.CWeldGroup mWeldGroup;

        #endregion
    }

    public class WeldPartList : IWeldPartList
    {
        #region Constructor

        public WeldPartList(Elements.CWeldGroup[] WeldGroups)
        {
            mWeldGroups = WeldGroups;
        }

        #endregion

        #region IWeldPartList Members

        public int Count
        {
            get { return mWeldGroups.Length; }
        }

        public IWeldPart this[int Index]
        {
            // Builds a new WeldPart per read, over the weld group at that index; an index outside
            // 0..Count-1 throws from the array access.
            get { return new WeldPart(mWeldGroups[Index]); }
        }

        #endregion

        #region Fields

        private readonly Elements.CWeldGroup[] mWeldGroups;

        #endregion
    }
}
