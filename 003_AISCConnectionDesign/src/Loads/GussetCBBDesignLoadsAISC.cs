/*
 * Stores one force set per load case for a gusset connection: right beam, left beam, column and
 * four brace axial forces. It serves the set at the shared cursor's current position. A caller
 * fills slots with Assign, indexed from zero up to the cursor count fixed at construction. The
 * caller then moves the cursor and reads the properties, each of which indexes the array with the
 * cursor's Current value. BraceAxial maps a brace position to one of the four brace forces.
 * DataTable splits every stored set into two report tables, one for beam and column forces and one
 * for brace forces, each row carrying the description and load type.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;
using System.Linq;

namespace AISCConnectionDesign.Loads
{
    public class GussetCBBDesignLoadsAISC : IGussetDesignLoadsAISC
    {
        /// <summary>
        /// One slot per load case, sized from the cursor count at construction and never resized. A
        /// slot not yet assigned holds the default struct, with a null description, zero forces and
        /// the enum's default load type.
        /// </summary>
        private readonly Load[] mLoads;
        /// <summary>
        /// Cursor supplied by the caller. Moving it changes what every property below returns, so a
        /// read must come after the cursor is positioned on the wanted case.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;

        public GussetCBBDesignLoadsAISC(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Replaces the whole set at index. An index outside 0 to Count-1 throws
        /// IndexOutOfRangeException, and assigning the same index twice keeps only the later
        /// values. Arguments go straight into the Load constructor in the same order, so a swapped
        /// argument silently lands in the wrong force.
        /// </summary>
        public void Assign(int index, string Description,
            double rightAxial, double rightV2, double rightM33,
            double leftAxial, double leftV2, double leftM33,
            double colAxial, double colV2,
            double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial,
            DesignLoadType loadType) => mLoads[index] = new Load(Description,
                                                                 rightAxial, rightV2, rightM33,
                                                                 leftAxial, leftV2, leftM33,
                                                                 colAxial, colV2,
                                                                 brace1Axial, brace2Axial, brace3Axial, brace4Axial,
                                                                 loadType);

        /// <summary>
        /// Each accessor re-reads the slot at the cursor's Current on every call, so nothing is
        /// cached. If Current lies outside the array, the read throws.
        /// </summary>
        public string Description => mLoads[mLoadsCursor.Current].Description;
        public double RightAxial => mLoads[mLoadsCursor.Current].RightAxial;
        public double RightV2 => mLoads[mLoadsCursor.Current].RightV2;
        public double RightM33 => mLoads[mLoadsCursor.Current].RightM33;

        public double LeftAxial => mLoads[mLoadsCursor.Current].LeftAxial;
        public double LeftV2 => mLoads[mLoadsCursor.Current].LeftV2;
        public double LeftM33 => mLoads[mLoadsCursor.Current].LeftM33;

        public double ColAxial => mLoads[mLoadsCursor.Current].ColAxial;
        public double ColV2 => mLoads[mLoadsCursor.Current].ColV2;

        public double Brace1Axial => mLoads[mLoadsCursor.Current].Brace1Axial;
        public double Brace2Axial => mLoads[mLoadsCursor.Current].Brace2Axial;
        public double Brace3Axial => mLoads[mLoadsCursor.Current].Brace3Axial;
        public double Brace4Axial => mLoads[mLoadsCursor.Current].Brace4Axial;

        public DesignLoadType LoadType => mLoads[mLoadsCursor.Current].LoadType;

        /// <summary>
        /// Maps UpperRight to brace 1, UpperLeft to 2, LowerLeft to 3 and LowerRight to 4. Any
        /// other value returns 0, which reads as an unloaded brace rather than an error. The method
        /// is virtual, so a subclass may override the mapping.
        /// </summary>
        public virtual double BraceAxial(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight: return Brace1Axial;
                case BracePosition.UpperLeft: return Brace2Axial;
                case BracePosition.LowerLeft: return Brace3Axial;
                case BracePosition.LowerRight: return Brace4Axial;
                default: return 0;
            }
        }

        /// <summary>
        /// Report row for beam and column forces. The DataTableColumn attributes give each
        /// property's column index, heading key and data type, and the top headings group the right
        /// beam, left beam and column columns. Brace forces are left out and reported by
        /// LoadBraces.
        /// </summary>
        private struct LoadMembers
        {
            public LoadMembers(string description,
                double rightAxial, double rightV2, double rightM33,
                double leftAxial, double leftV2, double leftM33,
                double colAxial, double colV2,
                DesignLoadType loadType)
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

            [DataTableColumn(0, /*"Load Set Description"*/ "REPORT_SCR_00000323", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public string Description { get; private set; }

            [DataTableColumn(1, /*"Pu"*/ "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Right beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000325", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double RightAxial { get; private set; }

            [DataTableColumn(2, /*"Vu"*/ "Vu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Right beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000325", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double RightV2 { get; private set; }

            [DataTableColumn(3, /*"Mu33"*/ "Mu33", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(/*"Right beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000325", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double RightM33 { get; private set; }

            [DataTableColumn(4, /*"Pu"*/ "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Left beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000326", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double LeftAxial { get; private set; }

            [DataTableColumn(5, /*"Vu"*/ "Vu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Left beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000326", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double LeftV2 { get; private set; }

            [DataTableColumn(6, /*"Mu33"*/ "Mu33", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(/*"Left beam (kip, kip, kip-in)"*/ "REPORT_SCR_00000326", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double LeftM33 { get; private set; }

            [DataTableColumn(7, /*"Pu"*/ "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Column (kip, kip)"*/ "REPORT_JOA_00000004", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double ColAxial { get; private set; }

            [DataTableColumn(8, /*"Vu"*/ "Vu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(/*"Column (kip, kip)"*/ "REPORT_JOA_00000004", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public double ColV2 { get; private set; }

            /// <summary>
            /// The report gets the load type as text from the enum's ToString, while LoadType
            /// itself carries no column attribute.
            /// </summary>
            [DataTableColumn(13, /*"Load type"*/ "REPORT_SCR_00000324", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public string LoadTypeAsString => LoadType.ToString();

            public DesignLoadType LoadType { get; private set; }
        }

        /// <summary>
        /// Second report row, holding only the brace forces. It has the same description and load
        /// type as the matching LoadMembers row, so the two tables line up case by case.
        /// </summary>
        private struct LoadBraces
        {
            public LoadBraces(string description,
                       double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial,
                       DesignLoadType loadType)
            {
                Description = description;

                Brace1Axial = brace1Axial;
                Brace2Axial = brace2Axial;
                Brace3Axial = brace3Axial;
                Brace4Axial = brace4Axial;

                LoadType = loadType;
            }

            [DataTableColumn(0, /*"Load Set Description"*/ "REPORT_SCR_00000323", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public string Description { get; private set; }

            /// <summary>
            /// Each brace column has its own heading key under the shared literal top heading Pu.
            /// </summary>
            [DataTableColumn(1, /*"Pu"*/ "REPORT_SCR_00000327", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace1Axial { get; private set; }

            [DataTableColumn(2, /*"Pu"*/ "REPORT_SCR_00000328", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace2Axial { get; private set; }

            [DataTableColumn(3, /*"Pu"*/ "REPORT_SCR_00000329", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace3Axial { get; private set; }

            [DataTableColumn(4, /*"Pu"*/ "REPORT_SCR_0000032A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace4Axial { get; private set; }

            [DataTableColumn(5, /*"Load type"*/ "REPORT_SCR_00000324", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public string LoadTypeAsString => LoadType.ToString();

            public DesignLoadType LoadType { get; private set; }
        }

        /// <summary>
        /// Full stored set for one load case. As a struct it is copied by value into the array and
        /// into each report row, so later Assign calls do not alter rows already built.
        /// </summary>
        private struct Load
        {
            public Load(string description,
                        double rightAxial, double rightV2, double rightM33,
                        double leftAxial, double leftV2, double leftM33,
                        double colAxial, double colV2,
                        double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial,
                        DesignLoadType loadType)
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

            public double LeftAxial { get; private set; }
            public double LeftV2 { get; private set; }
            public double LeftM33 { get; private set; }

            public double ColAxial { get; private set; }
            public double ColV2 { get; private set; }

            public double Brace1Axial { get; private set; }
            public double Brace2Axial { get; private set; }
            public double Brace3Axial { get; private set; }
            public double Brace4Axial { get; private set; }

            public DesignLoadType LoadType { get; private set; }

            /// <summary>
            /// Projects the beam and column part for the first report table; the brace values are
            /// dropped.
            /// </summary>
            public LoadMembers GetLoadMember() => new LoadMembers(Description,
                                                                  RightAxial, RightV2, RightM33,
                                                                  LeftAxial, LeftV2, LeftM33,
                                                                  ColAxial, ColV2,
                                                                  LoadType);

            /// <summary>
            /// Projects the brace part, plus description and load type, for the second report
            /// table.
            /// </summary>
            public LoadBraces GetLoadBraces() => new LoadBraces( Description,
                                                                Brace1Axial, Brace2Axial, Brace3Axial, Brace4Axial,
                                                                LoadType);
        }

        /// <summary>
        /// Built anew on every read from the current array contents, so it reflects all Assign
        /// calls made so far. Unassigned slots appear as rows with zero forces, and row order
        /// follows array index, not the cursor.
        /// </summary>
        public IEnumerable<IDataTable> DataTable => new IDataTable[]
        {
            new StructArrayDataTable<LoadMembers>(mLoads.Select(x => x.GetLoadMember()).ToArray()),
            new StructArrayDataTable<LoadBraces>(mLoads.Select(x => x.GetLoadBraces()).ToArray())
        };
    }
}
