/*
 * Exposes the upper-right brace end-connection settings of a connection object to a property
 * editor through a nested zone view model. Each editable property reads from and writes to a
 * matching member on mConnection, and each setter returns early when the new value equals the
 * stored one, so NotifyPropertiesChanged is raised only on a real change. Every editable property
 * has a companion IsVisible property that asks mConnection.IsActive with the same id as its
 * Property attribute. Enum-backed properties are exposed as ints, with a PropertyValues list of
 * key and label pairs under the same id. The ArticleContent methods supply pick lists for other
 * property ids by passing zero, one or two criteria strings to an article factory.
 */
using System;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using General.Core;
using System.Linq.Expressions;
using System.Xml.XPath;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Drawing;


namespace NZSConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region nested types

		private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
		{
			#region member functions

			/// <summary>
			/// Supplies the pick list for property id 290, the number in the attribute; the label
			/// key is looked up in NZSStrings. Criteria selects the CreateCollection overload: null
			/// asks for the whole collection, one entry filters by that entry, and with two or more
			/// entries only the first two are passed, so any extra entries are ignored.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(290,"LABEL_CAR_0000003E",typeof(NZSStrings))]
			public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				// Null is tested before Length is read, so a null array does not throw here and
				// simply yields the unfiltered collection.
				if (Criteria==null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Uses the same three-way overload choice as the tie-rod weld list above, but reads
			/// from the weld factory and serves property 297.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(297,"LABEL_CAR_0000003E",typeof(NZSStrings))]
			public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Angle pick list for property 300. For example, {"A"} calls CreateCollection("A"),
			/// and {"A","B","C"} calls CreateCollection("A","B").
			/// </summary>
			[PropertyArticleItemsValuesAttribute(300,"LABEL_CAR_00000039",typeof(NZSStrings))]
			public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Material pick list for property 301, drawn from the claw material factory with the
			/// same criteria rules.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(301,"LABEL_CAR_0000003A",typeof(NZSStrings))]
			public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_Claw_Material.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Bolt pick list for property 303; it shares the label key LABEL_CAR_00000021 with the
			/// splice bolt list for 314, but each list reads from its own factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(303,"LABEL_CAR_00000021",typeof(NZSStrings))]
			public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Splice material list for property 312; it uses the same label key as the claw
			/// material list but a separate factory, so the two lists can return different items.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(312,"LABEL_CAR_0000003A",typeof(NZSStrings))]
			public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_Splice_Material.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0],Criteria[1]);
			}

			/// <summary>
			/// Splice bolt list for property 314, built from its own factory with the same null,
			/// one-entry and two-entry handling.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(314,"LABEL_CAR_00000021",typeof(NZSStrings))]
			public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria==null) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
				if (Criteria.Length==1) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}

			#endregion // member functions

			#region properties

			#region Group: LABEL_CAR_00000037

			/// <summary>
			/// Id 250 links this property to IsVisibleURBrace_s. OrderIndex 0 and IsLeading place
			/// it first in the group, and QuantitySpecifications carries the quantity string "20
			/// mm" for this field.
			/// </summary>
			[Property(250,"LABEL_JOA_0000000B",typeof(NZSStrings), OrderIndex=0, Html="Setback", IsLeading=true)]
			[QuantitySpecifications("20 mm")]
			public Quantity URBrace_s
			{
				get
				{
					return mConnection.URBrace_s;
				}
				set
				{
					// Returning on an equal value avoids writing the connection and raising a
					// change notification when the editor pushes back the value it already shows.
					if(mConnection.URBrace_s==value) return;
					mConnection.URBrace_s=value;
					// The notification comes after the write, so anything that reads the
					// connection in response sees the new setback.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility is not stored here. Each read asks the connection whether id 250 is
			/// active, so the answer follows whatever state the connection uses to decide that.
			/// </summary>
			[PropertyVisible(250)]
			public bool IsVisibleURBrace_s
			{
				get
				{
					return mConnection.IsActive(250);
				}
			}

			/// <summary>
			/// Follows the same forwarding pattern as URBrace_s, with id 251 and the next
			/// OrderIndex; both carry the spec string "20 mm".
			/// </summary>
			[Property(251,"LABEL_SER_00000049",typeof(NZSStrings), OrderIndex=1, Html="BraceSetback")]
			[QuantitySpecifications("20 mm")]
			public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback;
				}
				set
				{
					if(mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback==value) return;
					mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(251)]
			public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.IsActive(251);
				}
			}

			/// <summary>
			/// Plain boolean switch with id 252. After a change, the editor can re-read the
			/// IsVisible properties, whose answers come from the connection rather than from this
			/// class.
			/// </summary>
			[Property(252,"LABEL_SER_0000004A",typeof(NZSStrings), OrderIndex=2, Html="GussetAngles")]
			public bool URBrace_WithAngles
			{
				get
				{
					return mConnection.URBrace_WithAngles;
				}
				set
				{
					if(mConnection.URBrace_WithAngles==value) return;
					mConnection.URBrace_WithAngles=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(252)]
			public bool IsVisibleURBrace_WithAngles
			{
				get
				{
					return mConnection.IsActive(252);
				}
			}

			/// <summary>
			/// Second boolean switch, id 253, forwarded to URBrace_WithPlates on the connection
			/// behind the same equality guard.
			/// </summary>
			[Property(253,"LABEL_SER_0000004B",typeof(NZSStrings), OrderIndex=3, Html="GussetSplices")]
			public bool URBrace_WithPlates
			{
				get
				{
					return mConnection.URBrace_WithPlates;
				}
				set
				{
					if(mConnection.URBrace_WithPlates==value) return;
					mConnection.URBrace_WithPlates=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(253)]
			public bool IsVisibleURBrace_WithPlates
			{
				get
				{
					return mConnection.IsActive(253);
				}
			}

			/// <summary>
			/// Exposes the ConnectionTypes enum as an int, so the editor can bind it to the key
			/// list under PropertyValues(254).
			/// </summary>
			[Property(254,"LABEL_CAR_00000020",typeof(NZSStrings), OrderIndex=4, Html="BoltedWeldedAS-NZS")]
			public int URBrace_DC_Welded
			{
				get
				{
					// Convert.ToInt32 returns the enum's underlying value, which is the same
					// number the list below uses as a key.
					return Convert.ToInt32(mConnection.URBrace_DC_Welded);
				}
				set
				{
					// The int is cast to ConnectionTypes before the comparison. C# performs this
					// cast without checking that the number is a declared member, so the value
					// list is what limits the choices offered.
					if(mConnection.URBrace_DC_Welded==(ConnectionTypes)value) return;
					mConnection.URBrace_DC_Welded=(ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(254)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
			{
				get
				{
					// A new array is built on each read. Keys 1 and 2 are the ConnectionTypes
					// values the setter receives, and the labels come from NZSStrings.
					return new []
					{
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A),
					};
				}
			}

			[PropertyVisible(254)]
			public bool IsVisibleURBrace_DC_Welded
			{
				get
				{
					return mConnection.IsActive(254);
				}
			}

			/// <summary>
			/// Uses the same int-to-enum bridge for HollowSectionEndConnectionType, with id 255.
			/// </summary>
			[Property(255,"LABEL_SER_0000004C",typeof(NZSStrings), OrderIndex=5, Html="EndConnectionType")]
			public int URBrace_DC_EndConnectionType
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
				}
				set
				{
					if(mConnection.URBrace_DC_EndConnectionType==(HollowSectionEndConnectionType)value) return;
					mConnection.URBrace_DC_EndConnectionType=(HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(255)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
			{
				get
				{
					// Entries are listed in the order 0, 2, 4, 1, 3, 5, 6, so list position does
					// not match key. A selection is identified by its key: picking the fourth
					// entry stores 1, not 3.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000009),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_JOA_00000002),
						new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_JOA_00000003),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000A),
						new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_JOA_00000004),
						new DisplayedKeyValuePair<int>(5, NZSStrings.DROPDOWN_JOA_00000005),
						new DisplayedKeyValuePair<int>(6, NZSStrings.DROPDOWN_JOA_00000006),
					};
				}
			}

			[PropertyVisible(255)]
			public bool IsVisibleURBrace_DC_EndConnectionType
			{
				get
				{
					return mConnection.IsActive(255);
				}
			}

			/// <summary>
			/// Tee connector choice with id 256; its Html value repeats EndConnectionType, the same
			/// as the property above.
			/// </summary>
			[Property(256,"LABEL_SER_0000004D",typeof(NZSStrings), OrderIndex=6, Html="EndConnectionType")]
			public int URBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
				}
				set
				{
					if(mConnection.URBrace_DC_EndTeeConnectorType==(EndTeeConnectorType)value) return;
					mConnection.URBrace_DC_EndTeeConnectorType=(EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(256)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					return new []
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C),
					};
				}
			}

			[PropertyVisible(256)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorType
			{
				get
				{
					return mConnection.IsActive(256);
				}
			}

			/// <summary>
			/// Material is held as a string and compared with ==, which compares string contents,
			/// so re-entering the same name does not trigger a notification.
			/// </summary>
			[Property(257,"LABEL_CAR_0000001A",typeof(NZSStrings), OrderIndex=7, Html="MaterialAS-NZS")]
			public string URBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.URBrace_DC_EndTeeConnectorMaterial;
				}
				set
				{
					if(mConnection.URBrace_DC_EndTeeConnectorMaterial==value) return;
					mConnection.URBrace_DC_EndTeeConnectorMaterial=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(257)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.IsActive(257);
				}
			}

			/// <summary>
			/// Section name string for the end tee, forwarded unchanged to the connection.
			/// </summary>
			[Property(258,"LABEL_CAR_0000005F",typeof(NZSStrings), OrderIndex=8, Html="SectionTEN")]
			public string URBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.URBrace_DC_EndTeeSection;
				}
				set
				{
					if(mConnection.URBrace_DC_EndTeeSection==value) return;
					mConnection.URBrace_DC_EndTeeSection=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(258)]
			public bool IsVisibleURBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.IsActive(258);
				}
			}

			/// <summary>
			/// Tee plate thickness, id 259, with spec string "10 mm"; the flange plate property
			/// below uses "12 mm" instead.
			/// </summary>
			[Property(259,"LABEL_SER_0000004E",typeof(NZSStrings), OrderIndex=9, Html="EndConnectionType")]
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.URBrace_DC_EndTeePlateThickness;
				}
				set
				{
					if(mConnection.URBrace_DC_EndTeePlateThickness==value) return;
					mConnection.URBrace_DC_EndTeePlateThickness=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(259)]
			public bool IsVisibleURBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.IsActive(259);
				}
			}

			/// <summary>
			/// Flange plate thickness, id 260. It is stored apart from the tee plate and end plate
			/// thicknesses, so each can be set on its own.
			/// </summary>
			[Property(260,"LABEL_SER_0000004F",typeof(NZSStrings), OrderIndex=10, Html="EndConnectionType")]
			[QuantitySpecifications("12 mm")]
			public Quantity URBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.URBrace_DC_EndFlangePlateThickness;
				}
				set
				{
					if(mConnection.URBrace_DC_EndFlangePlateThickness==value) return;
					mConnection.URBrace_DC_EndFlangePlateThickness=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(260)]
			public bool IsVisibleURBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.IsActive(260);
				}
			}

			/// <summary>
			/// End plate material shares the label key LABEL_CAR_0000001A with the tee connector
			/// material for 257.
			/// </summary>
			[Property(261,"LABEL_CAR_0000001A",typeof(NZSStrings), OrderIndex=11, Html="MaterialAS-NZS")]
			public string URBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.URBrace_DC_EndPlateMaterial;
				}
				set
				{
					if(mConnection.URBrace_DC_EndPlateMaterial==value) return;
					mConnection.URBrace_DC_EndPlateMaterial=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(261)]
			public bool IsVisibleURBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.IsActive(261);
				}
			}

			/// <summary>
			/// End plate thickness, id 262, with spec string "10 mm".
			/// </summary>
			[Property(262,"LABEL_SER_0000002E",typeof(NZSStrings), OrderIndex=12, Html="EndConnectionType")]
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.URBrace_DC_EndPlateThickness;
				}
				set
				{
					if(mConnection.URBrace_DC_EndPlateThickness==value) return;
					mConnection.URBrace_DC_EndPlateThickness=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(262)]
			public bool IsVisibleURBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.IsActive(262);
				}
			}

			/// <summary>
			/// URPlateType drops the URBrace_DC prefix but follows the same pattern: a
			/// PlateComponentType stored as an enum and exposed as an int for the two-entry list
			/// under id 263.
			/// </summary>
			[Property(263,"LABEL_CAR_000000A7",typeof(NZSStrings), OrderIndex=13, Html="PlateComponentType")]
			public int URPlateType
			{
				get
				{
					return Convert.ToInt32(mConnection.URPlateType);
				}
				set
				{
					if(mConnection.URPlateType==(PlateComponentType)value) return;
					mConnection.URPlateType=(PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(263)]
			public DisplayedKeyValuePair<int>[] URPlateTypeList
			{
				get
				{
					// Keys 0 and 1 use the same two labels as the cover plate component list for
					// 267.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046),
					};
				}
			}

			[PropertyVisible(263)]
			public bool IsVisibleURPlateType
			{
				get
				{
					return mConnection.IsActive(263);
				}
			}

			/// <summary>
			/// Cover plate settings with ids 264 to 267 follow. Each is shown only while the
			/// connection reports its id as active.
			/// </summary>
			[Property(264,"LABEL_JOA_00000003",typeof(NZSStrings), OrderIndex=14, Html="MaterialAS-NZS")]
			public string URBrace_DC_CoverPlatesMaterial
			{
				get
				{
					return mConnection.URBrace_DC_CoverPlatesMaterial;
				}
				set
				{
					if(mConnection.URBrace_DC_CoverPlatesMaterial==value) return;
					mConnection.URBrace_DC_CoverPlatesMaterial=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(264)]
			public bool IsVisibleURBrace_DC_CoverPlatesMaterial
			{
				get
				{
					return mConnection.IsActive(264);
				}
			}

			/// <summary>
			/// The splice gap and thickness below both use the Html value WebCoverPlateSplicesNZS
			/// and the spec string "10 mm".
			/// </summary>
			[Property(265,"LABEL_JOA_00000004",typeof(NZSStrings), OrderIndex=15, Html="WebCoverPlateSplicesNZS")]
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_DC_CoverPlatesSpliceGap
			{
				get
				{
					return mConnection.URBrace_DC_CoverPlatesSpliceGap;
				}
				set
				{
					if(mConnection.URBrace_DC_CoverPlatesSpliceGap==value) return;
					mConnection.URBrace_DC_CoverPlatesSpliceGap=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(265)]
			public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
			{
				get
				{
					return mConnection.IsActive(265);
				}
			}

			[Property(266,"LABEL_JOA_0000001E",typeof(NZSStrings), OrderIndex=16, Html="WebCoverPlateSplicesNZS")]
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_DC_CoverPlatesThickness
			{
				get
				{
					return mConnection.URBrace_DC_CoverPlatesThickness;
				}
				set
				{
					if(mConnection.URBrace_DC_CoverPlatesThickness==value) return;
					mConnection.URBrace_DC_CoverPlatesThickness=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(266)]
			public bool IsVisibleURBrace_DC_CoverPlatesThickness
			{
				get
				{
					return mConnection.IsActive(266);
				}
			}

			/// <summary>
			/// Second PlateComponentType property. It is stored on the connection separately from
			/// URPlateType, so the two can hold different values.
			/// </summary>
			[Property(267,"LABEL_JOA_00000006",typeof(NZSStrings), OrderIndex=17, Html="PlateComponentType")]
			public int URBrace_DC_CoverPlatesComponentType
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_DC_CoverPlatesComponentType);
				}
				set
				{
					if(mConnection.URBrace_DC_CoverPlatesComponentType==(PlateComponentType)value) return;
					mConnection.URBrace_DC_CoverPlatesComponentType=(PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(267)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_CoverPlatesComponentTypeList
			{
				get
				{
					// Same keys and labels as URPlateTypeList; a fresh array is returned on each
					// read.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046),
					};
				}
			}

			[PropertyVisible(267)]
			public bool IsVisibleURBrace_DC_CoverPlatesComponentType
			{
				get
				{
					return mConnection.IsActive(267);
				}
			}

			/// <summary>
			/// The weld is kept as a string on the connection, while the weld sizes are separate
			/// Quantity properties under ids 269 and 271.
			/// </summary>
			[Property(268,"LABEL_CAR_00000076",typeof(NZSStrings), OrderIndex=18, Html="FilletWeldsAS")]
			public string URBrace_DC_EndWeld
			{
				get
				{
					return mConnection.URBrace_DC_EndWeld;
				}
				set
				{
					if(mConnection.URBrace_DC_EndWeld==value) return;
					mConnection.URBrace_DC_EndWeld=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(268)]
			public bool IsVisibleURBrace_DC_EndWeld
			{
				get
				{
					return mConnection.IsActive(268);
				}
			}

			/// <summary>
			/// Weld size, id 269, with spec string "6 mm".
			/// </summary>
			[Property(269,"LABEL_SER_00000050",typeof(NZSStrings), OrderIndex=19, Html="FilletWeldsAS")]
			[QuantitySpecifications("6 mm")]
			public Quantity URBrace_DC_EndWeldSize
			{
				get
				{
					return mConnection.URBrace_DC_EndWeldSize;
				}
				set
				{
					if(mConnection.URBrace_DC_EndWeldSize==value) return;
					mConnection.URBrace_DC_EndWeldSize=value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(269)]
			public bool IsVisibleURBrace_DC_EndWeldSize
			{
				get
				{
					return mConnection.IsActive(269);
				}
			}

			/// <summary>
			/// Exposes the WeldTypeDraw enum as an int for the list under id 270; the setter's cast
			/// follows the same rule as the other enum properties.
			/// </summary>
			[Property(270,"LABEL_JOA_00000007",typeof(NZSStrings), OrderIndex=20, Html="FilletWeldsAS")]
			public int URBrace_DC_EndWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
				}
				set
				{
					if(mConnection.URBrace_DC_EndWeldType==(WeldTypeDraw)value) return;
					mConnection.URBrace_DC_EndWeldType=(WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(270)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
			{
				get
				{
					// Keys 0 and 1 map to the two WeldTypeDraw labels, and a new array is made on
					// each read.
					return new []
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030),
					};
				}
			}

			[PropertyVisible(270)]
			public bool IsVisibleURBrace_DC_EndWeldType
			{
				get
				{
					return mConnection.IsActive(270);
				}
			}

			/// <summary>
			/// Last property of the group, at OrderIndex 21. The tee stem-to-flange weld size
			/// carries the spec string "8 mm".
			/// </summary>
			[Property(271,"LABEL_SER_00000051",typeof(NZSStrings), OrderIndex=21, Html="FilletWeldsAS")]
			[QuantitySpecifications("8 mm")]
			public Quantity URBrace_DC_EndTeeStemFlangeWeldSize
			{
				get
				{
					return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize;
				}
				set
				{
					if(mConnection.URBrace_DC_EndTeeStemFlangeWeldSize==value) return;
					mConnection.URBrace_DC_EndTeeStemFlangeWeldSize=value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility for id 271 is answered by the connection, as for every IsVisible property
			/// in this file.
			/// </summary>
			[PropertyVisible(271)]
			public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize
			{
				get
				{
					return mConnection.IsActive(271);
				}
			}
			#endregion // Group: LABEL_CAR_00000037
			#endregion // properties
		}
		#endregion
	}
}
