/*
 * Connects the editable inputs of an IGPlateCBB connection object to a property editor, through
 * nested zone view models derived from RegionZoneViewModel. Each zone property reads and writes
 * the connection directly, with no cached copy, and calls NotifyPropertiesChanged only when a
 * setter actually changes the stored value. Every input has a PropertyVisible companion that asks
 * the connection's IsActive with the same PropertyIndex, so whether a field is shown is decided by
 * the connection. Zones 2 to 4 cover the column, right beam and left beam, and are built with the
 * connection and an IConnectionDatabase. From that database each builds filtered section and
 * material catalogues for the pickers, and each reports through IsAnyDataActive whether any of its
 * fields is active.
 */
using System;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Input Region 1

        private partial class GPlateCBB_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// Ties HasRightBeam to the HasRightBeam_RBeam index, a CSAStrings label key and slot 0
            /// of this zone's order; the visibility property below uses the same index, and that
            /// shared index is what pairs the two for the editor.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasRightBeam_RBeam,
              "LABEL_DEP_00000012", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 0,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasRightBeam
            {
                // Reads the flag from the connection on every access, so the editor always shows
                // the connection's current state, including changes made by other code.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasRightBeam;
                }
                // Writes straight through to the connection; this view model keeps no state of its
                // own for the flag.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasRightBeam == value)
                    {
                        // Returning before the write also skips NotifyPropertiesChanged, so
                        // re-assigning the current value, as an editor may do on refresh, starts
                        // no change round.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasRightBeam = value;

                    // Runs only after the connection holds the new value, so anything that reads
                    // back through these getters or the IsVisible properties during the
                    // notification sees the updated state.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares the HasRightBeam_RBeam index with the input above; if the index in either
            /// attribute is changed alone, the field and its visibility stop matching.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasRightBeam_RBeam)]
            public bool IsVisibleHasRightBeam
            {
                // Recomputed on every read by asking the connection, so visibility follows
                // whatever the connection currently reports as active.
                get
                {
                    // The enum member is cast to int because IsActive takes the raw property
                    // index.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasRightBeam_RBeam);
                }
            }

            /// <summary>
            /// Slot 1 in this zone; it uses the same Html key as HasRightBeam, so both toggles
            /// point to the same help page.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasLeftBeam_RBeam,
              "LABEL_DEP_00000013", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 1,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasLeftBeam
            {
                // Plain pass-through of the connection's left-beam flag.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasLeftBeam;
                }
                // Same write-through pattern as HasRightBeam: compare, assign, then notify.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasLeftBeam == value)
                    {
                        // An unchanged value leaves the connection untouched and raises no
                        // notification.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasLeftBeam = value;

                    // Notification follows the assignment, so the connection already reflects the
                    // left-beam change when listeners react.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with HasLeftBeam through the HasLeftBeam_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasLeftBeam_RBeam)]
            public bool IsVisibleHasLeftBeam
            {
                // Evaluated afresh on each read; nothing is stored here.
                get
                {
                    // Whether the left-beam toggle is shown depends entirely on the connection's
                    // IsActive answer for this index.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasLeftBeam_RBeam);
                }
            }

            /// <summary>
            /// Slot 2; its label key comes from the LABEL_SER range of CSAStrings, not the
            /// LABEL_DEP range used by the two beam toggles.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasURBrace_RBeam,
              "LABEL_SER_0000000A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 2,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasURBrace
            {
                // Returns the connection's HasURBrace flag unchanged.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasURBrace;
                }
                // Write-through setter; the bool comparison below decides whether anything
                // happens.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasURBrace == value)
                    {
                        // Equal input ends the setter with no write and no notification.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasURBrace = value;

                    // Raised only on a real change of the HasURBrace flag.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility companion for HasURBrace, matched through HasURBrace_RBeam.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasURBrace_RBeam)]
            public bool IsVisibleHasURBrace
            {
                // No caching; each read is a fresh IsActive query.
                get
                {
                    // The connection decides whether this brace toggle is offered at all.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasURBrace_RBeam);
                }
            }

            /// <summary>
            /// Slot 3; the same Html key as the other member toggles in this zone.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasULBrace_RBeam,
              "LABEL_SER_0000000B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 3,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasULBrace
            {
                // Pass-through of the connection's HasULBrace flag.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasULBrace;
                }
                // Same compare, assign and notify sequence as the other toggles in this zone.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasULBrace == value)
                    {
                        // Skipping here keeps redundant edits from raising change notifications.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasULBrace = value;

                    // Reached only when HasULBrace actually flipped.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Matched to HasULBrace by the HasULBrace_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasULBrace_RBeam)]
            public bool IsVisibleHasULBrace
            {
                // Re-evaluated each time the editor asks.
                get
                {
                    // Delegates the show or hide decision for this toggle to the connection.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasULBrace_RBeam);
                }
            }

            /// <summary>
            /// Slot 4 of this zone's ordering.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasLLBrace_RBeam,
              "LABEL_SER_0000000C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 4,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasLLBrace
            {
                // Pass-through of the connection's HasLLBrace flag.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasLLBrace;
                }
                // Write-through setter with an equality guard.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasLLBrace == value)
                    {
                        // No write and no notification when the flag already holds this value.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasLLBrace = value;

                    // Notifies after the connection holds the new HasLLBrace value.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with HasLLBrace through the HasLLBrace_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasLLBrace_RBeam)]
            public bool IsVisibleHasLLBrace
            {
                // Computed on demand; nothing is cached.
                get
                {
                    // Visibility comes from the connection's IsActive for this index.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasLLBrace_RBeam);
                }
            }

            /// <summary>
            /// Slot 5, the last of the six toggles that share the GussetCBBMembers Html key.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.HasLRBrace_RBeam,
              "LABEL_SER_0000000D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 5,
              Html = "GussetCBBMembers",
              IsLeading = true)]
            public bool HasLRBrace
            {
                // Pass-through of the connection's HasLRBrace flag.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.HasLRBrace;
                }
                // Same guarded write-through as the other brace toggles.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.HasLRBrace == value)
                    {
                        // An unchanged value returns early and raises nothing.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.HasLRBrace = value;

                    // Raised only when HasLRBrace actually changed.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with HasLRBrace through the HasLRBrace_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.HasLRBrace_RBeam)]
            public bool IsVisibleHasLRBrace
            {
                // Fresh query on every read.
                get
                {
                    // The connection decides whether this toggle is visible.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.HasLRBrace_RBeam);
                }
            }

            /// <summary>
            /// Slot 6; unlike the six member toggles above it is marked IsLeading = false, and it
            /// has its own Html key, AlignBeamsEN.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.AlignBeams_RBeam,
              "LABEL_SER_0000000E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 6,
              Html = "AlignBeamsEN",
              IsLeading = false)]
            public bool AlignBeams
            {
                // Pass-through of the connection's AlignBeams option.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.AlignBeams;
                }
                // Guarded write-through, matching the pattern of the member toggles.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.AlignBeams == value)
                    {
                        // Re-setting the current value changes nothing and raises nothing.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.AlignBeams = value;

                    // Notification follows the write to AlignBeams.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with AlignBeams through the AlignBeams_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.AlignBeams_RBeam)]
            public bool IsVisibleAlignBeams
            {
                // Evaluated on each read.
                get
                {
                    // Whether AlignBeams is offered is left to the connection's IsActive.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.AlignBeams_RBeam);
                }
            }

            /// <summary>
            /// Slot 7, the last in this zone; it is the only property here with no Html key, and,
            /// like AlignBeams, it is marked IsLeading = false.
            /// </summary>
            [Property((int)GPlateCBB_VM.PropertyIndex.GussetCleatAssembly_RBeam,
              "LABEL_SER_0000000F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 7,
              IsLeading = false)]
            public bool GussetCleatAssembly
            {
                // Pass-through of the connection's GussetCleatAssembly flag.
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.GussetCleatAssembly;
                }
                // Guarded write-through setter.
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.GussetCleatAssembly == value)
                    {
                        // An equal value returns without writing or notifying.
                        return;
                    }

                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.GussetCleatAssembly = value;

                    // Raised only on a real change of GussetCleatAssembly.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with GussetCleatAssembly through the GussetCleatAssembly_RBeam index.
            /// </summary>
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.GussetCleatAssembly_RBeam)]
            public bool IsVisibleGussetCleatAssembly
            {
                // Recomputed per read; nothing is cached.
                get
                {
                    // Visibility is taken directly from the connection.
                    return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.GussetCleatAssembly_RBeam);
                }
            }
        }
        #endregion Input Region 1

        #region Input Region 2
        /// <summary>
        /// The group's order range 0 to 4 spans exactly the OrderIndex values of the five
        /// properties below; adding or removing a property means updating both this range and the
        /// IsAnyDataActive list.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), orderStartIndex: 0, orderEndIndex: 4)]
        private class GPlateCBB_VM_Zone2 : RegionZoneViewModel
        {
            //接続オブジェクト
            private readonly IGPlateCBB mConnection;
            // Connection database
            private readonly IConnectionDatabase mDatabase;
            // Factory.
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryColumn_Section;
            /// <summary>
            /// Both factories are assigned once in the constructor and are then used only by the
            /// two article methods below.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;

            #region Constructor
            /// <summary>
            /// The zone needs both the connection, for every property, and the database, for the
            /// section and material pickers.
            /// </summary>
            public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                //初期値格納
                this.mConnection = Connection;
                // The database must be stored before the factories are built, because both factory
                // constructors read this.mDatabase.Sections or Materials right away, and the
                // filter lambdas read it again on every call.
                this.mDatabase = Database;
                // Column sections accept three shapes: I, HSS and HSS_CIRC. Each item key is
                // looked up in Sections every time the filter runs, so the catalogue follows the
                // database's current entries.
                this.mArticleFactoryColumn_Section =
                    new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(this.mDatabase.Sections, (string Item) => (this.mDatabase.Sections[Item].Shape == SectionShapes.I || this.mDatabase.Sections[Item].Shape == SectionShapes.HSS || this.mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC));
                // Only entries whose MaterialType is Steel are offered for the column material.
                this.mArticleFactoryColumn_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => (this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            }
            #endregion Constructor

            /// <summary>
            /// Returns true at the first index in the list that the connection reports as active,
            /// and false only after checking all five, so one active field is enough for the whole
            /// zone to count as active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list names the same five indices as the properties of this zone; a property
                // left out here would not count toward the zone being active.
                foreach (int PropertyIndex in new int[] {
                    (int)PropertyIndex.Column_Section,
                    (int)PropertyIndex.Column_Material,
                    (int)PropertyIndex.ColumnOrientation,
                    (int)PropertyIndex.IsColumnEnd,
                    (int)PropertyIndex.SupportingMember_FlangePosition,
                })
                {
                    //アクティブか？
                    if (this.mConnection.IsActive(PropertyIndex))
                    {
                        //Trueならば、ここでTrueを返却する
                        return true;
                    }
                }

                //全てアクティブでなければ、ここでFalseを返却する
                return false;
            }

            #region Article
            /// <summary>
            /// Supplies the picker entries for Column_Section; the same label key is used for the
            /// section pickers of the beam zones.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.Column_Section, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria calls the factory with no criteria at all.
                if (Criteria == null)
                {
                    // Returns whatever the section factory builds with no criteria; only the shape
                    // filter set in the constructor applies.
                    return this.mArticleFactoryColumn_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Exactly one criterion is passed on as the single argument.
                    return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // With two or more entries only the first two are used; for example, a
                    // three-element array passes elements 0 and 1, and element 2 is ignored.
                    return this.mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Supplies the picker entries for Column_Material, using the steel-only material
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.Column_Material, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {
                // Null Criteria leads to the overload with no arguments.
                if (Criteria == null)
                {
                    // Builds the collection with no criteria; only the steel filter applies.
                    return this.mArticleFactoryColumn_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // One criterion is passed on as the single argument.
                    return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Additional entries beyond the second are not used.
                    return this.mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion Article

            //----------------------------------------------------------------------------------
            //Column_Section
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.Column_Section,
              "LABEL_SER_00000010", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 0,
              Html = "GussetCBBMembers",
              IsLeading = true
              )]
            public string Column_Section
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.Column_Section;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.Column_Section == value)
                    {
                        // The string == comparison compares contents, so picking the same section
                        // name again does not raise a notification.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.Column_Section = value;
                    // Fires after the connection holds the new section name.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.Column_Section)]
            public bool IsVisibleColumn_Section { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.Column_Section); } }
            //----------------------------------------------------------------------------------
            //Column_Material
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.Column_Material,
              "LABEL_SER_00000011", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
              OrderIndex = 1,
              Html = "MaterialCSA",
              IsLeading = true
              )]
            public string Column_Material
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.Column_Material;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.Column_Material == value)
                    {
                        // An unchanged material name leaves the connection untouched and raises no
                        // notification.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.Column_Material = value;
                    // Raised only when the column material actually changed.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.Column_Material)]
            public bool IsVisibleColumn_Material { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.Column_Material); } }
            //----------------------------------------------------------------------------------
            //ColumnOrientation
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.ColumnOrientation,
                "LABEL_SER_00000012", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 2,
                Html = "WebPosEN",
                IsLeading = true
                )]
            public int ColumnOrientation
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return Convert.ToInt32(this.mConnection.ColumnOrientation);
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if ((int)this.mConnection.ColumnOrientation == value)
                    {
                        // The connection stores a SupportOrientation, but the editor works with
                        // ints, so the enum is cast for the comparison. For example, choosing the
                        // StrongOriented entry again sends (int)StrongOriented, the values match,
                        // and the setter returns.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.ColumnOrientation = (SupportOrientation)value;
                    // The int from the dropdown is cast back to SupportOrientation; the dropdown
                    // keys below are the enum's own integer values, so each choice maps back to
                    // the same member.
                    this.NotifyPropertiesChanged();
                }
            }
            //DropDownItem属性
            [PropertyValues((int)GPlateCBB_VM.PropertyIndex.ColumnOrientation)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                // Builds a new two-entry array on every read, with enum integer keys and localized
                // display texts.
                get
                {
                    // The order here, WeakOriented then StrongOriented, is the order in which the
                    // options are listed.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SupportOrientation.WeakOriented, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>((int)SupportOrientation.StrongOriented, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.ColumnOrientation)]
            public bool IsVisibleColumnOrientation { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.ColumnOrientation); } }
            //----------------------------------------------------------------------------------
            //IsColumnEnd
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.IsColumnEnd,
                "LABEL_DEP_00000026", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 3,
                Html = "ColumnEndCSA",
                IsLeading = true
                )]
            public bool IsColumnEnd
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.IsColumnEnd;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.IsColumnEnd == value)
                    {
                        // Re-setting the same end flag does nothing.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.IsColumnEnd = value;
                    // Notifies after the connection holds the new IsColumnEnd value.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.IsColumnEnd)]
            public bool IsVisibleIsColumnEnd { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.IsColumnEnd); } }
            //----------------------------------------------------------------------------------
            //SupportingMemberFlangePosition
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.SupportingMember_FlangePosition,
                "LABEL_SER_00000013", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 4,
                Html = "FlangePosition",
                IsLeading = true
                )]
            public int SupportingMemberFlangePosition
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return Convert.ToInt32(this.mConnection.SupportingMemberFlangePosition);
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if ((int)this.mConnection.SupportingMemberFlangePosition == value)
                    {
                        // Compares through an int cast, because the editor supplies the raw
                        // dropdown key rather than a BuiltUpIFlangePosition.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    // Raised only after the cast value has been stored on the connection.
                    this.NotifyPropertiesChanged();
                }
            }
            //DropDownItem属性
            [PropertyValues((int)GPlateCBB_VM.PropertyIndex.SupportingMember_FlangePosition)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                // A new array on each read; the keys are BuiltUpIFlangePosition values as ints,
                // and the setter above casts them back.
                get
                {
                    // After is listed before Before; the same two entries and texts are used by
                    // both beam zones.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.After, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Before, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000008),

                    };
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.SupportingMember_FlangePosition)]
            public bool IsVisibleSupportingMemberFlangePosition { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.SupportingMember_FlangePosition); } }
        }
        #endregion Input Region 2

        #region Input Region 3
        /// <summary>
        /// The order range 0 to 2 covers the three right-beam properties of this zone.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), orderStartIndex: 0, orderEndIndex: 2)]
        private class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {
            //接続オブジェクト
            private readonly IGPlateCBB mConnection;
            // Connection database
            private readonly IConnectionDatabase mDatabase;
            // Factory.
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryRightBeam_Section;
            /// <summary>
            /// Set once in the constructor; used only by the two right-beam article methods.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;

            #region Constructor
            /// <summary>
            /// Same construction order as the column zone: the connection and database first, then
            /// the factories that depend on the database.
            /// </summary>
            public GPlateCBB_VM_Zone3(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                //初期値格納
                this.mConnection = Connection;
                // Must precede the factory setup below, which reads from this.mDatabase.
                this.mDatabase = Database;
                // Right-beam sections are limited to shape I; unlike the column picker, HSS shapes
                // are not offered.
                this.mArticleFactoryRightBeam_Section =
                    new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(this.mDatabase.Sections, (string Item) => (this.mDatabase.Sections[Item].Shape == SectionShapes.I));
                // Same steel-only material filter as the column zone.
                this.mArticleFactoryRightBeam_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => (this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            }
            #endregion Constructor

            /// <summary>
            /// True as soon as any of the three right-beam indices is active; false only when all
            /// three are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Must list the same indices as this zone's three properties.
                foreach (int PropertyIndex in new int[] {
                    (int)PropertyIndex.RightBeam_Section,
                    (int)PropertyIndex.RightBeam_Material,
                    (int)PropertyIndex.RightBeamFlangePosition,
                })
                {
                    //アクティブか？
                    if (this.mConnection.IsActive(PropertyIndex))
                    {
                        //Trueならば、ここでTrueを返却する
                        return true;
                    }
                }

                //全てアクティブでなければ、ここでFalseを返却する
                return false;
            }

            #region Article
            /// <summary>
            /// Right-beam section picker; the Criteria handling matches the column zone exactly.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.RightBeam_Section, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {
                // Null means no criteria are forwarded.
                if (Criteria == null)
                {
                    // The I-shape filter from the constructor is the only restriction here.
                    return this.mArticleFactoryRightBeam_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single criterion is forwarded as is.
                    return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only Criteria[0] and Criteria[1] reach the factory.
                    return this.mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Right-beam material picker, backed by the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.RightBeam_Material, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {
                // Null Criteria uses the no-argument overload.
                if (Criteria == null)
                {
                    // Only the steel filter applies.
                    return this.mArticleFactoryRightBeam_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // One criterion is forwarded.
                    return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Entries after the second are ignored.
                    return this.mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion Article

            //----------------------------------------------------------------------------------
            //RightBeam_Section
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.RightBeam_Section,
                "LABEL_DEP_0000006E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 0,
                Html = "GussetCBBMembers",
                IsLeading = true
                )]
            public string RightBeam_Section
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.RightBeam_Section;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.RightBeam_Section == value)
                    {
                        // Choosing the same right-beam section again raises nothing.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.RightBeam_Section = value;
                    // Notifies once the connection holds the new section name.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.RightBeam_Section)]
            public bool IsVisibleRightBeam_Section { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.RightBeam_Section); } }
            //----------------------------------------------------------------------------------
            //RightBeam_Material
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.RightBeam_Material,
                "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 1,
                Html = "MaterialCSA",
                IsLeading = true
                )]
            public string RightBeam_Material
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.RightBeam_Material;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.RightBeam_Material == value)
                    {
                        // An unchanged material name returns early.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.RightBeam_Material = value;
                    // Raised only on a real change of the right-beam material.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.RightBeam_Material)]
            public bool IsVisibleRightBeam_Material { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.RightBeam_Material); } }
            //----------------------------------------------------------------------------------
            //RightBeamFlangePosition
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.RightBeamFlangePosition,
                "LABEL_SER_00000014", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 2,
                Html = "FlangePosition",
                IsLeading = true
                )]
            public int RightBeamFlangePosition
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return Convert.ToInt32(this.mConnection.RightBeamFlangePosition);
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if ((int)this.mConnection.RightBeamFlangePosition == value)
                    {
                        // The stored enum is compared as an int against the dropdown key.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.RightBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    // Cast back to BuiltUpIFlangePosition before it is stored on the connection.
                    this.NotifyPropertiesChanged();
                }
            }
            //DropDownItem属性
            [PropertyValues((int)GPlateCBB_VM.PropertyIndex.RightBeamFlangePosition)]
            public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                // A fresh copy of the two flange-position options on each read.
                get
                {
                    // Same keys and texts as the column and left-beam flange lists, so all three
                    // pickers offer identical choices.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.After, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Before, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000008),

                    };
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.RightBeamFlangePosition)]
            public bool IsVisibleRightBeamFlangePosition { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.RightBeamFlangePosition); } }
        }
        #endregion Input Region 3

        #region Input Region 4

        /// <summary>
        /// Mirrors the right-beam zone: three properties in order slots 0 to 2, under the same
        /// group label.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), orderStartIndex: 0, orderEndIndex: 2)]
        private class GPlateCBB_VM_Zone4 : RegionZoneViewModel
        {
            //接続オブジェクト
            private readonly IGPlateCBB mConnection;
            // Connection database
            private readonly IConnectionDatabase mDatabase;
            // Factory.
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLeftBeam_Section;
            /// <summary>
            /// Assigned once in the constructor; used only by the left-beam article methods.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;

            #region Constructor
            /// <summary>
            /// The connection and database are stored first, then the two database-backed factories
            /// are built.
            /// </summary>
            public GPlateCBB_VM_Zone4(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                //初期値格納
                this.mConnection = Connection;
                // Must come before the factory setup, which reads this.mDatabase.
                this.mDatabase = Database;
                // Left-beam sections are restricted to shape I, as for the right beam.
                this.mArticleFactoryLeftBeam_Section =
                    new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(this.mDatabase.Sections, (string Item) => (this.mDatabase.Sections[Item].Shape == SectionShapes.I));
                // Left-beam materials are restricted to Steel.
                this.mArticleFactoryLeftBeam_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => (this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            }
            #endregion Constructor

            /// <summary>
            /// Same short-circuit check as the other zones: the first active left-beam index
            /// returns true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Keep this list in step with the three left-beam properties below.
                foreach (int PropertyIndex in new int[] {
                    (int)PropertyIndex.LeftBeam_Section,
                    (int)PropertyIndex.LeftBeam_Material,
                    (int)PropertyIndex.LeftBeamFlangePosition,
                })
                {
                    //アクティブか？
                    if (this.mConnection.IsActive(PropertyIndex))
                    {
                        //Trueならば、ここでTrueを返却する
                        return true;
                    }
                }

                //全てアクティブでなければ、ここでFalseを返却する
                return false;
            }

            #region Article
            /// <summary>
            /// Left-beam section picker; the Criteria handling is identical to the other zones.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Section, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {
                // Null forwards no criteria.
                if (Criteria == null)
                {
                    // Only the I-shape filter restricts this collection.
                    return this.mArticleFactoryLeftBeam_Section.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single criterion is forwarded.
                    return this.mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two entries are passed on.
                    return this.mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Left-beam material picker, backed by the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Material, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
            {
                // Null uses the no-argument overload.
                if (Criteria == null)
                {
                    // Steel filter only.
                    return this.mArticleFactoryLeftBeam_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // One criterion is forwarded.
                    return this.mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Entries after the second are not used.
                    return this.mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion Article

            //----------------------------------------------------------------------------------
            //LeftBeam_Section
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Section,
                "LABEL_DEP_0000006E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 0,
                Html = "GussetCBBMembers",
                IsLeading = true
                )]
            public string LeftBeam_Section
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.LeftBeam_Section;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.LeftBeam_Section == value)
                    {
                        // The same section name again causes no write and no notification.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.LeftBeam_Section = value;
                    // Notifies after the connection holds the new left-beam section.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Section)]
            public bool IsVisibleLeftBeam_Section { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Section); } }
            //----------------------------------------------------------------------------------
            //LeftBeam_Material
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Material,
                "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 1,
                Html = "MaterialCSA",
                IsLeading = true
                )]
            public string LeftBeam_Material
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return this.mConnection.LeftBeam_Material;
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if (this.mConnection.LeftBeam_Material == value)
                    {
                        // An unchanged left-beam material returns early.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.LeftBeam_Material = value;
                    // Raised only on a real change of the left-beam material.
                    this.NotifyPropertiesChanged();
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Material)]
            public bool IsVisibleLeftBeam_Material { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.LeftBeam_Material); } }
            //----------------------------------------------------------------------------------
            //LeftBeamFlangePosition
            //----------------------------------------------------------------------------------
            //プロパティ
            [Property((int)GPlateCBB_VM.PropertyIndex.LeftBeamFlangePosition,
                "LABEL_SER_00000014", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings),
                OrderIndex = 2,
                Html = "FlangePosition",
                IsLeading = true
                )]
            public int LeftBeamFlangePosition
            {
                //プロパティを返却する関数
                get
                {
                    //参照するC#オブジェクトのプロパティを返却
                    return Convert.ToInt32(this.mConnection.LeftBeamFlangePosition);
                }
                //プロパティをセットする関数
                set
                {
                    //入力値に変更がない場合は、何もせずにリターンする
                    if ((int)this.mConnection.LeftBeamFlangePosition == value)
                    {
                        // Int comparison of the stored enum against the incoming dropdown key.
                        return;
                    }
                    //参照するC#オブジェクトのプロパティを、この関数の入力値に設定
                    this.mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    // Cast to BuiltUpIFlangePosition and stored before the notification is raised.
                    this.NotifyPropertiesChanged();
                }
            }
            //DropDownItem属性
            [PropertyValues((int)GPlateCBB_VM.PropertyIndex.LeftBeamFlangePosition)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                // Builds a new array on each read, so the editor never shares one instance between
                // reads.
                get
                {
                    // Same two options as the other flange-position pickers: After first, then
                    // Before.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.After, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Before, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000008),

                    };
                }
            }
            //FigureVisible属性
            [PropertyVisible((int)GPlateCBB_VM.PropertyIndex.LeftBeamFlangePosition)]
            public bool IsVisibleLeftBeamFlangePosition { get { return this.mConnection.IsActive((int)GPlateCBB_VM.PropertyIndex.LeftBeamFlangePosition); } }
        }
        #endregion Input Region 4
    }
}
