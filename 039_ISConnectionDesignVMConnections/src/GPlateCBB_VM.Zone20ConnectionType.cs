/*
 * Presents one zone of a connection's settings to a property editor by passing each property read
 * and write through to an IGPlateCBB object. Attributes tie every member to a numeric setting id,
 * and the connection's IsActive(id) decides which rows are shown and whether the zone as a whole
 * counts as active. Setters write only when the value changes, then call NotifyPropertiesChanged.
 * Pick lists for materials, sections, welds and bolts come from ArticleCollectionFactory objects
 * that the constructor builds over the connection database, so every list method depends on the
 * constructor having run first.
 */
namespace ISConnectionDesignVM.Connections
{
	using System;
    using ConnectionDesignFramework;
    using Bentley.Structural.Units;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM.Database;
	using ISConnectionDesign.LanguageStrings;
    using ISConnectionDesign.Connections;
	using ConnectionDesignFramework.Database;
	

public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
{
[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 46)]
[PropertyGroup("LABEL_SER_000001F6", typeof(ISStrings), 47, 58)]
[PropertyGroup("LABEL_SER_000001F7", typeof(ISStrings), 59, 71)]
private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
	/// <summary>
	/// Stores the connection and database first, because each factory below reads a collection from
	/// mDatabase while it is being built. Material factories keep only steel, section factories
	/// keep only the shapes this zone needs, and the weld and bolt factories get no filter.
	/// </summary>
	public GPlateCBB_VM_Zone20(IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
	{
		mConnection = Connection;
		mDatabase = Database;
		// The filter looks the item up by name in mDatabase.Materials and keeps it only when its
		// MaterialType is Steel. The same steel test is repeated for each material factory below.
		mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		// Only sections whose Shape is T are offered for the end tee.
		mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
		{
			return mDatabase.Sections[Item].Shape == SectionShapes.T;
		});
		mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		// No filter delegate is given here, unlike the material and section factories. The bolt
		// factories below follow the same pattern.
		mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
		mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
		mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
		mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
		// Both equal-leg and unequal-leg angle shapes pass, so the list mixes the two L families.
		mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
		{
			return mDatabase.Sections[Item].Shape == SectionShapes.LEqual || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal;
		});
		mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
		mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
		{
			return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
		});
		mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
	}

	public override bool IsAnyDataActive()
	{
		// These IDs run from 595 to 666 without gaps and cover every setting in this zone,
		// including ones this class never shows. The zone counts as active when any one of them is
		// active, so an id added to the zone must also be added here or the zone can be hidden
		// while that setting applies.
		int[] array = new int[]
		{
			595, 596, 597, 598, 599, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610,
			611, 612, 613, 614, 615, 616, 617, 618, 619, 620, 621, 622, 623, 624, 625, 626,
			627, 628, 629, 630, 631, 632, 633, 634, 635, 636, 637, 638, 639, 640, 641, 642,
			643, 644, 645, 646, 647, 648, 649, 650, 651, 652, 653, 654, 655, 656, 657, 658,
			659, 660, 661, 662, 663, 664, 665, 666
		};
		// Returns on the first active id and skips the rest. For example, if 602 is the first
		// active id, IsActive is called for 595 through 602 (eight calls) and the method returns
		// true. If no id is active, all 72 are checked and the result is false.
		for (int i = 0; i < array.Length; i++)
		{
			if (mConnection.IsActive(array[i]))
			{
				return true;
			}
		}
		return false;
	}

	#region LL_Brace - DC - EndTee - ConnectorMaterial

	/// <summary>
	/// Supplies the item list for setting 602. A null Criteria asks for the full collection, one
	/// entry passes that single criterion, and two or more pass only the first two. For example,
	/// {"a","b","c"} becomes CreateCollection("a","b"). Every ArticleContent method below uses this
	/// same dispatch.
	/// </summary>
	[PropertyArticleItemsValues(602, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - EndTee - Section

	/// <summary>
	/// Lists only the T-shaped sections chosen by the constructor's filter, for setting 603.
	/// </summary>
	[PropertyArticleItemsValues(603, "LABEL_SER_00000061", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - EndPlate - Material

	/// <summary>
	/// Steel-only materials for setting 606. This method has its own factory even though its filter
	/// matches the other material factories.
	/// </summary>
	[PropertyArticleItemsValues(606, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - CoverPlates - Material

	/// <summary>
	/// Steel-only materials for setting 608, built from their own factory.
	/// </summary>
	[PropertyArticleItemsValues(608, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - EndWeld

	/// <summary>
	/// Weld list for setting 611, built from a factory created without a filter.
	/// </summary>
	[PropertyArticleItemsValues(611, "LABEL_SER_00000068", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - Bolts - bolt

	/// <summary>
	/// Bolt list for setting 618. The bolt lists for settings 645 and 655 use separate factories of
	/// the same kind.
	/// </summary>
	[PropertyArticleItemsValues(618, "LABEL_SER_00000093", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - TieRod - PlateMaterial

	/// <summary>
	/// Steel-only materials for setting 629.
	/// </summary>
	[PropertyArticleItemsValues(629, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - TieRod - Weld

	/// <summary>
	/// Weld list for setting 632. It uses its own factory, separate from the ones for settings 611
	/// and 639.
	/// </summary>
	[PropertyArticleItemsValues(632, "LABEL_SER_00000068", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - DC - Weld

	/// <summary>
	/// Weld list for setting 639.
	/// </summary>
	[PropertyArticleItemsValues(639, "LABEL_SER_00000068", typeof(ISStrings))]
	public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - Claw - Angle

	/// <summary>
	/// Angle sections, equal or unequal leg, for setting 642.
	/// </summary>
	[PropertyArticleItemsValues(642, "LABEL_SER_00000061", typeof(ISStrings))]
	public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - Claw - Material

	/// <summary>
	/// Steel-only materials for setting 643.
	/// </summary>
	[PropertyArticleItemsValues(643, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - Claw - Bolts - bolt

	/// <summary>
	/// Bolt list for setting 645.
	/// </summary>
	[PropertyArticleItemsValues(645, "LABEL_SER_00000093", typeof(ISStrings))]
	public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - Splice - Material

	/// <summary>
	/// Steel-only materials for setting 654.
	/// </summary>
	[PropertyArticleItemsValues(654, "LABEL_SER_00000062", typeof(ISStrings))]
	public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region LL_Brace - Splice - Bolts - bolt

	/// <summary>
	/// Bolt list for setting 655.
	/// </summary>
	[PropertyArticleItemsValues(655, "LABEL_SER_00000093", typeof(ISStrings))]
	public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
	{
		if (Criteria == null)
		{
			return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
		}
		else if (Criteria.Length <= 1)
		{
			return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
		}
		else
		{
			return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
	}

	#endregion

	#region ' LL_Brace_s '

	/// <summary>
	/// Setting 595 has OrderIndex 0 and is the only property in this zone with IsLeading set to
	/// true. Every other property passes false.
	/// </summary>
	[
		Property(595, "LABEL_SER_000001BC", typeof(ISStrings),
			OrderIndex = 0, Html = "SetbackCBB", IsLeading = true
		),
		QuantitySpecifications("20 mm")
	]
	public Quantity LLBrace_s
	{
		get
		{
			return mConnection.LLBrace_s;
		}
		set
		{
			// Comparing before writing means that assigning an unchanged value neither touches the
			// connection nor calls NotifyPropertiesChanged. Every setter below uses the same
			// guard.
			if (mConnection.LLBrace_s == value) return;

			mConnection.LLBrace_s = value; NotifyPropertiesChanged();
		}
	}


	/// <summary>
	/// Visibility uses the same id as the property it belongs to. If the two ids differ, the row
	/// would show or hide based on another setting.
	/// </summary>
	[PropertyVisible(595)]
	public Boolean IsVisibleLLBrace_s
	{
		get
		{
			return mConnection.IsActive(595);
		}
	}

	#endregion

	#region ' LowerLeftBrace_bseBoltedEndPlateBraceSetback '

	/// <summary>
	/// Setting 596 has OrderIndex 1. Its value is stored on the connection under a longer member
	/// name than the region label uses.
	/// </summary>
	[
		Property(596, "LABEL_SER_000001BD", typeof(ISStrings),
			OrderIndex = 1, Html = "BraceSetback", IsLeading = false
		),
		QuantitySpecifications("20 mm")
	]
	public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
	{
		get
		{
			return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback;
		}
		set
		{
			if (mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return;

			mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged();
		}
	}


	[PropertyVisible(596)]
	public Boolean IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback
	{
		get
		{
			return mConnection.IsActive(596);
		}
	}

	#endregion

	#region ' LL_Brace_WithAngles '

	/// <summary>
	/// Setting 597 is a plain flag passed straight through to the connection, with no list of
	/// choices.
	/// </summary>
	[
		Property(597, "LABEL_SER_000001BE", typeof(ISStrings),
			OrderIndex = 2, Html = "GussetAngles", IsLeading = false
		)
	]
	public Boolean LLBrace_WithAngles
	{
		get
		{
			return mConnection.LLBrace_WithAngles;
		}
		set
		{
			if (mConnection.LLBrace_WithAngles == value) return;

			mConnection.LLBrace_WithAngles = value; NotifyPropertiesChanged();
		}
	}


	[PropertyVisible(597)]
	public Boolean IsVisibleLLBrace_WithAngles
	{
		get
		{
			return mConnection.IsActive(597);
		}
	}

	#endregion

	#region ' LL_Brace_WithPlates '

	/// <summary>
	/// Setting 598 is a second flag with the same pass-through pattern as setting 597.
	/// </summary>
	[
		Property(598, "LABEL_SER_000001BF", typeof(ISStrings),
			OrderIndex = 3, Html = "GussetSplices", IsLeading = false
		)
	]
	public Boolean LLBrace_WithPlates
	{
		get
		{
			return mConnection.LLBrace_WithPlates;
		}
		set
		{
			if (mConnection.LLBrace_WithPlates == value) return;

			mConnection.LLBrace_WithPlates = value; NotifyPropertiesChanged();
		}
	}


	[PropertyVisible(598)]
	public Boolean IsVisibleLLBrace_WithPlates
	{
		get
		{
			return mConnection.IsActive(598);
		}
	}

	#endregion

	#region ' LL_Brace_DC_Welded '

	/// <summary>
	/// Exposes an enum-valued setting to the editor as an Int32, so the drop-down keys and the
	/// stored value can be compared as plain integers.
	/// </summary>
	[
		Property(599, "LABEL_SER_00000025", typeof(ISStrings),
			OrderIndex = 4, Html = "BoltedWelded", IsLeading = false
		)
	]
	public Int32 LLBrace_DC_Welded
	{
		get
		{
			// Converts the ConnectionTypes value to its underlying integer, which matches the keys
			// built in LLBrace_DC_WeldedList.
			return Convert.ToInt32(mConnection.LLBrace_DC_Welded);
		}
		set
		{
			if ((Int32)mConnection.LLBrace_DC_Welded == value) return;

			// Casts the integer back to ConnectionTypes before storing it. The value arrives as
			// one of the keys offered in LLBrace_DC_WeldedList.
			mConnection.LLBrace_DC_Welded = (ConnectionTypes)value; NotifyPropertiesChanged();
		}
	}


	[PropertyValues(599)]
	public DisplayedKeyValuePair<Int32>[] LLBrace_DC_WeldedList
	{
		get
		{
			// Builds a new two-entry array on every read, with Welded first and Bolted second.
			// Each key is the enum cast to Int32 so that it equals what the getter returns.
			return new DisplayedKeyValuePair<Int32>[]
			{
				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000052),

				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000053),
			};
		}
	}

	[PropertyVisible(599)]
	public Boolean IsVisibleLLBrace_DC_Welded
	{
		get
		{
			return mConnection.IsActive(599);
		}
	}

	#endregion

	#region ' LL_Brace_DC_EndConnectionType '

	/// <summary>
	/// Setting 600 uses the same integer pattern as setting 599, but with the
	/// HollowSectionEndConnectionType enum.
	/// </summary>
	[
		Property(600, "LABEL_SER_000001C0", typeof(ISStrings),
			OrderIndex = 5, Html = "EndConnectionType", IsLeading = false
		)
	]
	public Int32 LLBrace_DC_EndConnectionType
	{
		get
		{
			// Convert.ToInt32 returns the enum's underlying number, and the setter compares
			// against that number with a direct cast.
			return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
		}
		set
		{
			if ((Int32)mConnection.LLBrace_DC_EndConnectionType == value) return;

			// Converts the incoming integer to HollowSectionEndConnectionType before writing it to
			// the connection.
			mConnection.LLBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value; NotifyPropertiesChanged();
		}
	}

	#endregion

	#region connection data members

	/// <summary>
	/// Every property value and every IsActive answer comes from this object. The view model keeps
	/// no copies, so it shows changes made to the connection.
	/// </summary>
	private readonly IGPlateCBB mConnection;

	/// <summary>
	/// Source of the material, section, weld and bolt collections that the factories read in the
	/// constructor and that the filter delegates look up by name.
	/// </summary>
	private readonly IConnectionDatabase mDatabase;

	/// <summary>
	/// There is one factory per pick-list setting, each assigned once in the constructor and read
	/// only by its matching ArticleContent method.
	/// </summary>
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
	private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
	private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
	private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
	private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
	private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
	private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
	private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
	private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
	private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
	#endregion
}
}
}
