/*
 * Exposes the chord and branch inputs of a gusset plate connection to a property editor, split
 * into zone view models that each wrap the same IGussetPlateTGB connection and
 * IConnectionDatabase. The properties keep no state of their own: getters read the connection, and
 * setters write to it and call NotifyPropertiesChanged only when the value differs. A numeric ID
 * ties each field's PropertyAttribute to its PropertyVisibleAttribute flag, which asks
 * mConnection.IsActive(id), to the article list that feeds its choices, and to the zone's
 * IsAnyDataActive scan. Section and material choices come from ArticleCollectionFactory instances
 * built once per zone constructor, filtered by section shape or material type.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Chord

        #region Chord
        private partial class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are kept as given and used for the zone's whole lifetime; nothing
            /// here checks them for null, and the factories built below depend on Database.
            /// </summary>
            public GussetPlateTGB_VM_Zone2(CSAConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // The zone keeps the connection itself, not a copy of its values, so every getter
                // reflects the connection's state at the moment it is read.
                mConnection = Connection;
                // This must be assigned before the factories are built, because the next
                // statements pass mDatabase.Sections and mDatabase.Materials as constructor
                // arguments; with the order swapped they would read the field before it is set.
                mDatabase = Database;

                // The filter gets a key into mDatabase.Sections and looks the section up again to
                // test its Shape. Only I, HSS and HSS_CIRC pass for the chord, a narrower set than
                // the nine shapes the branch zones accept. The lambda reads mDatabase each time it
                // runs, not once when it is built.
                mArticleFactoryChord_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item =>
                    mDatabase.Sections[item].Shape == SectionShapes.I ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS_CIRC
                );

                // Only materials whose MaterialType is Steel get through. Every material list in
                // these zones uses the same test.
                mArticleFactoryChord_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item =>
                    mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// The zone counts as having data if any of the IDs 12, 13 or 14 is active. These are
            /// the same IDs used by the property attributes below, so a new property added to this
            /// zone needs its id added here as well, or the zone can stay hidden while that field
            /// is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only ID 13 is active, the loop checks 12 and gets false, then checks
                // 13, gets true and returns at once, so 14 is never queried.
                int[] data = { 12, 13, 14 };
                foreach (int id in data)
                    if (mConnection.IsActive(id)) return true;
                // Reached only when 12, 13 and 14 all report inactive.
                return false;
            }

            #region Chord Section

            //Connection 所要使用的Section & Article 集合
            [PropertyArticleItemsValuesAttribute(12, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004C), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
            {
                // Criteria picks the overload. Null gives the collection with no criteria. An
                // array with two or more elements passes only the first two, so {a, b, c} becomes
                // CreateCollection(a, b) and c is dropped. A one-element array passes Criteria[0]
                // alone. A non-null array therefore needs at least one element, because that last
                // branch reads Criteria[0].
                if (Criteria == null) return mArticleFactoryChord_Section.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryChord_Section.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses ID 13, the same ID as Chord_Material below, while the section list above uses
            /// 12, the ID of Chord_Section. Criteria is handled the same way as in the section
            /// list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(13, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004D), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
            {
                // Null, one element and two or more elements take the same three branches as
                // Chord_SectionArticleContent, here applied to the steel-only material factory.
                if (Criteria == null) return mArticleFactoryChord_Material.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryChord_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// OrderIndex 0 puts the section first in the zone. ID 12 is shared with the section
            /// article list and with IsVisibleChord_Section, so a change to this number has to be
            /// made in all three places and in IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(12, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "ChordSection", IsLeading = true)]
            public string Chord_Section
            {
                set
                {
                    // The early return on an equal value keeps NotifyPropertiesChanged from firing
                    // when the editor writes back the text it already shows. String == in C#
                    // compares content, so equal text, or null against null, counts as no change.
                    if (mConnection.Chord_Section == value)
                        return;
                    else
                    {
                        // The connection is updated before the notification, so anything that
                        // reacts to it and reads these properties sees the new value.
                        mConnection.Chord_Section = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    // No cached copy is kept; the value returned is whatever the connection holds
                    // now, including changes made outside this view model.
                    return mConnection.Chord_Section;
                }

            }
            [PropertyVisibleAttribute(12)]
            public bool IsVisibleChord_Section
            {
                get
                {
                    // Read each time it is asked for, so visibility follows the connection's
                    // current state. This is the same check IsAnyDataActive makes for ID 12.
                    return mConnection.IsActive(12);
                }
            }
            #endregion

            #region Chord Material

            /// <summary>
            /// OrderIndex 1 places material after the section. The Html value "MaterialCSA" is also
            /// used by URBranch_Material and UBranch_Material.
            /// </summary>
            [PropertyAttribute(13, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string Chord_Material
            {
                set
                {
                    // As with the section, assigning the current value is a no-op and raises no
                    // notification.
                    if (mConnection.Chord_Material == value)
                        return;
                    else
                    {
                        mConnection.Chord_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    // Read through to the connection with no caching, like the other getters.
                    return mConnection.Chord_Material;
                }

            }
            [PropertyVisibleAttribute(13)]
            public bool IsVisibleChord_Material
            {
                get
                {
                    // Tied to ID 13, the same ID as the material property and its article list.
                    return mConnection.IsActive(13);
                }
            }
            #endregion

            #region ChordSectionRotated

            /// <summary>
            /// A bool property at OrderIndex 2. Its Html value "BracesRotation" is also used by
            /// URBranch_OSL.
            /// </summary>
            [PropertyAttribute(14, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_0000001E), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "BracesRotation", IsLeading = true)]
            public bool ChordSectionRotated
            {
                set
                {
                    // For a bool the early return means only a real toggle writes to the
                    // connection and notifies.
                    if (mConnection.ChordSectionRotated == value)
                        return;
                    else
                    {
                        mConnection.ChordSectionRotated = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.ChordSectionRotated;
                }

            }
            [PropertyVisibleAttribute(14)]
            public bool IsVisibleChordSectionRotated
            {
                get
                {
                    // Tied to ID 14, the last of the three IDs IsAnyDataActive scans for this
                    // zone.
                    return mConnection.IsActive(14);
                }
            }
            #endregion
        }
        #endregion

        #endregion

        #region URBranch

        /// <summary>
        /// The two groups carry the ranges 0 to 6 and 7 to 10. These line up with this zone's
        /// OrderIndex values: 0 to 6 are all marked IsLeading = true and 7 to 10 are all IsLeading
        /// = false. The UBranch zone carries the same pair.
        /// </summary>
        [PropertyGroupAttribute(nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004A), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 6)]
        [PropertyGroupAttribute(nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000067), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly, so the zone stays bound to the connection it was built with. The database
            /// field below is readonly for the same reason.
            /// </summary>
            readonly CSAConnectionDesign.Connections.IGussetPlateTGB mConnection;
            readonly IConnectionDatabase mDatabase;

            public GussetPlateTGB_VM_Zone3(CSAConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // Both are set before the factories, because the factory constructors are handed
                // mDatabase.Sections and mDatabase.Materials as arguments.
                mConnection = Connection;
                mDatabase = Database;

                // Accepts nine shapes: the chord's I, HSS and HSS_CIRC, plus L, DoubleAngleLLBB,
                // C, WT, DoubleCShape and S. The UBranch zone repeats this list, so a change to
                // one should be weighed against the other.
                mArticleFactoryURBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item =>
                    mDatabase.Sections[item].Shape == SectionShapes.L ||
                    mDatabase.Sections[item].Shape == SectionShapes.DoubleAngleLLBB ||
                    mDatabase.Sections[item].Shape == SectionShapes.C ||
                    mDatabase.Sections[item].Shape == SectionShapes.WT ||
                    mDatabase.Sections[item].Shape == SectionShapes.I ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS ||
                    mDatabase.Sections[item].Shape == SectionShapes.DoubleCShape ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS_CIRC ||
                    mDatabase.Sections[item].Shape == SectionShapes.S);

                // Only steel materials are listed, the same test the chord uses.
                mArticleFactoryURBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item =>
                    mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// These factories are declared after the constructor. Field order does not matter in
            /// C#, so the constructor's assignments reach them either way.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Material;

            /// <summary>
            /// IDs 15 to 25 cover every property in this zone. The zone is treated as empty only
            /// when none of them is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only 22 is active, IDs 15 to 21 each return false and the method
                // returns true at 22. If all eleven are inactive, it falls through to false.
                int[] data = { 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 };
                foreach (int id in data)
                    if (mConnection.IsActive(id)) return true;
                return false;
            }

            #region URBranch Section

            //Connection 所要使用的Section & Article 集合
            [PropertyArticleItemsValuesAttribute(15, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004C), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
            {
                // Null gives the collection with no criteria, two or more elements pass the first
                // two, and exactly one passes Criteria[0]. A non-null array must not be empty.
                if (Criteria == null) return mArticleFactoryURBranch_Section.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses ID 16, matching URBranch_Material, while the section list uses 15, matching
            /// URBranch_Section.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(16, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004D), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Material.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Html "BracesSection" is shared with UBranch_Section, while the chord section uses
            /// "ChordSection".
            /// </summary>
            [PropertyAttribute(15, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBranch_Section
            {
                set
                {
                    // Assigning the current value is a no-op, so the editor writing back an
                    // unchanged choice triggers nothing.
                    if (mConnection.URBranch_Section == value)
                        return;
                    else
                    {
                        mConnection.URBranch_Section = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_Section;
                }

            }
            [PropertyVisibleAttribute(15)]
            public bool IsVisibleURBranch_Section
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }
            #endregion

            #region URBranch Material

            [PropertyAttribute(16, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string URBranch_Material
            {
                set
                {
                    // Equal text returns early; only a different material reaches the connection
                    // and the notification.
                    if (mConnection.URBranch_Material == value)
                        return;
                    else
                    {
                        mConnection.URBranch_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_Material;
                }

            }
            [PropertyVisibleAttribute(16)]
            public bool IsVisibleURBranch_Material
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }
            #endregion

            #region URBranch_SlopeAngle

            /// <summary>
            /// A double at OrderIndex 2 in the first group.
            /// </summary>
            [PropertyAttribute(17, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_0000001F), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBranch_SlopeAngle
            {
                set
                {
                    // Doubles are compared exactly, so a value that differs only in its last
                    // digits still counts as a change and is written and notified.
                    if (mConnection.URBranch_SlopeAngle == value)
                        return;
                    else
                    {
                        mConnection.URBranch_SlopeAngle = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_SlopeAngle;
                }

            }
            [PropertyVisibleAttribute(17)]
            public bool IsVisibleURBranch_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }
            #endregion

            #region URBranch_Rotation

            /// <summary>
            /// Exposed as int so the editor can work with the int keys of URBranch_RotationList,
            /// while the connection stores a BraceRotationAngle.
            /// </summary>
            [PropertyAttribute(18, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000079), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int URBranch_Rotation
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number, so the member
                    // whose value is 2 reads as 2, which is the key 2 in the list below.
                    return Convert.ToInt32(mConnection.URBranch_Rotation);

                }

                set
                {
                    // The comparison uses the int form, so writing the number already stored does
                    // nothing.
                    if ((int)mConnection.URBranch_Rotation != value)
                    {
                        // The cast maps the key straight to the enum value with the same number.
                        // C# does no range check in this cast, and the choices the editor offers
                        // are the keys 0 to 4 from URBranch_RotationList.
                        mConnection.URBranch_Rotation = (BraceRotationAngle)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Shares ID 18 with URBranch_Rotation and supplies its choices.
            /// </summary>
            [PropertyValuesAttribute(18)]
            public DisplayedKeyValuePair<int>[] URBranch_RotationList
            {
                get
                {
                    // A new array is built on every read: five entries keyed 0 to 4, each with a
                    // display string from CSAStrings. The keys are the ints the Rotation setter
                    // casts to BraceRotationAngle, so their numbers must keep matching the enum.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0 , CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000015),
                        new DisplayedKeyValuePair<int>(1 , CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>(2 , CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>(3 , CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000013),
                        new DisplayedKeyValuePair<int>(4 , CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000014)
                    };
                }
            }

            [PropertyVisibleAttribute(18)]
            public bool IsVisibleURBranch_Rotation
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }
            #endregion

            #region URBranch_OSL

            /// <summary>
            /// Html "BracesRotation" is shared with ChordSectionRotated. The setter follows the
            /// same toggle-only rule as the other bools.
            /// </summary>
            [PropertyAttribute(19, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000020), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool URBranch_OSL
            {
                set
                {
                    // Only a change of value writes to the connection and notifies.
                    if (mConnection.URBranch_OSL == value)
                        return;
                    else
                    {
                        mConnection.URBranch_OSL = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_OSL;
                }

            }
            [PropertyVisibleAttribute(19)]
            public bool IsVisibleURBranch_OSL
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }
            #endregion

            #region URBranch_LSOG

            /// <summary>
            /// OrderIndex 5, still in the leading group. Html "BraceLSOGEN" is not used by any
            /// other property here.
            /// </summary>
            [PropertyAttribute(20, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000021), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool URBranch_LSOG
            {
                set
                {
                    // Only a real toggle reaches the connection.
                    if (mConnection.URBranch_LSOG == value)
                        return;
                    else
                    {
                        mConnection.URBranch_LSOG = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_LSOG;
                }

            }
            [PropertyVisibleAttribute(20)]
            public bool IsVisibleURBranch_LSOG
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }
            #endregion

            #region URBranch_Invert

            /// <summary>
            /// OrderIndex 6 is the last leading property and the end of the first group's range 0
            /// to 6. It is the only property in this zone with no Html value.
            /// </summary>
            [PropertyAttribute(21, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000018), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 6, IsLeading = true)]
            public bool URBranch_Invert
            {
                set
                {
                    // Only a real toggle reaches the connection.
                    if (mConnection.URBranch_Invert == value)
                        return;
                    else
                    {
                        mConnection.URBranch_Invert = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_Invert;
                }

            }
            [PropertyVisibleAttribute(21)]
            public bool IsVisibleURBranch_Invert
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }
            #endregion

            #region URBranch_OffsetWP

            /// <summary>
            /// OrderIndex 7 opens the second group, and from here on IsLeading is false. The
            /// QuantitySpecificationsAttribute is given "200 mm".
            /// </summary>
            [PropertyAttribute(22, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000022), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("200 mm")]
            public Quantity URBranch_OffsetWP
            {
                set
                {
                    if (mConnection.URBranch_OffsetWP == value)
                        return;
                    else
                    {
                        // The Quantity is passed to the connection as received, with no conversion
                        // in this layer.
                        mConnection.URBranch_OffsetWP = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_OffsetWP;
                }

            }
            [PropertyVisibleAttribute(22)]
            public bool IsVisibleURBranch_OffsetWP
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }
            #endregion

            #region URBranch_GussetPlate_Le

            /// <summary>
            /// OrderIndex 8 with Html "GussetL"; the QuantitySpecificationsAttribute is given "20
            /// mm".
            /// </summary>
            [PropertyAttribute(23, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000023), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecificationsAttribute("20 mm")]
            public Quantity URBranch_GussetPlate_Le
            {
                set
                {
                    if (mConnection.URBranch_GussetPlate_Le == value)
                        return;
                    else
                    {
                        mConnection.URBranch_GussetPlate_Le = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_GussetPlate_Le;
                }

            }
            [PropertyVisibleAttribute(23)]
            public bool IsVisibleURBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }
            #endregion

            #region URBranch_GussetPlate_LeS

            /// <summary>
            /// OrderIndex 9. It shares Html "TGBGusset" with URBranch_OffsetWP and
            /// URBranch_GussetPlate_LeI, and passes "50 mm".
            /// </summary>
            [PropertyAttribute(24, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000024), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity URBranch_GussetPlate_LeS
            {
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeS == value)
                        return;
                    else
                    {
                        mConnection.URBranch_GussetPlate_LeS = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_GussetPlate_LeS;
                }

            }
            [PropertyVisibleAttribute(24)]
            public bool IsVisibleURBranch_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }
            #endregion

            #region URBranch_GussetPlate_LeI

            /// <summary>
            /// OrderIndex 10 closes the second group's range 7 to 10, and ID 25 is the last ID
            /// IsAnyDataActive checks for this zone.
            /// </summary>
            [PropertyAttribute(25, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000025), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity URBranch_GussetPlate_LeI
            {
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeI == value)
                        return;
                    else
                    {
                        mConnection.URBranch_GussetPlate_LeI = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.URBranch_GussetPlate_LeI;
                }

            }
            [PropertyVisibleAttribute(25)]
            public bool IsVisibleURBranch_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }
            #endregion
        }
        #endregion

        #region UBranch

        [PropertyGroupAttribute(nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004A), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 6)]
        [PropertyGroupAttribute(nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000067), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly like the URBranch zone's fields, so this zone also stays bound to its
            /// original connection.
            /// </summary>
            readonly CSAConnectionDesign.Connections.IGussetPlateTGB mConnection;
            readonly IConnectionDatabase mDatabase;

            public GussetPlateTGB_VM_Zone4(CSAConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Assigned before the factories, whose constructors read mDatabase.Sections and
                // mDatabase.Materials as arguments.
                mDatabase = Database;

                // The same nine shapes as the URBranch zone, so both branches offer the same
                // section list.
                mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item =>
                    mDatabase.Sections[item].Shape == SectionShapes.L ||
                    mDatabase.Sections[item].Shape == SectionShapes.DoubleAngleLLBB ||
                    mDatabase.Sections[item].Shape == SectionShapes.C ||
                    mDatabase.Sections[item].Shape == SectionShapes.WT ||
                    mDatabase.Sections[item].Shape == SectionShapes.I ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS ||
                    mDatabase.Sections[item].Shape == SectionShapes.DoubleCShape ||
                    mDatabase.Sections[item].Shape == SectionShapes.HSS_CIRC ||
                    mDatabase.Sections[item].Shape == SectionShapes.S);

                // Steel only, like every other material list here.
                mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item =>
                    mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
            }

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Material;

            /// <summary>
            /// IDs 26 to 36 belong to UBranch, following directly after the URBranch range of 15 to
            /// 25. Each branch zone owns a contiguous block of eleven IDs.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only 27 is active, 26 returns false and 27 returns true, so the rest
                // of the list is never checked.
                int[] data = { 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36 };
                foreach (int id in data)
                    if (mConnection.IsActive(id)) return true;
                return false;
            }

            #region UBranch Section
            /// <summary>
            /// Uses ID 26, matching UBranch_Section.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(26, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004C), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
            {
                // Null, one element and two or more elements take the same three branches as the
                // other article lists. A non-null array needs at least one element.
                if (Criteria == null) return mArticleFactoryUBranch_Section.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses ID 27, matching UBranch_Material.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(27, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000004D), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryUBranch_Material.CreateCollection();
                else
                    return Criteria.Length > 1 ? mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Html "BracesSection" is shared with URBranch_Section. OrderIndex 0 puts it first.
            /// </summary>
            [PropertyAttribute(26, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string UBranch_Section
            {
                set
                {
                    // Assigning the current text returns early with no notification.
                    if (mConnection.UBranch_Section == value)
                        return;
                    else
                    {
                        mConnection.UBranch_Section = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.UBranch_Section;
                }

            }
            [PropertyVisibleAttribute(26)]
            public bool IsVisibleUBranch_Section
            {
                get
                {
                    // Visibility for ID 26 is read live from the connection.
                    return mConnection.IsActive(26);
                }
            }
            #endregion

            #region UBranch Material

            /// <summary>
            /// OrderIndex 1 follows the section, with the same "MaterialCSA" Html value used by the
            /// other material fields.
            /// </summary>
            [PropertyAttribute(27, nameof(CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029), typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
            public string UBranch_Material
            {
                set
                {
                    // As elsewhere, an unchanged value neither writes to the connection nor
                    // notifies.
                    if (mConnection.UBranch_Material == value)
                        return;
                    else
                    {
                        mConnection.UBranch_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
                get
                {
                    return mConnection.UBranch_Material;
                }

            }
            #endregion
        }
        #endregion
    }
}
