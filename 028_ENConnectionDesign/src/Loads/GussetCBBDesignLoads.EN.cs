/*
 * Stores one set of gusset connection design loads per load case and exposes the case that a
 * shared cursor points at. The array is sized from the cursor's Count, and callers fill it slot by
 * slot through Assign. After that, every public property reads the slot at the cursor's Current
 * position, so moving the cursor changes what all of them return at once. BraceAxial maps a brace
 * position onto one of the four brace forces. DataTable turns every stored case into two report
 * tables, one for beam and column forces and one for brace forces, with rows in slot order.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;
namespace ENConnectionDesign.Loads
{
    public class GussetCBBDesignLoadsEN:IGussetDesignLoadsEN
    {
        /// <summary>
        /// One entry per load case. The length is fixed when the object is built. Slots that Assign
        /// never wrote keep the struct defaults: a null Description, zero for every force, and the
        /// enum's default LoadType.
        /// </summary>
        readonly Load[] m_loads;
        /// <summary>
        /// The cursor is held, not copied, so position changes made elsewhere are seen here. Its
        /// Current must lie between 0 and Count minus 1, or every getter throws
        /// IndexOutOfRangeException.
        /// </summary>
        readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Only reads Count here, so the constructor fills nothing. Each index must be given values
        /// through Assign before the getters or DataTable return meaningful numbers. A null cursor
        /// fails at once when Count is read.
        /// </summary>
        public GussetCBBDesignLoadsEN(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }
        /// <summary>
        /// Report row for the beam and column forces of one case. The DataTableColumn indices fix
        /// the column order from 0 to 9. Columns that share a top-heading key are grouped under one
        /// heading: right side in columns 1 to 3, left side in 4 to 6, column forces in 7 and 8.
        /// </summary>
        struct LoadMembers
        {
            public LoadMembers(string description,double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2,
                SteelFrameConnectionElements.Loads.DesignLoadType loadType)
            {
                Description = description;
                RightAxial = rightAxial;
                RightV2 = rightV2;
                RightM33 = rightM33;
                LeftAxial = leftAxial;
                LeftV2 = leftV2;
                LeftM33 = leftM33;
                ColAxial = colAxial;
                ColV2 = colV2;
                LoadType = loadType;
            }
            [ConnectionDesignFramework.Reports.DataTableColumn(0,"REPORT_SCR_000003B2",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public string Description { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(1, "NEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B3",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double RightAxial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(2, "VEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B3",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double RightV2 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(3, "My,Ed", General.Core.DataType.ForceMoment)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double RightM33 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(4, "NEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftAxial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(5, "VEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftV2 { get; private set; }    
            [ConnectionDesignFramework.Reports.DataTableColumn(6, "My,Ed", General.Core.DataType.ForceMoment)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4",typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftM33 { get; private set; }      
            [ConnectionDesignFramework.Reports.DataTableColumn(7, "NEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double ColAxial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(8, "VEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double ColV2 { get; private set; }
            /// <summary>
            /// LoadType has no column attribute, so the load type reaches the report only as this
            /// text, the enum member's name.
            /// </summary>
            [ConnectionDesignFramework.Reports.DataTableColumn(9, "REPORT_SCR_000003B6", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public string LoadTypeAsString
            {
                get { return LoadType.ToString(); }
            }
            public SteelFrameConnectionElements.Loads.DesignLoadType LoadType { get; private set; }

        }
        /// <summary>
        /// Report row for the brace forces of one case. Each brace column takes its own header from
        /// a resource key, and all four share the literal top heading NEd. Description and load
        /// type are repeated so the table reads on its own without the member table.
        /// </summary>
        struct LoadBraces
        {
            public LoadBraces(string description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial,
                SteelFrameConnectionElements.Loads.DesignLoadType loadType)
            {
                Description = description;
                Brace1Axial = brace1Axial;
                Brace2Axial = brace2Axial;
                Brace3Axial = brace3Axial;
                Brace4Axial = brace4Axial;            
                LoadType = loadType;
            }
            [ConnectionDesignFramework.Reports.DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public string Description { get; private set; }     
            [ConnectionDesignFramework.Reports.DataTableColumn(1, "REPORT_SCR_000003B7", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace1Axial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(2, "REPORT_SCR_000003B8", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace2Axial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(3, "REPORT_SCR_000003B9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace3Axial { get; private set; }     
            [ConnectionDesignFramework.Reports.DataTableColumn(4, "REPORT_SCR_000003BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace4Axial { get; private set; }      
            [ConnectionDesignFramework.Reports.DataTableColumn(5, "REPORT_SCR_000003B6", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public string LoadTypeAsString
            {
                get { return LoadType.ToString(); }
            }
            public SteelFrameConnectionElements.Loads.DesignLoadType LoadType { get; private set; }
        }
        /// <summary>
        /// Complete record of one load case, holding member and brace forces together. The two
        /// report tables never use it directly: they use the projections returned by GetLoadMember
        /// and GetLoadBraces, which split it into the two row types.
        /// </summary>
        struct Load
        {
            public Load(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2,
              double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
            {
                Description = description;
                RightAxial = rightAxial;
                RightV2 = rightV2;
                RightM33 = rightM33;
                LeftAxial = leftAxial;
                LeftV2 = leftV2;
                LeftM33 = leftM33;
                ColAxial = colAxial;
                ColV2 = colV2;
                Brace1Axial = brace1Axial;
                Brace2Axial = brace2Axial;
                Brace3Axial = brace3Axial;
                Brace4Axial = brace4Axial;
                LoadType = loadType;
            }     
            public string Description { get; private set; }
            public double RightAxial { get; private set; }
            public double RightV2 { get; private set; }
            public double RightM33 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(4, "NEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftAxial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(5, "VEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftV2 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(6, "My,Ed", General.Core.DataType.ForceMoment)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003B4", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double LeftM33 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(7, "NEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double ColAxial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(8, "VEd", General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_SCR_000003BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public double ColV2 { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(9, "REPORT_SCR_000003B7", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace1Axial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(10, "REPORT_SCR_000003B8", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace2Axial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(11, "REPORT_SCR_000003B9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace3Axial { get; private set; }
            [ConnectionDesignFramework.Reports.DataTableColumn(12, "REPORT_SCR_000003BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), General.Core.DataType.Force)]
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("NEd")]
            public double Brace4Axial { get; private set; }       
            [ConnectionDesignFramework.Reports.DataTableColumn(13, "REPORT_SCR_000003B6", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
            public string LoadTypeAsString
            {
                get { return LoadType.ToString(); }
            }
            public SteelFrameConnectionElements.Loads.DesignLoadType LoadType { get; private set; }
            /// <summary>
            /// Copies the description and load type into the member row as well as the forces, so
            /// each report row identifies its case. The brace values are left out.
            /// </summary>
            public LoadMembers GetLoadMember()
            {
                return new LoadMembers(Description, RightAxial, RightV2, RightM33,
                    LeftAxial, LeftV2, LeftM33, ColAxial, ColV2, LoadType);
            }
            /// <summary>
            /// Takes the same description and load type as GetLoadMember, so a row in the brace
            /// table lines up with the member-table row from the same slot.
            /// </summary>
            public LoadBraces GetLoadBraces()
            {
                return new LoadBraces(Description,  Brace1Axial, Brace2Axial,
                   Brace3Axial, Brace4Axial, LoadType);
            }
        }

        /// <summary>
        /// Overwrites the whole slot at index. Calling it twice for the same index keeps only the
        /// second set of values. The index must be within the length fixed at construction, or the
        /// array write throws. Arguments are passed straight to the Load constructor in the same
        /// order.
        /// </summary>
        public void Assign(int index, string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33,
            double colAxial, double colV2, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial,
                SteelFrameConnectionElements.Loads.DesignLoadType loadType)
        {            
            m_loads[index] = new Load(description, rightAxial, rightV2, rightM33,leftAxial, leftV2, leftM33,
            colAxial,colV2, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
        }

        public string Description
        {
            // Like every getter below, this looks up the cursor position on each call instead of
            // caching it. Reading two properties with a cursor move in between therefore mixes
            // values from different cases.
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public double RightAxial
        {
            get { return m_loads[m_loadsCursor.Current].RightAxial; }
        }

        public double RightV2
        {
            get { return m_loads[m_loadsCursor.Current].RightV2; }
        }

        public double RightM33
        {
            get { return m_loads[m_loadsCursor.Current].RightM33; }
        }

        public double LeftAxial
        {
            get { return m_loads[m_loadsCursor.Current].LeftAxial; }
        }

        public double LeftV2
        {
            get { return m_loads[m_loadsCursor.Current].LeftV2; }
        }

        public double LeftM33
        {
            get { return m_loads[m_loadsCursor.Current].LeftM33; }
        }

        public double ColAxial
        {
            get { return m_loads[m_loadsCursor.Current].ColAxial; }
        }

        public double ColV2
        {
            get { return m_loads[m_loadsCursor.Current].ColV2; }
        }

        /// <summary>
        /// The four brace getters are the values BraceAxial chooses between. A subclass that
        /// overrides BraceAxial can still reach them directly.
        /// </summary>
        public double Brace1Axial
        {
            get { return m_loads[m_loadsCursor.Current].Brace1Axial; }
        }

        public double Brace2Axial
        {
            get { return m_loads[m_loadsCursor.Current].Brace2Axial; }
        }

        public double Brace3Axial
        {
            get { return m_loads[m_loadsCursor.Current].Brace3Axial; }
        }

        public double Brace4Axial
        {
            get { return m_loads[m_loadsCursor.Current].Brace4Axial; }
        }

        /// <summary>
        /// Returns the enum value itself. The report structs show it only through LoadTypeAsString.
        /// </summary>
        public SteelFrameConnectionElements.Loads.DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Brace slots are numbered counterclockwise from the upper right. For example, LowerLeft
        /// returns Brace3Axial for the case at the cursor. Any position outside the four listed
        /// returns 0 rather than throwing, so an unknown brace looks like an unloaded one.
        /// </summary>
        public virtual double BraceAxial(SteelFrameConnectionElements.BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case SteelFrameConnectionElements.BracePosition.UpperRight:
                    return Brace1Axial;
                case SteelFrameConnectionElements.BracePosition.UpperLeft:
                    return Brace2Axial;
                case SteelFrameConnectionElements.BracePosition.LowerLeft:
                    return Brace3Axial;
                case SteelFrameConnectionElements.BracePosition.LowerRight:
                    return Brace4Axial;
                default:
                    return 0;
            }          
        }

        /// <summary>
        /// Builds fresh arrays on every read from the current contents of m_loads, ignoring the
        /// cursor. Both tables therefore cover every slot in the same order, including slots never
        /// assigned, which appear as null-description rows with zero forces.
        /// </summary>
        public IEnumerable<ConnectionDesignFramework.Reports.IDataTable> DataTable
        {
            get
            {
                return new ConnectionDesignFramework.Reports.IDataTable[] {
                    new ConnectionDesignFramework.Reports.StructArrayDataTable<LoadMembers>(m_loads.Select(x=>x.GetLoadMember()).ToArray()),
                    new ConnectionDesignFramework.Reports.StructArrayDataTable<LoadBraces>(m_loads.Select(x=>x.GetLoadBraces()).ToArray())};
            }
        }     
    }
}
