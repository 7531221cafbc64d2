/*
 * Defines one editable spreadsheet row of load data. The row holds a Description, two force
 * quantities and a LoadType chosen from LoadTypeItems. Its attributes give the grid column order,
 * widths, units and one group heading.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using System;
using General.Core;
using General.ControlsBuilder.Annotations;

namespace ASConnectionDesignVM.Connections
{
	[Serializable]
	[ColumnGroupHeading("LABEL_SER_00000005", typeof(ASStrings), 1, 2)]
	public class LoadsSerCV2AxRecord_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		private int mLoadType;

		/// <summary>
		/// Both force quantities start at zero. LoadType starts at 0, the first offered key.
		/// </summary>
		public LoadsSerCV2AxRecord_VM()
		{
			this.mAxial = 0.0.FromDataType(DataType.Unit_Force);
			this.mV2 = 0.0.FromDataType(DataType.Unit_Force);
		}

		/// <summary>
		/// Shares Indexing(3) with LoadType and offers only keys 0 and 2.
		/// </summary>
		[Indexing(3)]
		[ValuesList]
		public static DisplayedKeyValuePair<int>[] LoadTypeItems() { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002) }; }

		[Indexing(0)]
		[Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
		public string Description
		{
			get { return this.mDescription; }
			set
			{
				// A null stored value always accepts the incoming one.
				if (this.mDescription != null && this.mDescription.Equals(value)) return;
				this.mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_SER_00000007", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Axial
		{
			get { return this.mAxial; }
			set
			{
				if (this.mAxial.Equals(value)) return;
				this.mAxial = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_SER_00000008", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity V2
		{
			get { return this.mV2; }
			set
			{
				if (this.mV2.Equals(value)) return;
				this.mV2 = value;
			}
		}

		[Indexing(3)]
		[Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
		public int LoadType
		{
			get { return this.mLoadType; }
			set
			{
				if (this.mLoadType.Equals(value)) return;
				this.mLoadType = value;
			}
		}
	}
}
