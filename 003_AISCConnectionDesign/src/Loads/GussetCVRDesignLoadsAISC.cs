/*
 * Stores one row of gusset loads per load combination and serves the row that the shared loads
 * cursor points at. The constructor sizes the array from the cursor's Count, and Assign fills
 * slots by index. Every per-load getter reads mLoads[mLoadsCursor.Current], so moving the cursor
 * changes what all of them return. The stored axial, shear and moment feed the Right* members,
 * while the Left* and Col* members always report 0. BraceAxial maps a brace position to one of the
 * four brace forces, and DataTable hands the whole array to the report layer.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads {
    public class GussetCVRDesignLoadsAISC : IGussetDesignLoadsAISC {
        /// <summary>
        /// The array length is taken once from Count. Slots never passed to Assign keep the default
        /// Load, which has a null Description and all forces 0.
        /// </summary>
        public GussetCVRDesignLoadsAISC(ILoadsCursor LoadsCursor) {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }
        /// <summary>
        /// Index must be within 0..Count-1 of the constructor's cursor, or array indexing throws.
        /// Assigning the same index twice replaces the earlier row.
        /// </summary>
        public void Assign(int index, string Description, double axial, double v2, double m33, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType) {
            mLoads[index] = new Load(Description, axial, v2, m33, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
        }
        public string Description {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }
        /// <summary>
        /// The stored axial, v2 and m33 values surface only through the Right* members; the Left*
        /// and Col* members below ignore them.
        /// </summary>
        public double RightAxial {
            get { return mLoads[mLoadsCursor.Current].Axial; }
        }
        public double RightV2 {
            get { return mLoads[mLoadsCursor.Current].V2; }
        }
        public double RightM33 {
            get { return mLoads[mLoadsCursor.Current].M33; }
        }
        /// <summary>
        /// Always 0 whatever the cursor points at, because this load set stores no left-side or
        /// column forces.
        /// </summary>
        public double LeftAxial {
            get { return 0; }
        }
        public double LeftV2 {
            get { return 0; }
        }
        public double LeftM33 {
            get { return 0; }
        }
        public double ColAxial {
            get { return 0; }
        }
        public double ColV2 {
            get { return 0; }
        }
        public double Brace1Axial {
            get { return mLoads[mLoadsCursor.Current].Brace1Axial; }
        }
        public double Brace2Axial {
            get { return mLoads[mLoadsCursor.Current].Brace2Axial; }
        }
        public double Brace3Axial {
            get { return mLoads[mLoadsCursor.Current].Brace3Axial; }
        }
        public double Brace4Axial {
            get { return mLoads[mLoadsCursor.Current].Brace4Axial; }
        }
        public DesignLoadType LoadType {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }
        /// <summary>
        /// UpperLeft gives Brace1Axial, UpperRight gives Brace2Axial, LowerLeft gives Brace3Axial
        /// and LowerRight gives Brace4Axial. Any other BracePosition value gives 0. The method is
        /// virtual, so a derived class can remap positions.
        /// </summary>
        public virtual double BraceAxial(BracePosition BraceIndex) {
            switch (BraceIndex) {
                case BracePosition.UpperLeft:
                    return Brace1Axial;
                case BracePosition.UpperRight:
                    return Brace2Axial;
                case BracePosition.LowerLeft:
                    return Brace3Axial;
                case BracePosition.LowerRight:
                    return Brace4Axial;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Builds a new one-element array on every read, wrapping the whole mLoads array. The
        /// report therefore lists every combination, regardless of where the cursor stands.
        /// </summary>
        public IEnumerable<IDataTable> DataTable {
            get {
                return new IDataTable[]{
                    new StructArrayDataTable<Load>(mLoads), 
                };
            }
        }
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Immutable row. The first argument of each column attribute sets its report position,
        /// running 0 to 7 from Description to Brace4Axial. LoadType carries no column attribute.
        /// </summary>
        private struct Load {
            public Load(string Description, double axial, double v2, double m33, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType) {
                mDescription = Description;
                mAxial = axial;
                mV2 = v2;
                mM33 = m33;
                mBrace1Axial = brace1Axial;
                mBrace2Axial = brace2Axial;
                mBrace3Axial = brace3Axial;
                mBrace4Axial = brace4Axial;
                mLoadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description {
                get { return mDescription; }
            }
            /// <summary>
            /// Axial, V2 and M33 share one top heading key, while the four brace columns share the
            /// top heading Pu.
            /// </summary>
            [DataTableColumnAttribute(1, "Pu", DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
            public double Axial {
                get { return mAxial; }
            }
            [DataTableColumnAttribute(2, "Vu", DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
            public double V2 {
                get { return mV2; }
            }
            [DataTableColumnAttribute(3, "Mu33", DataType.Moment)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
            public double M33 {
                get { return mM33; }
            }
            [DataTableColumnAttribute(4, "REPORT_SCR_00000327", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Pu")]
            public double Brace1Axial {
                get { return mBrace1Axial; }
            }
            [DataTableColumnAttribute(5, "REPORT_SCR_00000328", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Pu")]
            public double Brace2Axial {
                get { return mBrace2Axial; }
            }
            [DataTableColumnAttribute(6, "REPORT_SCR_00000329", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Pu")]
            public double Brace3Axial {
                get { return mBrace3Axial; }
            }
            [DataTableColumnAttribute(7, "REPORT_SCR_0000032A", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Pu")]
            public double Brace4Axial {
                get { return mBrace4Axial; }
            }
            public DesignLoadType LoadType {
                get { return mLoadType; }
            }
            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mV2;
            private readonly double mM33;
            private readonly double mBrace1Axial;
            private readonly double mBrace2Axial;
            private readonly double mBrace3Axial;
            private readonly double mBrace4Axial;
            private readonly DesignLoadType mLoadType;
        }
    }
}
