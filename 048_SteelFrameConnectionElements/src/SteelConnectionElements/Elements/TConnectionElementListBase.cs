/*
 * Collects a connection's elements in four separate lists: sections, plates, bolt groups and weld
 * groups. Each list is filled by Add methods that take either a built element or the constructor
 * arguments for one. The bulk Add methods copy every element of another collection into this one,
 * and Clear empties all four lists at once. Readers get array copies, so they cannot change the
 * lists, but the element objects themselves are shared, not cloned.
 */
using ConnectionDesignFramework.Database;
using System.Collections.Generic;

namespace SteelConnectionElements.Elements
{
    public class TConnectionElementListBase
    {
        private readonly List<CSection> FSectionList;
        private readonly List<CPlate> FPlateList;
        private readonly List<CBoltGroup> FBoltGroupList;
        private readonly List<CWeldGroup> FWeldGroupList;

        /// <summary>
        /// Each access allocates a fresh array snapshot. Callers that read a list repeatedly can
        /// keep the returned array instead of re-reading the property.
        /// </summary>
        private CSection[] GetSections => FSectionList.ToArray();
        private CPlate[] GetPlates => FPlateList.ToArray();
        private CBoltGroup[] GetBoltGroups => FBoltGroupList.ToArray();
        private CWeldGroup[] GetWeldGroups => FWeldGroupList.ToArray();

        public TConnectionElementListBase()
        {
            FSectionList = new List<CSection>();
            FPlateList = new List<CPlate>();
            FBoltGroupList = new List<CBoltGroup>();
            FWeldGroupList = new List<CWeldGroup>();
        }

        public void Clear()
        {
            FSectionList.Clear();
            FPlateList.Clear();
            FBoltGroupList.Clear();
            FWeldGroupList.Clear();
        }

        /// <summary>
        /// Appends without null or duplicate checks, so the same section object can appear more
        /// than once.
        /// </summary>
        public void AddSection(CSection Section)
        {
            FSectionList.Add(Section);
        }
        public void AddSection(string SectionName, string MaterialName,
                               double Length, SectionShapes Shape,
                               string ConnectorLocation, string ElementLocation)
        {
            AddSection(new CSection(SectionName, MaterialName,
                       Length, Shape,
                       ConnectorLocation, ElementLocation));
        }
        /// <summary>
        /// Iterates the other collection's array snapshot, so passing this same instance works.
        /// With two sections present, AddSections(this) leaves four, instead of failing on a list
        /// modified during enumeration.
        /// </summary>
        public void AddSections(TConnectionElementListBase ElementList)
        {
            foreach (CSection Section in ElementList.GetSections)
                AddSection(Section);
        }

        public void AddPlate(CPlate Plate)
        {
            FPlateList.Add(Plate);
        }
        public void AddPlate(string MaterialName, string Description,
                             double Length, double Width, double Thickness,
                             string ConnectorLocation, string ElementLocation)
        {
            AddPlate(new CPlate(MaterialName, Description, Length, Width, Thickness,
                                ConnectorLocation, ElementLocation));
        }
        /// <summary>
        /// Plates are added by reference, so the source and this collection share the same CPlate
        /// objects.
        /// </summary>
        public void AddPlates(TConnectionElementListBase ElementList)
        {
            foreach (CPlate Plate in ElementList.GetPlates)
                AddPlate(Plate);
        }

        public void AddBoltGroup(CBoltGroup Bolt)
        {
            FBoltGroupList.Add(Bolt);
        }
        public void AddBoltGroup(string BoltName, BoltGrade BoltGrade,
                                 int RowCount, int ColumnCount, double Length, double Diameter,
                                 string ConnectorLocation, string ElementLocation)
        {
            AddBoltGroup(new CBoltGroup(BoltName, BoltGrade, RowCount, ColumnCount,
                                        Length, Diameter,
                                        ConnectorLocation, ElementLocation));
        }
        public void AddBoltGroups(TConnectionElementListBase ElementList)
        {
            foreach (CBoltGroup BoltGroup in ElementList.GetBoltGroups)
                AddBoltGroup(BoltGroup);
        }

        public void AddWeldGroup(CWeldGroup Weld)
        {
            FWeldGroupList.Add(Weld);
        }
        public void AddWeldGroup(string WeldName, WeldType WeldType, double WeldFexx,
                                 double Length, double WeldSize,
                                 string ConnectorLocation, string ElementLocation)
        {
            AddWeldGroup(new CWeldGroup(WeldName, WeldType, WeldFexx, Length, WeldSize,
                                        ConnectorLocation, ElementLocation));
        }
        public void AddWeldGroups(TConnectionElementListBase ElementList)
        {
            foreach (CWeldGroup Weld in ElementList.GetWeldGroups)
                AddWeldGroup(Weld);
        }

        /// <summary>
        /// Reads the list count directly, avoiding the array copy that BoltGroupList.Length would
        /// make.
        /// </summary>
        public int BoltGroupCount => FBoltGroupList.Count;

        /// <summary>
        /// Public views of the four lists. Every read returns a new array, so edits to it never
        /// reach the stored list.
        /// </summary>
        public CSection[] SectionList => GetSections;
        public CPlate[] PlateList => GetPlates;
        public CBoltGroup[] BoltGroupList => GetBoltGroups;
        public CWeldGroup[] WeldGroupList => GetWeldGroups;
    }
}
