/*
 * Exposes the inputs of a steel connection to an attribute-driven property editor through nested
 * zone view models, one per group of fields. Each zone holds the connection interface and forwards
 * every getter and setter to it, so the zones share state only through that object. A numeric ID
 * ties each value property to its IsVisible flag, which asks mConnection.IsActive with the same
 * ID, and to its dropdown or article list. Setters return on an equal value, write through to the
 * connection, then call NotifyPropertiesChanged. Zones 5 and 6 build filtered section and material
 * factories once in their constructors, and IsAnyDataActive scans each zone's list of IDs.
 */
namespace ISConnectionDesignVM.Connections
{
    ///-------------------------------------------------------------------------------------------------
    /// <summary>   Beam to beam with single plate. </summary>
    ///-------------------------------------------------------------------------------------------------
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Nested type: GPlateCBB_VM_Zone4

        private partial class GPlateCBB_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Properties

            #region Methods

            /// <summary>
            /// Supplies the section list for property 30. The attribute ID must equal that of
            /// LeftBeam_Section.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(30,
                "LABEL_SER_00000061",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LeftBeam_SectionArticleContent(
                string[] Criteria)
            {
                // A null criteria array gives the unfiltered collection. Otherwise the first one
                // or two entries narrow it, and any further entries are ignored.
                if (Criteria == null)
                {
                    // With no criteria, the editor gets the section factory's full collection, as
                    // narrowed by whatever filter that factory was built with.
                    return mArticleFactoryLeftBeam_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Example: Criteria = {"X"} has Length 1, so it reaches this branch and the
                    // factory is asked for the collection matching "X" alone.
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Example: Criteria = {"X", "Y", "Z"} has Length 3, so this branch passes "X"
                    // and "Y" to the factory and "Z" never reaches it.
                    return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Supplies the material list for property 31. The attribute ID must equal that of
            /// LeftBeam_Material.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(31,
                "LABEL_SER_00000062",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LeftBeam_MaterialArticleContent(
                string[] Criteria)
            {
                // Follows the same criteria rule as the section list: null means all, and at most
                // the first two entries are used.
                if (Criteria == null)
                {
                    // Returns every material the factory offers, with no narrowing beyond its own
                    // filter.
                    return mArticleFactoryLeftBeam_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // One criterion narrows the material list. For example, {"X"} gives the
                    // collection for "X" only.
                    return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // With two or more entries, only Criteria[0] and Criteria[1] are passed on,
                    // the same rule the section list keeps.
                    return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #endregion

            /// <summary>
            /// Property 30 is the first field of this zone (OrderIndex 0). Its label, its article
            /// list (LeftBeam_SectionArticleContent) and its visibility flag all use ID 30, so
            /// renumbering it means changing all three attributes together.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(
                30,
                "LABEL_SER_00000021",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 0,
                Html = "StandardBeamSections",
                IsLeading = true)]
            public string LeftBeam_Section
            {
                // Reads through to the connection on every call, so the editor always shows the
                // stored value, including one changed by another zone or by code outside this view
                // model.
                get
                {
                    // No copy is held here. The connection is the only place the section name
                    // lives.
                    return mConnection.LeftBeam_Section;
                }
                // String == in C# is ordinal and case-sensitive, so a name that differs only in
                // letter case counts as a change and is written.
                set
                {
                    // The early return skips the change notification when the value is unchanged.
                    // Without it, every edit that sets the same value again would refresh the
                    // whole editor.
                    if (mConnection.LeftBeam_Section == value)
                    {
                        // Returning here also skips the write, so the connection sees no
                        // assignment at all for an unchanged value.
                        return;
                    }
                    // The write comes before the notification, so anything re-read in response,
                    // including the IsVisible flags, sees the new section.
                    mConnection.LeftBeam_Section = value;
                    // The notification names no single property. Every bound value, including the
                    // IsVisible flags, can therefore be re-read, because one setting may switch
                    // others on or off.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The ID must equal the one in the Property attribute above. That pairing is what ties
            /// the visibility flag to its field.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(30)]
            public bool IsVisibleLeftBeam_Section
            {
                // Has no setter, so the editor can read this flag but never change it. Visibility
                // is decided only by the connection.
                get
                {
                    // IsActive answers from the connection's current state, so this flag can
                    // change after any other property is set. The blanket notification in the
                    // setters is what makes the editor ask again.
                    return mConnection.IsActive(30);
                }
            }

            /// <summary>
            /// Property 31 follows the section at OrderIndex 1 and draws its choices from
            /// LeftBeam_MaterialArticleContent, which carries the same ID.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(31,
                "LABEL_SER_00000022",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 1,
                Html = "MaterialIS",
                IsLeading = true)]
            public string LeftBeam_Material
            {
                get
                {
                    // Returns whatever material name the connection currently holds, with no
                    // lookup or validation here.
                    return mConnection.LeftBeam_Material;
                }
                set
                {
                    // As with the section, an identical material string, compared ordinally and
                    // case-sensitively, returns before anything is written or announced.
                    if (mConnection.LeftBeam_Material == value)
                    {
                        return;
                    }
                    // The connection receives the name exactly as the editor supplied it. Nothing
                    // checks it against the material list here.
                    mConnection.LeftBeam_Material = value;
                    // Notifying after the write keeps the same order as the section setter, so
                    // re-read flags reflect the new material.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 31 pairs this flag with LeftBeam_Material. A mismatch would show or hide the
            /// wrong field.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(31)]
            public bool IsVisibleLeftBeam_Material
            {
                get
                {
                    // Asks the connection with ID 31, the same number the material's Property
                    // attribute uses.
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Property 32 offers a fixed dropdown rather than an article list. Its choices come
            /// from LeftBeamFlangePositionList, which carries PropertyValues(32).
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(32,
                "LABEL_SER_000000B6",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 2,
                Html = "FlangePosition",
                IsLeading = true)]
            public int LeftBeamFlangePosition
            {
                // The editor works with int keys, so the enum is exposed as its integer value. The
                // values must match the keys in LeftBeamFlangePositionList.
                get
                {
                    // Convert.ToInt32 on the boxed enum gives its underlying integer, the same
                    // number the (int) casts in the setter and in the list produce, so the current
                    // value can be matched to a list key.
                    return System.Convert.ToInt32(mConnection.LeftBeamFlangePosition);
                }
                // The value arrives as one of the int keys from LeftBeamFlangePositionList when
                // chosen in the dropdown.
                set
                {
                    // The stored enum is compared as an int, so an equal key returns early without
                    // a notification.
                    if ((int)mConnection.LeftBeamFlangePosition == value)
                    {
                        // An equal key leaves both the connection and the editor untouched.
                        return;
                    }
                    // A C# enum cast does not check its range. An int that matches no
                    // BuiltUpIFlangePosition member is stored as it is.
                    mConnection.LeftBeamFlangePosition =
                        (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
                    // Every bound value is re-read after the flange position changes, since later
                    // settings may depend on which flange is used.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 32 links this list to LeftBeamFlangePosition. The list is built anew on each read
            /// and nothing is cached, so every request returns a fresh array.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(32)]
            public General.Core.DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                // Two entries are returned in the order Top, then BottomFlange. The labels come
                // from the language string table at the moment of the call.
                get
                {
                    // Offers only Top and Bottom. Each key is the enum's integer value, which is
                    // what the LeftBeamFlangePosition setter casts back.
                    return new[] {
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BuiltUpIFlangePosition.Top,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000049),
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000004A) };
                }
            }


            /// <summary>
            /// ID 32 links this flag to the flange position field.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(32)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                // Read-only. The connection alone decides whether the flange position is shown.
                get
                {
                    // Asks the connection with the same ID as the flange position's Property and
                    // PropertyValues attributes.
                    return mConnection.IsActive(32);
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: GPlateCBB_VM_Zone5

        /// <summary>
        /// The two groups split the zone by OrderIndex. Indices 0 to 7 (section through vertical
        /// force) fall in the first group and 8 to 12 (work point and gusset edge distances) in the
        /// second. Changing an OrderIndex below can move a property into the other group.
        /// </summary>
        [General.DesktopControls.PropertyEditor.PropertyGroup(
            "LABEL_SER_000000CC",
            typeof(ISConnectionDesign.LanguageStrings.ISStrings),
            0, 7)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(
            "LABEL_SER_000001EE",
            typeof(ISConnectionDesign.LanguageStrings.ISStrings),
            8, 12)]
        private class GPlateCBB_VM_Zone5 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// The connection is shared with the outer view model and the other zones. Writes made
            /// here change the connection directly.
            /// </summary>
            private readonly ISConnectionDesign.Connections.IGPlateCBB mConnection;

            /// <summary>
            /// Kept so the constructor and the filter predicates can reach the section and material
            /// lists. The predicates read it each time they run, not only at construction.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Supplies the brace section choices for URBrace_Section. In this class it is assigned
            /// once, in the constructor, and never reassigned.
            /// </summary>
            private
                ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Section,
                    ConnectionDesignFramework.Database.SectionFilter>
                mArticleFactoryURBrace_Section;

            /// <summary>
            /// Supplies the brace material choices for URBrace_Material. Like the section factory,
            /// it is assigned only in the constructor.
            /// </summary>
            private
                ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Material,
                    ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryURBrace_Material;

            #endregion

            #region Constructors

            /// <summary>
            /// The factories are built once, here, and are reused for every list request made by
            /// the editor.
            /// </summary>
            public GPlateCBB_VM_Zone5(ISConnectionDesign.Connections.IGPlateCBB Connection,
                ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Only the reference is stored, so this zone and the outer view model act on the
                // same connection object.
                mConnection = Connection;
                // The database must be set before the factories below, because both their
                // arguments read mDatabase.Sections or mDatabase.Materials.
                mDatabase = Database;
                // The first argument is the section list cast to TArticleList, and if Sections is
                // not of that type the cast throws InvalidCastException, so the constructor fails.
                // The second is a predicate over an item key. It looks the item up in the same
                // list and accepts it when its Shape is one of the listed hollow, HSS or top-hat
                // shapes. Because || short-circuits, checking stops at the first matching shape.
                // Since the lambda reads mDatabase when called, each check uses the list as it
                // stands then.
                mArticleFactoryURBrace_Section =
                    new
                        ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                        <ConnectionDesignFramework.Database.Section,
                            ConnectionDesignFramework.Database.SectionFilter>(
                        (ConnectionDesignFramework.Database.TArticleList
                            <ConnectionDesignFramework.Database.Section,
                                ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections,
                        Item =>
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_ROUND ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HollowSection ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.TopHat ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.TopHat_NoBackBend ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSSSquare ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_ROUND);
                // Only materials of type Steel are offered for the brace.
                mArticleFactoryURBrace_Material =
                    new
                        ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                        <ConnectionDesignFramework.Database.Material,
                            ConnectionDesignFramework.Database.MaterialFilter>(
                        (ConnectionDesignFramework.Database.TArticleList
                            <ConnectionDesignFramework.Database.Material,
                                ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials,
                        Item =>
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Material,
                                    ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType ==
                                ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }

            #endregion

            #region Methods

            /// <summary>
            /// The zone counts as active as long as at least one of its properties is active in the
            /// connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must hold exactly the property IDs declared in this zone (33 to 45). A
                // property added here without its ID being listed will not keep the zone active on
                // its own, and a stale ID can keep the zone shown with nothing visible in it.
                foreach (var ID in new[] { 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45 })
                {
                    // Example: with only ID 40 active, IDs 33 to 39 give false, 40 gives true and
                    // the loop ends. With none active, all thirteen are checked.
                    if (mConnection.IsActive(ID))
                    {
                        // Returns at the first active ID, so IDs later in the list are not asked
                        // once a match is found.
                        return true;
                    }
                }
                // Reached only when every one of the thirteen IDs is inactive.
                return false;
            }

            /// <summary>
            /// The ID 33 ties this list to URBrace_Section.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(33,
                "LABEL_SER_00000061",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_SectionArticleContent(
                string[] Criteria)
            {
                // A null criteria array returns the whole filtered collection. One entry narrows
                // the list by the first criterion, and two or more narrow it by the first two.
                // Entries after the second are ignored.
                if (Criteria == null)
                {
                    // Returns the brace sections already narrowed by the constructor's shape
                    // filter, so a non-hollow profile never reaches the editor from this list.
                    return mArticleFactoryURBrace_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Example: {"X"} asks the filtered factory for the sections matching "X" only.
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Example: {"X", "Y"} and {"X", "Y", "Z"} both produce the same call with "X"
                    // and "Y".
                    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The ID 34 ties this list to URBrace_Material.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(34,
                "LABEL_SER_00000062",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_MaterialArticleContent(
                string[] Criteria)
            {
                // Follows the same criteria rule as the section list: null means all, and at most
                // the first two entries are used.
                if (Criteria == null)
                {
                    // Returns only materials whose MaterialType is Steel, by the filter given to
                    // the factory in the constructor.
                    return mArticleFactoryURBrace_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single criterion narrows the steel list further. It never brings back
                    // non-steel materials, since the factory's filter still applies.
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria reach the factory, the same rule as every other
                    // article list in this document.
                    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #endregion

            #region Properties
            /// <summary>
            /// OrderIndex 0 puts the brace section first in the zone's first group (0 to 7). ID 33
            /// is shared by its article list, its visibility flag and the IsAnyDataActive list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(33,
                "LABEL_SER_00000021",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 0,
                Html = "BracesSection",
                IsLeading = true)]
            public string URBrace_Section
            {
                // Reads the brace section name from the connection on every call.
                get
                {
                    return mConnection.URBrace_Section;
                }
                set
                {
                    // Ordinal, case-sensitive string comparison. Only an exact repeat is skipped.
                    if (mConnection.URBrace_Section == value)
                    {
                        return;
                    }
                    // The value is written straight to the connection. This view model keeps no
                    // copy of it, so the getter always reads the connection's current value.
                    mConnection.URBrace_Section = value;
                    // After the brace section changes, every IsVisible flag is re-read, so any
                    // field that IsActive now answers differently is shown or hidden at once.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The visibility ID must match the Property ID 33 above.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(33)]
            public bool IsVisibleURBrace_Section
            {
                // No setter. The editor only reads this flag.
                get
                {
                    return mConnection.IsActive(33);
                }
            }

            /// <summary>
            /// Property 34, OrderIndex 1, draws its choices from URBrace_MaterialArticleContent and
            /// so lists only steel materials.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(34,
                "LABEL_SER_00000022",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 1,
                Html = "MaterialIS",
                IsLeading = true)]
            public string URBrace_Material
            {
                get
                {
                    // Reads the brace material name from the connection without checking it
                    // against the steel list.
                    return mConnection.URBrace_Material;
                }
                set
                {
                    // An identical material name ends the setter here, with no write and no
                    // notification.
                    if (mConnection.URBrace_Material == value)
                    {
                        return;
                    }
                    mConnection.URBrace_Material = value;
                    // Notifies after the write, so dependent flags are re-read against the new
                    // material.
                    base.NotifyPropertiesChanged();
                }
            }


            [General.DesktopControls.PropertyEditor.PropertyVisible(34)]
            public bool IsVisibleURBrace_Material
            {
                get
                {
                    // ID 34 matches the material's Property and PropertyArticleItemsValues
                    // attributes.
                    return mConnection.IsActive(34);
                }
            }

            /// <summary>
            /// Property 35 at OrderIndex 2 holds the slope angle as a plain double. It has no
            /// QuantitySpecifications attribute, unlike the Quantity fields later in this zone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(35,
                "LABEL_SER_00000189",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 2,
                Html = "SlopeAngleBraces",
                IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get
                {
                    // Returns the stored angle unchanged. No rounding or range check happens here.
                    return mConnection.URBrace_SlopeAngle;
                }
                set
                {
                    // The comparison is exact. An angle that differs only by floating-point
                    // rounding still counts as a change and raises a notification.
                    if (mConnection.URBrace_SlopeAngle == value)
                    {
                        return;
                    }
                    mConnection.URBrace_SlopeAngle = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 35 links this flag to the slope angle.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(35)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// Property 36 takes its choices from URBrace_RotationList, which carries
            /// PropertyValues(36), instead of accepting free entry.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(36,
                "LABEL_SER_0000018A",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 3,
                Html = "MemberFlip",
                IsLeading = true)]
            public int URBrace_Rotation
            {
                // The rotation is exposed as an int so that it can be matched against the int keys
                // in URBrace_RotationList.
                get
                {
                    // Convert.ToInt32 gives the enum's underlying integer, the same form as the
                    // list keys, so the editor can match the stored rotation to one of the five
                    // entries.
                    return System.Convert.ToInt32(mConnection.URBrace_Rotation);
                }
                set
                {
                    // The stored enum is compared as an int, so an equal key returns early without
                    // a notification.
                    if ((int)mConnection.URBrace_Rotation == value)
                    {
                        // An unchanged key writes nothing and sends no notification.
                        return;
                    }
                    // An int that is not a BraceRotationAngle member is not rejected by the cast
                    // and is stored as it is.
                    mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    // Every bound value is re-read after the rotation changes.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rebuilt on each read. The five keys are the integer values of None, Angle0, Angle90,
            /// Angle180 and Angle270, in that array order, and the setter casts whichever key is
            /// chosen straight back to BraceRotationAngle.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(36)]
            public General.Core.DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    // There are five choices. The last covers an end on either side, so it has no
                    // left or right counterpart.
                    return new[] {
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BraceRotationAngle.
                                None,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000007D),
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BraceRotationAngle.
                                Angle0,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000077),
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BraceRotationAngle.
                                Angle90,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000078),
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BraceRotationAngle.
                                Angle180,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000079),
                        new General.Core.DisplayedKeyValuePair<int>(
                            (int)SteelFrameConnectionElements.BraceRotationAngle.
                                Angle270,
                            ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000007A)
                    };
                }
            }


            /// <summary>
            /// ID 36 links this flag to the rotation field.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(36)]
            public bool IsVisibleURBrace_Rotation
            {
                get
                {
                    // Asks the connection with the same ID as the rotation's Property and
                    // PropertyValues attributes.
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Property 37 is a bool, so the editor exchanges a true or false value. OrderIndex 4
            /// keeps it in the first group.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(37,
                "LABEL_SER_0000018B",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 4,
                Html = "BracesRotation",
                IsLeading = true)]
            public bool URBrace_OSL
            {
                get
                {
                    return mConnection.URBrace_OSL;
                }
                set
                {
                    // A repeated true or false returns here, so toggling to the current state
                    // sends no notification.
                    if (mConnection.URBrace_OSL == value)
                    {
                        return;
                    }
                    // The new flag goes straight to the connection before the editor is told.
                    mConnection.URBrace_OSL = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 37 links this flag to URBrace_OSL.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(37)]
            public bool IsVisibleURBrace_OSL
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Property 38 is another bool, at OrderIndex 5 in the first group.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(38,
                "LABEL_SER_0000018C",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 5,
                Html = "BraceLSOGEN",
                IsLeading = true)]
            public bool URBrace_LSOG
            {
                get
                {
                    return mConnection.URBrace_LSOG;
                }
                set
                {
                    // An unchanged flag returns without writing or notifying.
                    if (mConnection.URBrace_LSOG == value)
                    {
                        return;
                    }
                    mConnection.URBrace_LSOG = value;
                    // Notifies after the write, like every other setter in this zone.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 38 links this flag to URBrace_LSOG.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(38)]
            public bool IsVisibleURBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            /// <summary>
            /// No Html entry is given for this property, unlike the other properties in this zone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(39,
                "LABEL_SER_0000018D",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 6,
                IsLeading = true)]
            public bool URBrace_Invert
            {
                // Property 39, OrderIndex 6, is the last bool in the first group.
                get
                {
                    return mConnection.URBrace_Invert;
                }
                set
                {
                    // An unchanged flag writes nothing and sends no notification.
                    if (mConnection.URBrace_Invert == value)
                    {
                        return;
                    }
                    mConnection.URBrace_Invert = value;
                    // Notifies only after the new flag is stored in the connection.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 39 links this flag to URBrace_Invert.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(39)]
            public bool IsVisibleURBrace_Invert
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// The vertical force is given in kilonewtons.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(40,
                "LABEL_SER_0000018E",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 7,
                Html = "VerForceEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("0 kn")]
            public Bentley.Structural.Units.Quantity URBrace_dV
            {
                // IsLeading is false on this and every Quantity property that follows, while the
                // zone's earlier fields set it true.
                get
                {
                    return mConnection.URBrace_dV;
                }
                set
                {
                    // Equality here uses Quantity's == operator. An equal quantity returns before
                    // any write.
                    if (mConnection.URBrace_dV == value)
                    {
                        return;
                    }
                    mConnection.URBrace_dV = value;
                    // Notifies after the force is stored, so later reads see the new value.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 40 links this flag to the vertical force, the last field of the first group at
            /// OrderIndex 7.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(40)]
            public bool IsVisibleURBrace_dV
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            /// <summary>
            /// The work-point offsets and gusset edge distances are lengths in millimetres.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(41,
                "LABEL_SER_0000018F",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 8,
                Html = "BraceDisplEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_x
            {
                // Property 41 at OrderIndex 8 opens the second group (8 to 12). The x and y
                // offsets share the Html key BraceDisplEN.
                get
                {
                    return mConnection.URBrace_WP_x;
                }
                set
                {
                    // Uses Quantity's == operator. An equal offset writes nothing and sends no
                    // notification.
                    if (mConnection.URBrace_WP_x == value)
                    {
                        return;
                    }
                    mConnection.URBrace_WP_x = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 41 links this flag to the x offset.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(41)]
            public bool IsVisibleURBrace_WP_x
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            [General.DesktopControls.PropertyEditor.Property(42,
                "LABEL_SER_00000190",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 9,
                Html = "BraceDisplEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_WP_y
            {
                // Property 42, OrderIndex 9, is the y counterpart of URBrace_WP_x, in the second
                // group.
                get
                {
                    return mConnection.URBrace_WP_y;
                }
                set
                {
                    // Same rule as the x offset: an equal Quantity returns before any write.
                    if (mConnection.URBrace_WP_y == value)
                    {
                        return;
                    }
                    mConnection.URBrace_WP_y = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 42 links this flag to the y offset.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(42)]
            public bool IsVisibleURBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// This specification is 25 mm, while the two following edge distances use 50 mm.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(43,
                "LABEL_SER_00000191",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 10,
                Html = "GussetLEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
            {
                // Property 43 sits at OrderIndex 10 in the second group and shares the Html key
                // GussetLEN with properties 44 and 45.
                get
                {
                    return mConnection.URBrace_GussetPlate_Le;
                }
                set
                {
                    // An equal edge distance leaves the connection untouched.
                    if (mConnection.URBrace_GussetPlate_Le == value)
                    {
                        return;
                    }
                    mConnection.URBrace_GussetPlate_Le = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 43 links this flag to URBrace_GussetPlate_Le.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(43)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            [General.DesktopControls.PropertyEditor.Property(44,
                "LABEL_SER_00000192",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 11,
                Html = "GussetLEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
            {
                // Property 44 at OrderIndex 11 is the second of the three gusset edge distances.
                get
                {
                    return mConnection.URBrace_GussetPlate_LeS;
                }
                set
                {
                    // Compared with Quantity's == operator. An equal value returns early.
                    if (mConnection.URBrace_GussetPlate_LeS == value)
                    {
                        return;
                    }
                    mConnection.URBrace_GussetPlate_LeS = value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// ID 44 links this flag to URBrace_GussetPlate_LeS.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(44)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            [General.DesktopControls.PropertyEditor.Property(45,
                "LABEL_SER_00000193",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 12,
                Html = "GussetLEN",
                IsLeading = false)]
            [General.Core.QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
            {
                // Property 45 at OrderIndex 12 is the last index the second group covers. A field
                // placed at 13 would fall outside both group ranges of this zone.
                get
                {
                    return mConnection.URBrace_GussetPlate_LeI;
                }
                set
                {
                    // An equal value returns before the write, the same as the other gusset
                    // distances.
                    if (mConnection.URBrace_GussetPlate_LeI == value)
                    {
                        return;
                    }
                    mConnection.URBrace_GussetPlate_LeI = value;
                    base.NotifyPropertiesChanged();
                }
            }


            [General.DesktopControls.PropertyEditor.PropertyVisible(45)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get
                {
                    // ID 45 is the last entry of the IsAnyDataActive list, and this flag asks the
                    // connection with that same number.
                    return mConnection.IsActive(45);
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: GPlateCBB_VM_Zone6

        [General.DesktopControls.PropertyEditor.PropertyGroup(
            "LABEL_SER_000000CC",
            typeof(ISConnectionDesign.LanguageStrings.ISStrings),
            0, 7)]
        [General.DesktopControls.PropertyEditor.PropertyGroup(
            "LABEL_SER_000001EE",
            typeof(ISConnectionDesign.LanguageStrings.ISStrings),
            8, 12)]
        private partial class GPlateCBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// The connection passed to this zone. Reads and writes here go straight to it, and
            /// this zone's property IDs run from 46 onward.
            /// </summary>
            private readonly ISConnectionDesign.Connections.IGPlateCBB mConnection;

            /// <summary>
            /// Read by the constructor and by the filter predicates each time they run.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Supplies the brace section choices for ULBrace_Section. It is declared without
            /// readonly and, in this part of the class, assigned only in the constructor.
            /// </summary>
            private
                ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Section,
                    ConnectionDesignFramework.Database.SectionFilter>
                mArticleFactoryULBrace_Section;

            /// <summary>
            /// Supplies the steel-only material choices for ULBrace_Material. It is assigned in the
            /// constructor.
            /// </summary>
            private
                ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                <ConnectionDesignFramework.Database.Material,
                    ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryULBrace_Material;

            #endregion

            #region Constructors

            /// <summary>
            /// The factories are built once per zone with the same filters as zone 5, against the
            /// same database.
            /// </summary>
            public GPlateCBB_VM_Zone6(ISConnectionDesign.Connections.IGPlateCBB Connection,
                ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Only the reference is stored, so this zone writes to the same connection object
                // it was given.
                mConnection = Connection;
                // Must be set before the factories, whose arguments read mDatabase.Sections and
                // mDatabase.Materials.
                mDatabase = Database;
                // The arguments have the same shape as in zone 5: the section list cast to
                // TArticleList, which throws InvalidCastException if Sections is another type, and
                // a shape predicate evaluated per item key against mDatabase when it runs. The two
                // zones hold separate factory instances, so neither zone's lists depend on the
                // other's factory.
                mArticleFactoryULBrace_Section =
                    new
                        ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                        <ConnectionDesignFramework.Database.Section,
                            ConnectionDesignFramework.Database.SectionFilter>(
                        (ConnectionDesignFramework.Database.TArticleList
                            <ConnectionDesignFramework.Database.Section,
                                ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections,
                        Item =>
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_ROUND ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HollowSection ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.TopHat ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.TopHat_NoBackBend ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSSSquare ||
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Section,
                                    ConnectionDesignFramework.Database.SectionFilter>)mDatabase.Sections)[Item].Shape ==
                                ConnectionDesignFramework.Database.SectionShapes.HSS_ROUND);
                // Only steel materials are offered, matching the UR brace.
                mArticleFactoryULBrace_Material =
                    new
                        ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory
                        <ConnectionDesignFramework.Database.Material,
                            ConnectionDesignFramework.Database.MaterialFilter>(
                        (ConnectionDesignFramework.Database.TArticleList
                            <ConnectionDesignFramework.Database.Material,
                                ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials,
                        Item =>
                            ((ConnectionDesignFramework.Database.TArticleList
                                <ConnectionDesignFramework.Database.Material,
                                    ConnectionDesignFramework.Database.MaterialFilter>)mDatabase.Materials)[Item].MaterialType ==
                                ConnectionDesignFramework.Database.MaterialTypes.Steel);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Example: if only ID 47 is active, the check of 46 gives false, 47 gives true and the
            /// method returns at once. With no ID active, all thirteen are asked and the result is
            /// false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This must hold exactly the property IDs of this zone (46 to 58), kept in step
                // with the attributes below. The IDs continue directly after those of zone 5, so
                // the two ranges must never overlap.
                foreach (var ID in new[] { 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58 })
                {
                    // Each check asks the shared connection, so the answer follows whatever has
                    // been written to it, by this zone or any other.
                    if (mConnection.IsActive(ID))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// The ID 46 ties this list to ULBrace_Section.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(46,
                "LABEL_SER_00000061",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_SectionArticleContent(
                string[] Criteria)
            {
                // A null criteria array returns the whole filtered collection. Otherwise at most
                // the first two entries are used as criteria.
                if (Criteria == null)
                {
                    // Returns the brace sections narrowed only by the constructor's shape filter.
                    return mArticleFactoryULBrace_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Example: {"X"} asks the filtered factory for the sections matching "X".
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Example: {"X", "Y", "Z"} passes "X" and "Y"; "Z" is dropped.
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The ID 47 ties this list to ULBrace_Material.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(47,
                "LABEL_SER_00000062",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULBrace_MaterialArticleContent(
                string[] Criteria)
            {
                // Follows the same criteria rule as the section list: null means all, and at most
                // the first two entries are used.
                if (Criteria == null)
                {
                    // Returns only materials of type Steel, by the constructor's filter.
                    return mArticleFactoryULBrace_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single criterion narrows the steel list further and can never add
                    // non-steel entries.
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria reach the factory.
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            #endregion

            #region Properties
            /// <summary>
            /// Property 46 at OrderIndex 0 is the first field of this zone, in the first group (0
            /// to 7). It shares ID 46 with its article list and visibility flag.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(46,
                "LABEL_SER_00000021",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 0,
                Html = "BracesSection",
                IsLeading = true)]
            public string ULBrace_Section
            {
                get
                {
                    // Reads the section name from the connection on every call. No copy is kept
                    // here.
                    return mConnection.ULBrace_Section;
                }
                set
                {
                    // Ordinal, case-sensitive comparison. Only an exact repeat is skipped.
                    if (mConnection.ULBrace_Section == value)
                    {
                        return;
                    }
                    // The value is written straight to the connection, and the getter reads it
                    // back from there.
                    mConnection.ULBrace_Section = value;
                    // All bound values are re-read after the section changes, so flags that depend
                    // on it are updated.
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The visibility ID must match the Property ID 46 above.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(46)]
            public bool IsVisibleULBrace_Section
            {
                get
                {
                    // Asks the connection with ID 46, the number in this flag's PropertyVisible
                    // attribute.
                    return mConnection.IsActive(46);
                }
            }

            /// <summary>
            /// Property 47 at OrderIndex 1 draws its choices from ULBrace_MaterialArticleContent,
            /// which lists steel materials only.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(47,
                "LABEL_SER_00000022",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 1,
                Html = "MaterialIS",
                IsLeading = true)]
            public string ULBrace_Material
            {
                get
                {
                    // Returns the stored material name without checking it against the steel list.
                    return mConnection.ULBrace_Material;
                }
                set
                {
                    // An identical name writes nothing and sends no notification.
                    if (mConnection.ULBrace_Material == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_Material = value;
                    // Notifies after the write, so re-read flags see the new material.
                    base.NotifyPropertiesChanged();
                }
            }


            [General.DesktopControls.PropertyEditor.PropertyVisible(47)]
            public bool IsVisibleULBrace_Material
            {
                get
                {
                    // ID 47 matches the material's Property and PropertyArticleItemsValues
                    // attributes.
                    return mConnection.IsActive(47);
                }
            }

            /// <summary>
            /// Property 48 at OrderIndex 2 holds the slope angle as a plain double, with no
            /// QuantitySpecifications attribute.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(48,
                "LABEL_SER_00000189",
                typeof(ISConnectionDesign.LanguageStrings.ISStrings),
                OrderIndex = 2,
                Html = "SlopeAngleBraces",
                IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get
                {
                    // Returns the stored angle with no rounding or range check.
                    return mConnection.ULBrace_SlopeAngle;
                }
                set
                {
                    // The comparison is exact. Any difference in the double, however small, writes
                    // the value and notifies.
                    if (mConnection.ULBrace_SlopeAngle == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_SlopeAngle = value;
                    // Notifies only after the angle is stored.
                    base.NotifyPropertiesChanged();
                }
            }


            [General.DesktopControls.PropertyEditor.PropertyVisible(48)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get
                {
                    // ID 48 links this flag to ULBrace_SlopeAngle. It is one of the thirteen IDs
                    // IsAnyDataActive checks.
                    return mConnection.IsActive(48);
                }
            }

            #endregion
        }

        #endregion
    }
}
