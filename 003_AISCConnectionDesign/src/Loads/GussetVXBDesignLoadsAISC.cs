/*
 * Holds brace-only gusset loads, one row per load combination, and returns the row selected by the
 * shared loads cursor's Current index. The constructor sizes the array from the cursor's Count,
 * and Assign fills it by index. Each row stores only the four brace axial forces, a description
 * and a load type. As a result, every Right*, Left* and Col* member returns 0. BraceAxial picks
 * one brace force by position, and DataTable passes the full array to the reporting code.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
	public class GussetVXBDesignLoadsAISC : IGussetDesignLoadsAISC
	{
		public GussetVXBDesignLoadsAISC(ILoadsCursor LoadsCursor)
		{
			mLoadsCursor = LoadsCursor;
			// Slots that are never passed to Assign stay as a default Load, with a null
			// Description and zero brace forces.
			mLoads = new Load[LoadsCursor.Count];
		}
		/// <summary>
		/// An index outside 0..Count-1 throws from array indexing. Reusing an index overwrites that
		/// row.
		/// </summary>
		public void Assign(int index, string Description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType)
		{
			mLoads[index] = new Load(Description, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
		}
		public string Description {
			get { return mLoads[mLoadsCursor.Current].Description; }
		}
		/// <summary>
		/// No member, column or side forces are kept, so these eight getters are constant 0
		/// whatever the cursor points at.
		/// </summary>
		public double RightAxial {
			get { return 0; }
		}
		public double RightV2 {
			get { return 0; }
		}
		public double RightM33
		{
			get { return 0; }
		}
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
		public DesignLoadType LoadType
		{
			get { return mLoads[mLoadsCursor.Current].LoadType; }
		}
		/// <summary>
		/// UpperLeft, UpperRight, LowerLeft and LowerRight map to Brace1 through Brace4 in that
		/// order. Any other position value returns 0.
		/// </summary>
		public virtual double BraceAxial(BracePosition BraceIndex)
		{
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
		/// Each read builds a fresh single-table array over all rows, independent of the cursor
		/// position.
		/// </summary>
		public IEnumerable<IDataTable> DataTable
		{
			get
			{
				return new IDataTable[]{
					new StructArrayDataTable<Load>(mLoads), 
					};
			}
		}
		private readonly Load[] mLoads;
		private readonly ILoadsCursor mLoadsCursor;
		/// <summary>
		/// Report columns run 0 to 4: Description first, then the four brace forces, each under the
		/// Pu top heading. LoadType has no column attribute.
		/// </summary>
		struct Load
		{
			public Load(string Description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType)
			{
				mDescription = Description;
				mBrace1Axial = brace1Axial;
				mBrace2Axial = brace2Axial;
				mBrace3Axial = brace3Axial;
				mBrace4Axial = brace4Axial;
				mLoadType = loadType;
			}
			
			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
			public string Description
			{
				get { return mDescription; }
			}
			[DataTableColumnAttribute(1, "REPORT_SCR_00000327", typeof(LanguageStrings.AISCStrings), DataType.Force)]
			[DataTableColumnTopHeadingAttribute("Pu")]
			public double Brace1Axial
			{
				get { return mBrace1Axial; }
			}
			[DataTableColumnAttribute(2, "REPORT_SCR_00000328", typeof(LanguageStrings.AISCStrings), DataType.Force)]
			[DataTableColumnTopHeadingAttribute("Pu")]
			public double Brace2Axial
			{
				get { return mBrace2Axial; }
			}
			[DataTableColumnAttribute(3, "REPORT_SCR_00000329", typeof(LanguageStrings.AISCStrings), DataType.Force)]
			[DataTableColumnTopHeadingAttribute("Pu")]
			public double Brace3Axial
			{
				get { return mBrace3Axial; }
			}
			[DataTableColumnAttribute(4, "REPORT_SCR_0000032A", typeof(LanguageStrings.AISCStrings), DataType.Force)]
			[DataTableColumnTopHeadingAttribute("Pu")]
			public double Brace4Axial
			{
				get { return mBrace4Axial; }
			}
			public DesignLoadType LoadType {
				get { return mLoadType; }
			}
			private readonly string mDescription;
			private readonly double mBrace1Axial;
			private readonly double mBrace2Axial;
			private readonly double mBrace3Axial;
			private readonly double mBrace4Axial;
			private readonly DesignLoadType mLoadType;
		}
	}
}
