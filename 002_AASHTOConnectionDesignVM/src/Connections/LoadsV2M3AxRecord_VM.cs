/*
 * Holds one row of a load-input table: a description, four alpha factors, shear and moment
 * quantities for the DC1, DC2, DW, FSW and positive and negative LL load sets, an eta value, a
 * min/max factor pair per load set, and two integer selections. The attributes from the
 * controls-builder annotations drive the table layout: Indexing fixes each property's column
 * position, Column supplies the label key and width, QuantitySpecifications names the quantity
 * kind, and ColumnGroupHeading spans heading labels over ranges of those positions. Every property
 * wraps a private backing field, and its setter stores the new value only when it differs from the
 * current one. The setters raise no change notification and check no ranges. The two static
 * ValuesList methods supply the dropdown choices for the two integer columns and are matched to
 * them by Indexing number.
 */
using System;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.Core;
using AASHTOConnectionDesign.LanguageStrings;
namespace AASHTOConnectionDesignVM.Connections
{
	/// <summary>
	/// Each heading's two numbers bound a range of Indexing positions, inclusive at both ends. 1–4
	/// are the alpha factors, 5–9 DC1, 10–14 DC2, 15–19 DW, 20–23 FSW, 24–28 and 29–33 the positive
	/// and negative LL sets, and 34 Eta alone. From 35 on, the DC1 to DW Min/Max pairs reuse the
	/// load-set label keys, so each pair shows the same heading text as its load set. Renumbering
	/// any Indexing attribute means shifting these ranges to match.
	/// </summary>
	[ColumnGroupHeading("LABEL_DEI_00000001", typeof(AASHTOStrings), 1, 4)]
	[ColumnGroupHeading("LABEL_DEI_00000002", typeof(AASHTOStrings), 5, 9)]
	[ColumnGroupHeading("LABEL_DEI_00000003", typeof(AASHTOStrings), 10, 14)]
	[ColumnGroupHeading("LABEL_DEI_00000004", typeof(AASHTOStrings), 15, 19)]
	[ColumnGroupHeading("LABEL_DEI_00000005", typeof(AASHTOStrings), 20, 23)]
	[ColumnGroupHeading("LABEL_DEI_00000006", typeof(AASHTOStrings), 24, 28)]
	[ColumnGroupHeading("LABEL_DEI_00000007", typeof(AASHTOStrings), 29, 33)]
	[ColumnGroupHeading("LABEL_SCR_0000029A", typeof(AASHTOStrings), 34, 34)]
	[ColumnGroupHeading("LABEL_DEI_00000002", typeof(AASHTOStrings), 35, 36)]
	[ColumnGroupHeading("LABEL_DEI_00000003", typeof(AASHTOStrings), 37, 38)]
	[ColumnGroupHeading("LABEL_DEI_00000004", typeof(AASHTOStrings), 39, 40)]
	[ColumnGroupHeading("LABEL_DEI_00000005", typeof(AASHTOStrings), 41, 42)]
	[ColumnGroupHeading("LABEL_DEI_00000008", typeof(AASHTOStrings), 43, 44)]
	[ColumnGroupHeading("LABEL_DEI_00000009", typeof(AASHTOStrings), 45, 46)]
	[Serializable]
	public class LoadsV2M3AxRecord_VM
	{
		/// <summary>
		/// Stays null until the setter first stores a value, so readers of Description must allow
		/// for null.
		/// </summary>
		private string mDescription;

		/// <summary>
		/// The four alpha factors fill positions 1–4 and default to 0.0. Nothing here limits their
		/// range or sign.
		/// </summary>
		private double mAlphaFactorTopPos;

		private double mAlphaFactorBotPos;

		private double mAlphaFactorTopNeg;

		private double mAlphaFactorBotNeg;

		/// <summary>
		/// Each Quantity field starts at zero in the data type that its property's
		/// QuantitySpecifications attribute names. The V2 shears use SectionProperty and the
		/// moments use Moment, so a new column should keep the initializer and the attribute in
		/// step.
		/// </summary>
		private Quantity mV2DC1 = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopDC1 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomDC1 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33DC1 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM11DC1 = 0.0.FromDataType(DataType.Moment);

		private Quantity mV2DC2 = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopDC2 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomDC2 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33DC2 = 0.0.FromDataType(DataType.Moment);

		private Quantity mM11DC2 = 0.0.FromDataType(DataType.Moment);

		private Quantity mV2DW = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopDW = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomDW = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33DW = 0.0.FromDataType(DataType.Moment);

		private Quantity mM11DW = 0.0.FromDataType(DataType.Moment);

		/// <summary>
		/// The FSW set has only four quantities (V2, both M22 and M33) and no M11. That is why its
		/// heading spans 20–23 instead of five positions.
		/// </summary>
		private Quantity mV2FSW = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopFSW = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomFSW = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33FSW = 0.0.FromDataType(DataType.Moment);

		private Quantity mV2LLPositive = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopLLPositive = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomLLPositive = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33LLPositive = 0.0.FromDataType(DataType.Moment);

		private Quantity mM11LLPositive = 0.0.FromDataType(DataType.Moment);

		private Quantity mV2LLNegative = 0.0.FromDataType(DataType.SectionProperty);

		private Quantity mM22TopLLNegative = 0.0.FromDataType(DataType.Moment);

		private Quantity mM22BottomLLNegative = 0.0.FromDataType(DataType.Moment);

		private Quantity mM33LLNegative = 0.0.FromDataType(DataType.Moment);

		private Quantity mM11LLNegative = 0.0.FromDataType(DataType.Moment);

		/// <summary>
		/// Eta and the ten Min/Max factors are plain doubles defaulting to 0.0. Nothing enforces
		/// Min ≤ Max, so a row can hold DC1Min 1.25 with DC1Max 0.9.
		/// </summary>
		private double mEta;

		private double mDC1Min;

		private double mDC1Max;

		private double mDC2Min;

		private double mDC2Max;

		private double mDWMin;

		private double mDWMax;

		private double mFSWMin;

		private double mFSWMax;

		private double mLLMin;

		private double mLLMax;

		/// <summary>
		/// Both integers default to 0, and 0 is a key in each dropdown list, so a new row always
		/// matches an entry.
		/// </summary>
		private int mLoadType;

		private int mComposite;

		/// <summary>
		/// Index 0 puts the description first. Its 110 width matches Composite's, wider than the 60
		/// used by the numeric columns.
		/// </summary>
		[Column("LABEL_SCR_00000002", typeof(AASHTOStrings), Width = 110.0)]
		[Indexing(0)]
		public string Description
		{
			get
			{
				return mDescription;
			}
			set
			{
				// If the current description is null, any value is stored, including null.
				// Otherwise string.Equals decides: a null value compares unequal and clears the
				// field, and an identical string is skipped. The comparison is ordinal and
				// case-sensitive, so "abc" replacing "ABC" is stored.
				if ((mDescription == null || !mDescription.Equals(value)))
				{
					mDescription = value;
				}
			}
		}

		/// <summary>
		/// The alpha factors sit directly after the description, at indexes 1–4, under the first
		/// group heading.
		/// </summary>
		[Indexing(1)]
		[Column("LABEL_DEI_0000000A", typeof(AASHTOStrings), Width = 60.0)]
		public double AlphaFactorTopPos
		{
			get
			{
				return mAlphaFactorTopPos;
			}
			set
			{
				// double.Equals treats two NaNs as equal, so NaN written over NaN is skipped. 0.0
				// and -0.0 also compare equal, so writing -0.0 over a stored 0.0 leaves 0.0 in
				// place. The same guard pattern repeats in every double and int setter below.
				if (!mAlphaFactorTopPos.Equals(value))
				{
					mAlphaFactorTopPos = value;
				}
			}
		}

		[Indexing(2)]
		[Column("LABEL_DEI_0000000B", typeof(AASHTOStrings), Width = 60.0)]
		public double AlphaFactorBotPos
		{
			get
			{
				return mAlphaFactorBotPos;
			}
			set
			{
				if (!mAlphaFactorBotPos.Equals(value))
				{
					mAlphaFactorBotPos = value;
				}
			}
		}

		[Indexing(3)]
		[Column("LABEL_DEI_0000000C", typeof(AASHTOStrings), Width = 60.0)]
		public double AlphaFactorTopNeg
		{
			get
			{
				return mAlphaFactorTopNeg;
			}
			set
			{
				if (!mAlphaFactorTopNeg.Equals(value))
				{
					mAlphaFactorTopNeg = value;
				}
			}
		}

		[Indexing(4)]
		[Column("LABEL_DEI_0000000D", typeof(AASHTOStrings), Width = 60.0)]
		public double AlphaFactorBotNeg
		{
			get
			{
				return mAlphaFactorBotNeg;
			}
			set
			{
				if (!mAlphaFactorBotNeg.Equals(value))
				{
					mAlphaFactorBotNeg = value;
				}
			}
		}

		/// <summary>
		/// Index 5 opens the DC1 group: V2, M22 top, M22 bottom, M33 and M11 at 5–9. DC2 (10–14)
		/// and DW (15–19) repeat that order.
		/// </summary>
		[QuantitySpecifications(DataType.SectionProperty)]
		[Column("LABEL_DEI_0000000E", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(5)]
		public Quantity V2DC1
		{
			get
			{
				return mV2DC1;
			}
			set
			{
				// Whether two quantities count as equal here is decided by Quantity's own Equals,
				// which this class doesn't override.
				if (!mV2DC1.Equals(value))
				{
					mV2DC1 = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_DEI_0000000F", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(6)]
		public Quantity M22TopDC1
		{
			get
			{
				return mM22TopDC1;
			}
			set
			{
				if (!mM22TopDC1.Equals(value))
				{
					mM22TopDC1 = value;
				}
			}
		}

		[Column("LABEL_DEI_00000010", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(7)]
		public Quantity M22BottomDC1
		{
			get
			{
				return mM22BottomDC1;
			}
			set
			{
				if (!mM22BottomDC1.Equals(value))
				{
					mM22BottomDC1 = value;
				}
			}
		}

		[Column("LABEL_DEI_00000011", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(8)]
		public Quantity M33DC1
		{
			get
			{
				return mM33DC1;
			}
			set
			{
				if (!mM33DC1.Equals(value))
				{
					mM33DC1 = value;
				}
			}
		}

		/// <summary>
		/// The M11 columns take their label keys from a different key family than their neighbours,
		/// but they are grouped only by Indexing, so they still fall inside their load set's
		/// heading range.
		/// </summary>
		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_RCL_0000003C", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(9)]
		public Quantity M11DC1
		{
			get
			{
				return mM11DC1;
			}
			set
			{
				if (!mM11DC1.Equals(value))
				{
					mM11DC1 = value;
				}
			}
		}

		[QuantitySpecifications(DataType.SectionProperty)]
		[Column("LABEL_DEI_00000012", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(10)]
		public Quantity V2DC2
		{
			get
			{
				return mV2DC2;
			}
			set
			{
				if (!mV2DC2.Equals(value))
				{
					mV2DC2 = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_DEI_00000013", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(11)]
		public Quantity M22TopDC2
		{
			get
			{
				return mM22TopDC2;
			}
			set
			{
				if (!mM22TopDC2.Equals(value))
				{
					mM22TopDC2 = value;
				}
			}
		}

		[Column("LABEL_DEI_00000014", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(12)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M22BottomDC2
		{
			get
			{
				return mM22BottomDC2;
			}
			set
			{
				if (!mM22BottomDC2.Equals(value))
				{
					mM22BottomDC2 = value;
				}
			}
		}

		[Column("LABEL_DEI_00000015", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(13)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M33DC2
		{
			get
			{
				return mM33DC2;
			}
			set
			{
				if (!mM33DC2.Equals(value))
				{
					mM33DC2 = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Indexing(14)]
		[Column("LABEL_RCL_0000003D", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity M11DC2
		{
			get
			{
				return mM11DC2;
			}
			set
			{
				if (!mM11DC2.Equals(value))
				{
					mM11DC2 = value;
				}
			}
		}

		[QuantitySpecifications(DataType.SectionProperty)]
		[Indexing(15)]
		[Column("LABEL_DEI_00000016", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity V2DW
		{
			get
			{
				return mV2DW;
			}
			set
			{
				if (!mV2DW.Equals(value))
				{
					mV2DW = value;
				}
			}
		}

		[Column("LABEL_DEI_00000017", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(16)]
		public Quantity M22TopDW
		{
			get
			{
				return mM22TopDW;
			}
			set
			{
				if (!mM22TopDW.Equals(value))
				{
					mM22TopDW = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_DEI_00000018", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(17)]
		public Quantity M22BottomDW
		{
			get
			{
				return mM22BottomDW;
			}
			set
			{
				if (!mM22BottomDW.Equals(value))
				{
					mM22BottomDW = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_DEI_00000019", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(18)]
		public Quantity M33DW
		{
			get
			{
				return mM33DW;
			}
			set
			{
				if (!mM33DW.Equals(value))
				{
					mM33DW = value;
				}
			}
		}

		[Column("LABEL_RCL_0000003E", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(19)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M11DW
		{
			get
			{
				return mM11DW;
			}
			set
			{
				if (!mM11DW.Equals(value))
				{
					mM11DW = value;
				}
			}
		}

		/// <summary>
		/// FSW starts at index 20. Because it has no M11, the positive LL set begins at 24 rather
		/// than 25.
		/// </summary>
		[Column("LABEL_DEI_0000001A", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(20)]
		[QuantitySpecifications(DataType.SectionProperty)]
		public Quantity V2FSW
		{
			get
			{
				return mV2FSW;
			}
			set
			{
				if (!mV2FSW.Equals(value))
				{
					mV2FSW = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Indexing(21)]
		[Column("LABEL_DEI_0000001B", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity M22TopFSW
		{
			get
			{
				return mM22TopFSW;
			}
			set
			{
				if (!mM22TopFSW.Equals(value))
				{
					mM22TopFSW = value;
				}
			}
		}

		[Column("LABEL_DEI_0000001C", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(22)]
		public Quantity M22BottomFSW
		{
			get
			{
				return mM22BottomFSW;
			}
			set
			{
				if (!mM22BottomFSW.Equals(value))
				{
					mM22BottomFSW = value;
				}
			}
		}

		[Column("LABEL_DEI_0000001D", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(23)]
		public Quantity M33FSW
		{
			get
			{
				return mM33FSW;
			}
			set
			{
				if (!mM33FSW.Equals(value))
				{
					mM33FSW = value;
				}
			}
		}

		/// <summary>
		/// The positive LL set fills 24–28 and the negative set 29–33, each in the same V2, M22
		/// top, M22 bottom, M33, M11 order as DC1.
		/// </summary>
		[Indexing(24)]
		[QuantitySpecifications(DataType.SectionProperty)]
		[Column("LABEL_DEI_0000001E", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity V2LLPositive
		{
			get
			{
				return mV2LLPositive;
			}
			set
			{
				if (!mV2LLPositive.Equals(value))
				{
					mV2LLPositive = value;
				}
			}
		}

		[Column("LABEL_DEI_0000001F", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(25)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M22TopLLPositive
		{
			get
			{
				return mM22TopLLPositive;
			}
			set
			{
				if (!mM22TopLLPositive.Equals(value))
				{
					mM22TopLLPositive = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Indexing(26)]
		[Column("LABEL_DEI_00000020", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity M22BottomLLPositive
		{
			get
			{
				return mM22BottomLLPositive;
			}
			set
			{
				if (!mM22BottomLLPositive.Equals(value))
				{
					mM22BottomLLPositive = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Indexing(27)]
		[Column("LABEL_DEI_00000021", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity M33LLPositive
		{
			get
			{
				return mM33LLPositive;
			}
			set
			{
				if (!mM33LLPositive.Equals(value))
				{
					mM33LLPositive = value;
				}
			}
		}

		[Column("LABEL_RCL_0000003F", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(28)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M11LLPositive
		{
			get
			{
				return mM11LLPositive;
			}
			set
			{
				if (!mM11LLPositive.Equals(value))
				{
					mM11LLPositive = value;
				}
			}
		}

		[Indexing(29)]
		[Column("LABEL_DEI_00000022", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.SectionProperty)]
		public Quantity V2LLNegative
		{
			get
			{
				return mV2LLNegative;
			}
			set
			{
				if (!mV2LLNegative.Equals(value))
				{
					mV2LLNegative = value;
				}
			}
		}

		[Column("LABEL_DEI_00000023", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		[Indexing(30)]
		public Quantity M22TopLLNegative
		{
			get
			{
				return mM22TopLLNegative;
			}
			set
			{
				if (!mM22TopLLNegative.Equals(value))
				{
					mM22TopLLNegative = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Column("LABEL_DEI_00000024", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(31)]
		public Quantity M22BottomLLNegative
		{
			get
			{
				return mM22BottomLLNegative;
			}
			set
			{
				if (!mM22BottomLLNegative.Equals(value))
				{
					mM22BottomLLNegative = value;
				}
			}
		}

		[QuantitySpecifications(DataType.Moment)]
		[Indexing(32)]
		[Column("LABEL_DEI_00000025", typeof(AASHTOStrings), Width = 60.0)]
		public Quantity M33LLNegative
		{
			get
			{
				return mM33LLNegative;
			}
			set
			{
				if (!mM33LLNegative.Equals(value))
				{
					mM33LLNegative = value;
				}
			}
		}

		[Indexing(33)]
		[Column("LABEL_RCL_00000040", typeof(AASHTOStrings), Width = 60.0)]
		[QuantitySpecifications(DataType.Moment)]
		public Quantity M11LLNegative
		{
			get
			{
				return mM11LLNegative;
			}
			set
			{
				if (!mM11LLNegative.Equals(value))
				{
					mM11LLNegative = value;
				}
			}
		}

		/// <summary>
		/// Eta at index 34 is the only column under the heading spanning 34–34.
		/// </summary>
		[Column("LABEL_SCR_000002B3", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(34)]
		public double Eta
		{
			get
			{
				return mEta;
			}
			set
			{
				if (!mEta.Equals(value))
				{
					mEta = value;
				}
			}
		}

		/// <summary>
		/// Indexes 35–44 hold one Min/Max pair per load set, in the same DC1, DC2, DW, FSW, LL
		/// order as the quantity groups. Min always comes first.
		/// </summary>
		[Column("LABEL_DEI_00000026", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(35)]
		public double DC1Min
		{
			get
			{
				return mDC1Min;
			}
			set
			{
				if (!mDC1Min.Equals(value))
				{
					mDC1Min = value;
				}
			}
		}

		[Indexing(36)]
		[Column("LABEL_DEI_00000027", typeof(AASHTOStrings), Width = 60.0)]
		public double DC1Max
		{
			get
			{
				return mDC1Max;
			}
			set
			{
				if (!mDC1Max.Equals(value))
				{
					mDC1Max = value;
				}
			}
		}

		[Column("LABEL_DEI_00000028", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(37)]
		public double DC2Min
		{
			get
			{
				return mDC2Min;
			}
			set
			{
				if (!mDC2Min.Equals(value))
				{
					mDC2Min = value;
				}
			}
		}

		[Indexing(38)]
		[Column("LABEL_DEI_00000029", typeof(AASHTOStrings), Width = 60.0)]
		public double DC2Max
		{
			get
			{
				return mDC2Max;
			}
			set
			{
				if (!mDC2Max.Equals(value))
				{
					mDC2Max = value;
				}
			}
		}

		[Column("LABEL_DEI_0000002A", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(39)]
		public double DWMin
		{
			get
			{
				return mDWMin;
			}
			set
			{
				if (!mDWMin.Equals(value))
				{
					mDWMin = value;
				}
			}
		}

		[Indexing(40)]
		[Column("LABEL_DEI_0000002B", typeof(AASHTOStrings), Width = 60.0)]
		public double DWMax
		{
			get
			{
				return mDWMax;
			}
			set
			{
				if (!mDWMax.Equals(value))
				{
					mDWMax = value;
				}
			}
		}

		[Indexing(41)]
		[Column("LABEL_DEI_0000002C", typeof(AASHTOStrings), Width = 60.0)]
		public double FSWMin
		{
			get
			{
				return mFSWMin;
			}
			set
			{
				if (!mFSWMin.Equals(value))
				{
					mFSWMin = value;
				}
			}
		}

		[Indexing(42)]
		[Column("LABEL_DEI_0000002D", typeof(AASHTOStrings), Width = 60.0)]
		public double FSWMax
		{
			get
			{
				return mFSWMax;
			}
			set
			{
				if (!mFSWMax.Equals(value))
				{
					mFSWMax = value;
				}
			}
		}

		[Column("LABEL_DEI_0000002E", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(43)]
		public double LLMin
		{
			get
			{
				return mLLMin;
			}
			set
			{
				if (!mLLMin.Equals(value))
				{
					mLLMin = value;
				}
			}
		}

		[Column("LABEL_DEI_0000002F", typeof(AASHTOStrings), Width = 60.0)]
		[Indexing(44)]
		public double LLMax
		{
			get
			{
				return mLLMax;
			}
			set
			{
				if (!mLLMax.Equals(value))
				{
					mLLMax = value;
				}
			}
		}

		/// <summary>
		/// Index 45 is shared with LoadTypeItems below. That shared number is how the dropdown list
		/// is linked to this column, so the two must change together.
		/// </summary>
		[Indexing(45)]
		[Column("LABEL_SCR_00000007", typeof(AASHTOStrings), Width = 100.0)]
		public int LoadType
		{
			get
			{
				return mLoadType;
			}
			set
			{
				if (!mLoadType.Equals(value))
				{
					mLoadType = value;
				}
			}
		}

		/// <summary>
		/// Index 46 links this column to CompositeItems. The 110 width leaves room for the dropdown
		/// text.
		/// </summary>
		[Column("LABEL_DEI_00000030", typeof(AASHTOStrings), Width = 110.0)]
		[Indexing(46)]
		public int Composite
		{
			get
			{
				return mComposite;
			}
			set
			{
				if (!mComposite.Equals(value))
				{
					mComposite = value;
				}
			}
		}

		/// <summary>
		/// Uses the same Indexing value as LoadType so the controls builder can pair this list with
		/// that column. The keys are 0, 2, 3 and 4, so no entry carries key 1, and a LoadType of 1
		/// set in code matches none of them.
		/// </summary>
		[Indexing(45)]
		[ValuesList]
		public static DisplayedKeyValuePair<int>[] LoadTypeItems()
		{
			// Each call builds a fresh array with freshly read strings, so callers can't alter a
			// shared list between calls.
			return new DisplayedKeyValuePair<int>[4]
			{
				new DisplayedKeyValuePair<int>(0, AASHTOStrings.DROPDOWN_DEI_00000001),
				new DisplayedKeyValuePair<int>(2, AASHTOStrings.DROPDOWN_SER_00000005),
				new DisplayedKeyValuePair<int>(3, AASHTOStrings.DROPDOWN_SCR_0000001D),
				new DisplayedKeyValuePair<int>(4, AASHTOStrings.DROPDOWN_DEI_00000002)
			};
		}

		/// <summary>
		/// Supplies the choices for Composite via the shared index 46. Key 0 is the first entry and
		/// also the backing field's default.
		/// </summary>
		[Indexing(46)]
		[ValuesList]
		public static DisplayedKeyValuePair<int>[] CompositeItems()
		{
			// Only keys 0 and 1 exist. The Composite setter doesn't restrict itself to these, so
			// other integers can still be stored from code.
			return new DisplayedKeyValuePair<int>[2]
			{
				new DisplayedKeyValuePair<int>(0, AASHTOStrings.DROPDOWN_DEI_00000003),
				new DisplayedKeyValuePair<int>(1, AASHTOStrings.DROPDOWN_DEI_00000004)
			};
		}
	}
}
