/*
 * Stores one set of gusset connection forces per load case and serves the case chosen by a shared
 * cursor. The constructor sizes an array from the cursor's count, and Assign fills each slot by
 * index. Every force property reads the slot at the cursor's current position, so callers move the
 * cursor rather than passing an index. BraceAxial maps a brace position onto one of the four brace
 * forces. DataTable splits every stored case into a member-force table and a brace-force table for
 * reporting.
 */
using System.Linq;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Loads
{
	public class GussetCBBDesignLoadsCSA : IGussetDesignLoadsCSA
	{
		/// <summary>
		/// One entry per load case, indexed the same way as the cursor. Slots never passed to
		/// Assign stay as default structs, with a null description and all forces zero.
		/// </summary>
		private readonly Load[] m_loads;
		/// <summary>
		/// Shared cursor whose Current picks the case that every getter returns. This class only
		/// reads it and never advances it.
		/// </summary>
		private readonly ILoadsCursor m_loadsCursor;

		/// <summary>
		/// The array length is fixed from Count at construction. Assign and every getter index the
		/// array directly, so an index outside 0 to Count-1 throws IndexOutOfRangeException.
		/// </summary>
		public GussetCBBDesignLoadsCSA(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

        /// <summary>
        /// Overwrites the slot at index with a new case. The column moment parameters come in the
        /// order M33 then M22 here.
        /// </summary>
        public void Assign(int index, string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM33, double colM22, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial)
		{
            m_loads[index] = new Load(description, rightAxial, rightV2, rightM33, leftAxial, leftV2, leftM33, colAxial, colV2, colM33, colM22, brace1Axial, brace2Axial, brace3Axial, brace4Axial);
		}

		/// <summary>
		/// Each getter re-reads Current on every call, so values from the same instance change when
		/// the cursor moves. Read all the values needed for one case before the cursor is advanced.
		/// </summary>
		public string Description => m_loads[m_loadsCursor.Current].Description;

		public double RightAxial => m_loads[m_loadsCursor.Current].RightAxial;

		public double RightV2 => m_loads[m_loadsCursor.Current].RightV2;

		public double RightM33 => m_loads[m_loadsCursor.Current].RightM33;

		public double LeftAxial => m_loads[m_loadsCursor.Current].LeftAxial;
		public double LeftV2 => m_loads[m_loadsCursor.Current].LeftV2;

		public double LeftM33 => m_loads[m_loadsCursor.Current].LeftM33;

		public double ColAxial => m_loads[m_loadsCursor.Current].ColAxial;

		public double ColV2 => m_loads[m_loadsCursor.Current].ColV2;

		public double ColM33 => m_loads[m_loadsCursor.Current].ColM33;

		public double ColM22 => m_loads[m_loadsCursor.Current].ColM22;

		public double Brace1Axial => m_loads[m_loadsCursor.Current].Brace1Axial;

		public double Brace2Axial => m_loads[m_loadsCursor.Current].Brace2Axial;

		public double Brace3Axial => m_loads[m_loadsCursor.Current].Brace3Axial;

		public double Brace4Axial => m_loads[m_loadsCursor.Current].Brace4Axial;

		/// <summary>
		/// UpperRight maps to brace 1, UpperLeft to 2, LowerLeft to 3 and LowerRight to 4. For
		/// example, LowerLeft returns Brace3Axial of the current case. The method is virtual, so a
		/// subclass can replace this mapping.
		/// </summary>
		public virtual double BraceAxial(BracePosition BraceIndex)
		{
			switch (BraceIndex)
			{
				case BracePosition.UpperRight:
					return Brace1Axial;
				case BracePosition.UpperLeft:
					return Brace2Axial;
				case BracePosition.LowerLeft:
					return Brace3Axial;
				case BracePosition.LowerRight:
					return Brace4Axial;
			}

			// Any value outside the four listed positions yields zero force rather than an error.
			return 0.0;
		}
		
		/// <summary>
		/// Builds new tables on each access, with one row per array slot in index order regardless
		/// of the cursor, unassigned slots included. The member table comes first, then the brace
		/// table, and each repeats the description so rows of the two tables can be matched.
		/// </summary>
		public System.Collections.Generic.IEnumerable<IDataTable> DataTable => new IDataTable[]
		{
            new StructArrayDataTable<LoadMembers>(m_loads.Select(x=>x.GetLoadMember()).ToArray()),
			new StructArrayDataTable<LoadBraces>(m_loads.Select(x=>x.GetLoadBraces()).ToArray())
		};

		/// <summary>
		/// Row shape for the forces in the right, left and column members. Each group shares one
		/// top-heading key, and column positions come from the attribute index, not from
		/// declaration or constructor order.
		/// </summary>
		private struct LoadMembers
		{
			/// <summary>
			/// Takes colM22 before colM33, the reverse of Load's constructor. GetLoadMember passes
			/// them in this order, so reordering either side swaps the two column moments in the
			/// report.
			/// </summary>
			public LoadMembers(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM22, double colM33)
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
				ColM22 = colM22;
				ColM33 = colM33;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(CSAStrings))]
			public string Description { get; private set; }

			[DataTableColumn(1, "N*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000075", typeof(CSAStrings))]
			public double RightAxial { get; private set; }

			[DataTableColumn(2, "V*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000075", typeof(CSAStrings))]
			public double RightV2 { get; private set; }

			[DataTableColumn(3, "M*", General.Core.DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_DEP_00000075", typeof(CSAStrings))]
			public double RightM33 { get; private set; }

			[DataTableColumn(4, "N*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000076", typeof(CSAStrings))]
			public double LeftAxial { get; private set; }

			[DataTableColumn(5, "V*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000076", typeof(CSAStrings))]
			public double LeftV2 { get; private set; }

			[DataTableColumn(6, "M*", General.Core.DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_DEP_00000076", typeof(CSAStrings))]
			public double LeftM33 { get; private set; }

			[DataTableColumn(7, "N*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(CSAStrings))]
			public double ColAxial { get; private set; }

			[DataTableColumn(8, "V*", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(CSAStrings))]
			public double ColV2 { get; private set; }

			/// <summary>
			/// Column 9 holds the M33 moment labelled M3*, and column 10 holds the M22 moment
			/// labelled M2*.
			/// </summary>
			[DataTableColumn(9, "M3*", General.Core.DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(CSAStrings))]
			public double ColM33 { get; private set; }

			[DataTableColumn(10, "M2*", General.Core.DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(CSAStrings))]
			public double ColM22 { get; private set; }
		}
		/// <summary>
		/// Row shape for the four brace forces. Unlike LoadMembers, each column gets its own
		/// localized heading key, while all columns share the N* top heading.
		/// </summary>
		private struct LoadBraces
		{
			public LoadBraces(string description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial)
			{
				Description = description;
				Brace1Axial = brace1Axial;
				Brace2Axial = brace2Axial;
				Brace3Axial = brace3Axial;
				Brace4Axial = brace4Axial;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(CSAStrings))]
			public string Description { get; private set; }
			
			[DataTableColumn(1, "REPORT_DEP_0000007B", typeof(CSAStrings), General.Core.DataType.Force)]
			[DataTableColumnTopHeading("N*")]
			public double Brace1Axial { get; private set; }

			[DataTableColumn(2, "REPORT_DEP_0000007C", typeof(CSAStrings), General.Core.DataType.Force)]
			[DataTableColumnTopHeading("N*")]
			public double Brace2Axial { get; private set; }

			[DataTableColumn(3, "REPORT_DEP_0000007D", typeof(CSAStrings), General.Core.DataType.Force)]
			[DataTableColumnTopHeading("N*")]
			public double Brace3Axial { get; private set; }

			[DataTableColumn(4, "REPORT_DEP_0000007E", typeof(CSAStrings), General.Core.DataType.Force)]
			[DataTableColumnTopHeading("N*")]
			public double Brace4Axial { get; private set; }
		}

		/// <summary>
		/// Full record of one load case as stored in the array. GetLoadMember and GetLoadBraces
		/// split it into the two report row types.
		/// </summary>
		private struct Load
		{
			public Load(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM33, double colM22, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial)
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
				ColM33 = colM33;
				ColM22 = colM22;
				Brace1Axial = brace1Axial;
				Brace2Axial = brace2Axial;
				Brace3Axial = brace3Axial;
				Brace4Axial = brace4Axial;
			}

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(CSAStrings))] // Description
			public string Description { get; private set; }
			public double RightAxial { get; private set; }
			public double RightV2 { get; private set; }
			public double RightM33 { get; private set; }
			public double LeftAxial { get; private set; }
			public double LeftV2 { get; private set; }
			public double LeftM33 { get; private set; }
			public double ColAxial { get; private set; }
			public double ColV2 { get; private set; }
			public double ColM33 { get; private set; }
			public double ColM22 { get; private set; }
			public double Brace1Axial { get; private set; }
			public double Brace2Axial { get; private set; }
			public double Brace3Axial { get; private set; }
			public double Brace4Axial { get; private set; }

            /// <summary>
            /// Copies the member forces, passing ColM22 ahead of ColM33 to match the LoadMembers
            /// constructor.
            /// </summary>
            public LoadMembers GetLoadMember()
            {
                return new LoadMembers(Description, RightAxial, RightV2, RightM33, LeftAxial, LeftV2, LeftM33, ColAxial, ColV2, ColM22, ColM33);
            }
            /// <summary>
            /// Copies the description and the four brace forces. Brace N here is the same value
            /// that BraceAxial returns for the position mapped to brace N.
            /// </summary>
            public LoadBraces GetLoadBraces()
            {
                return new LoadBraces(Description, Brace1Axial, Brace2Axial, Brace3Axial, Brace4Axial);
            }
        }
    }
}
