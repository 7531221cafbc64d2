/*
 * Presents the connection's national-annex safety factors, the fastener and lateral-torsional
 * buckling settings, and a set of truss-branch flags as properties in a property editor. Each
 * property carries an integer id in its Property attribute. The PropertyVisible and PropertyValues
 * members use the same id to attach visibility and dropdown lists to it. Nothing is stored here:
 * getters read the shared mConnection, setters write to it and then raise a notice for all
 * properties so every IsActive-based visibility is read again. The second zone reports itself
 * active when any id in its list is active in the model.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 12 ties this factor to IsVisiblePartialSafetyFactorsGammaM0 and to
            /// mConnection.IsActive(12). OrderIndex 6 and the NationalAnnexParameters Html key set
            /// its place and help topic in the editor.
            /// </summary>
            [Property(12, "LABEL_SCR_0000002E", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM0
            {
                // The getter reads the model on every call and keeps no copy, so the editor always
                // shows what mConnection holds at that moment, including values changed elsewhere.
                get => mConnection.PartialSafetyFactorsGammaM0;
                set
                {
                    // The early return skips both the write and the notice when nothing changed.
                    // Because this is double ==, NaN never equals itself, so assigning NaN writes
                    // and notifies every time.
                    if (mConnection.PartialSafetyFactorsGammaM0 == value) return;
                    mConnection.PartialSafetyFactorsGammaM0 = value;
                    // This notifies for all properties, not just this one. A changed factor can
                    // switch other IDs on or off through IsActive, so their visibility must be
                    // read again.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not kept in the view model. It is asked of the model each time, using
            /// the same id, 12, as the Property attribute above.
            /// </summary>
            [PropertyVisible(12)] public bool IsVisiblePartialSafetyFactorsGammaM0 => mConnection.IsActive(12);

            [Property(13, "LABEL_SCR_0000002F", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 7, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM1
            {
                // Like every getter in this zone, this reads mConnection directly, so a value the
                // model adjusts on its own shows after the next notice.
                get => mConnection.PartialSafetyFactorsGammaM1;
                set
                {
                    // When the equality check matches, no notice goes out, and the editor is not
                    // told to refresh for a write that did nothing.
                    if (mConnection.PartialSafetyFactorsGammaM1 == value) return;
                    mConnection.PartialSafetyFactorsGammaM1 = value;
                    // The notice comes after the write, so any listener that reads values or
                    // IsActive results sees the new factor.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 13 here must match the id in the Property attribute above, or the visibility flag
            /// would govern a different field.
            /// </summary>
            [PropertyVisible(13)] public bool IsVisiblePartialSafetyFactorsGammaM1 => mConnection.IsActive(13);

            /// <summary>
            /// The IDs and OrderIndex values move together: id 14 is at order 8, six apart, as in
            /// the fields before and after.
            /// </summary>
            [Property(14, "LABEL_SCR_00000030", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 8, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM2
            {
                // The property is a plain pass-through to the model, with no range check on the
                // factor.
                get => mConnection.PartialSafetyFactorsGammaM2;
                set
                {
                    // Any value other than the current one is written, zero and negative values
                    // included. Limits, if any, belong to the model.
                    if (mConnection.PartialSafetyFactorsGammaM2 == value) return;
                    mConnection.PartialSafetyFactorsGammaM2 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The result for id 14 is worked out by the model, so which conditions hide this field
            /// cannot be changed here.
            /// </summary>
            [PropertyVisible(14)] public bool IsVisiblePartialSafetyFactorsGammaM2 => mConnection.IsActive(14);

            [Property(15, "LABEL_SCR_00000031", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 9, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM3
            {
                // Reads the model value straight through, as the other factors do.
                get => mConnection.PartialSafetyFactorsGammaM3;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM3 == value) return;
                    mConnection.PartialSafetyFactorsGammaM3 = value;
                    // A full notice follows even for a single factor, because other fields'
                    // visibility may depend on it through IsActive.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown or hidden by IsActive(15). The view model adds no conditions of its own.
            /// </summary>
            [PropertyVisible(15)] public bool IsVisiblePartialSafetyFactorsGammaM3 => mConnection.IsActive(15);

            [Property(16, "LABEL_SCR_00000032", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 10, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM3Ser
            {
                // The serviceability factor is read and written through mConnection in the same
                // way as the ultimate-state factors above.
                get => mConnection.PartialSafetyFactorsGammaM3Ser;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM3Ser == value) return;
                    mConnection.PartialSafetyFactorsGammaM3Ser = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 16 matches the Property attribute and OrderIndex 10 above it.
            /// </summary>
            [PropertyVisible(16)] public bool IsVisiblePartialSafetyFactorsGammaM3Ser => mConnection.IsActive(16);

            [Property(17, "LABEL_SCR_00000033", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 11, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM4
            {
                get => mConnection.PartialSafetyFactorsGammaM4;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM4 == value) return;
                    mConnection.PartialSafetyFactorsGammaM4 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 17 comes from the model.
            /// </summary>
            [PropertyVisible(17)] public bool IsVisiblePartialSafetyFactorsGammaM4 => mConnection.IsActive(17);

            [Property(18, "LABEL_SCR_00000034", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 12, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM5
            {
                get => mConnection.PartialSafetyFactorsGammaM5;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM5 == value) return;
                    mConnection.PartialSafetyFactorsGammaM5 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 18 comes from the model.
            /// </summary>
            [PropertyVisible(18)] public bool IsVisiblePartialSafetyFactorsGammaM5 => mConnection.IsActive(18);

            [Property(19, "LABEL_SCR_00000035", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 13, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM6Ser
            {
                get => mConnection.PartialSafetyFactorsGammaM6Ser;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM6Ser == value) return;
                    mConnection.PartialSafetyFactorsGammaM6Ser = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 19 comes from the model.
            /// </summary>
            [PropertyVisible(19)] public bool IsVisiblePartialSafetyFactorsGammaM6Ser => mConnection.IsActive(19);

            [Property(20, "LABEL_SCR_00000036", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 14, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM7
            {
                get => mConnection.PartialSafetyFactorsGammaM7;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM7 == value) return;
                    mConnection.PartialSafetyFactorsGammaM7 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 20 comes from the model.
            /// </summary>
            [PropertyVisible(20)] public bool IsVisiblePartialSafetyFactorsGammaM7 => mConnection.IsActive(20);

            [Property(21, "LABEL_SCR_00000037", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 15, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaM2Section
            {
                // The section factor keeps the same pattern: id 21, OrderIndex 15, and a
                // pass-through to the model.
                get => mConnection.PartialSafetyFactorsGammaM2Section;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaM2Section == value) return;
                    mConnection.PartialSafetyFactorsGammaM2Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 21 comes from the model.
            /// </summary>
            [PropertyVisible(21)] public bool IsVisiblePartialSafetyFactorsGammaM2Section => mConnection.IsActive(21);

            [Property(22, "LABEL_SCR_00000038", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 16, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMc
            {
                get => mConnection.PartialSafetyFactorsGammaMc;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMc == value) return;
                    mConnection.PartialSafetyFactorsGammaMc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 22 comes from the model.
            /// </summary>
            [PropertyVisible(22)] public bool IsVisiblePartialSafetyFactorsGammaMc => mConnection.IsActive(22);

            [Property(23, "LABEL_SCR_00000039", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 17, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMu
            {
                get => mConnection.PartialSafetyFactorsGammaMu;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMu == value) return;
                    mConnection.PartialSafetyFactorsGammaMu = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 23 comes from the model.
            /// </summary>
            [PropertyVisible(23)] public bool IsVisiblePartialSafetyFactorsGammaMu => mConnection.IsActive(23);

            [Property(24, "LABEL_SCR_0000003A", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 18, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMsre
            {
                get => mConnection.PartialSafetyFactorsGammaMsre;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMsre == value) return;
                    mConnection.PartialSafetyFactorsGammaMsre = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 24 comes from the model.
            /// </summary>
            [PropertyVisible(24)] public bool IsVisiblePartialSafetyFactorsGammaMsre => mConnection.IsActive(24);

            [Property(25, "LABEL_SCR_0000003B", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 19, Html = "NationalAnnexParameters", IsLeading = true)]
            public double PartialSafetyFactorsGammaMp
            {
                get => mConnection.PartialSafetyFactorsGammaMp;
                set
                {
                    if (mConnection.PartialSafetyFactorsGammaMp == value) return;
                    mConnection.PartialSafetyFactorsGammaMp = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 25 comes from the model, and it ends the run of plain double
            /// factors before the first dropdown.
            /// </summary>
            [PropertyVisible(25)] public bool IsVisiblePartialSafetyFactorsGammaMp => mConnection.IsActive(25);

            /// <summary>
            /// The editor works in int keys. The model's ModificationFactor is cast to int when
            /// read and cast back when written, so the dropdown's keys are the values seen by this
            /// setter.
            /// </summary>
            [Property(26, "LABEL_SCR_0000003C", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 20, Html = "NationalAnnexParameters", IsLeading = true)]
            public int FastenersTensionPartialSafetyFactorsType
            {
                get => (int)mConnection.FastenersTensionPartialSafetyFactorsType;
                set
                {
                    // The comparison is made on the int form, so picking the entry that is already
                    // selected returns without a write or a notice.
                    if ((int)mConnection.FastenersTensionPartialSafetyFactorsType == value) return;
                    // C# does not check an int-to-enum cast, so whatever int arrives is stored.
                    // The keys in the list below must match ModificationFactor members for the
                    // stored value to be meaningful.
                    mConnection.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers keys 0 and 1 with their display strings. A new array is built on each read,
            /// so no list instance is shared between reads.
            /// </summary>
            [PropertyValues(26)] public DisplayedKeyValuePair<int>[] FastenersTensionPartialSafetyFactorsTypeList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
            new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
            };

            /// <summary>
            /// Visibility for id 26 comes from the model.
            /// </summary>
            [PropertyVisible(26)] public bool IsVisibleFastenersTensionPartialSafetyFactorsType => mConnection.IsActive(26);

            /// <summary>
            /// This value has its own id, 27. Whether it is shown for a given choice in the
            /// dropdown at id 26 is decided by IsActive, not by this view model.
            /// </summary>
            [Property(27, "LABEL_SCR_0000003D", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 21, Html = "NationalAnnexParameters", IsLeading = true)]
            public double FastenersPartialSafetyFactorsGammaMsTension
            {
                get => mConnection.FastenersPartialSafetyFactorsGammaMsTension;
                set
                {
                    if (mConnection.FastenersPartialSafetyFactorsGammaMsTension == value) return;
                    mConnection.FastenersPartialSafetyFactorsGammaMsTension = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 27 comes from the model.
            /// </summary>
            [PropertyVisible(27)] public bool IsVisibleFastenersPartialSafetyFactorsGammaMsTension => mConnection.IsActive(27);

            [Property(28, "LABEL_SCR_0000003E", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 22, Html = "NationalAnnexParameters", IsLeading = true)]
            public int FastenersShearPartialSafetyFactorsType
            {
                // Follows the same int-to-enum pattern as the tension type at id 26.
                get => (int)mConnection.FastenersShearPartialSafetyFactorsType;
                set
                {
                    // As with the tension type, equality is tested on the int form, so reselecting
                    // the same entry does nothing.
                    if ((int)mConnection.FastenersShearPartialSafetyFactorsType == value) return;
                    mConnection.FastenersShearPartialSafetyFactorsType = (ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same two keys and display strings as the tension list at id 26.
            /// </summary>
            [PropertyValues(28)] public DisplayedKeyValuePair<int>[] FastenersShearPartialSafetyFactorsTypeList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
            new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
            };

            /// <summary>
            /// Visibility for id 28 comes from the model.
            /// </summary>
            [PropertyVisible(28)] public bool IsVisibleFastenersShearPartialSafetyFactorsType => mConnection.IsActive(28);

            [Property(29, "LABEL_SCR_0000003F", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 23, Html = "NationalAnnexParameters", IsLeading = true)]
            public double FastenersPartialSafetyFactorsGammaMsShear
            {
                // The shear factor is read from and written to the model without any conversion.
                get => mConnection.FastenersPartialSafetyFactorsGammaMsShear;
                set
                {
                    if (mConnection.FastenersPartialSafetyFactorsGammaMsShear == value) return;
                    mConnection.FastenersPartialSafetyFactorsGammaMsShear = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 29 comes from the model.
            /// </summary>
            [PropertyVisible(29)] public bool IsVisibleFastenersPartialSafetyFactorsGammaMsShear => mConnection.IsActive(29);

            [Property(30, "LABEL_SCR_00000040", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 24, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingLambdaLT_x1
            {
                // The first slenderness parameter for lateral-torsional buckling is passed
                // straight through to mConnection.
                get => mConnection.LateralTorsionBucklingLambdaLT_x1;
                set
                {
                    if (mConnection.LateralTorsionBucklingLambdaLT_x1 == value) return;
                    mConnection.LateralTorsionBucklingLambdaLT_x1 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 30 comes from the model.
            /// </summary>
            [PropertyVisible(30)] public bool IsVisibleLateralTorsionBucklingLambdaLT_x1 => mConnection.IsActive(30);

            [Property(31, "LABEL_SCR_00000041", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 25, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingLambdaLT_x2
            {
                // The second slenderness parameter works the same way as the first.
                get => mConnection.LateralTorsionBucklingLambdaLT_x2;
                set
                {
                    if (mConnection.LateralTorsionBucklingLambdaLT_x2 == value) return;
                    mConnection.LateralTorsionBucklingLambdaLT_x2 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 31 comes from the model.
            /// </summary>
            [PropertyVisible(31)] public bool IsVisibleLateralTorsionBucklingLambdaLT_x2 => mConnection.IsActive(31);

            [Property(32, "LABEL_SCR_00000042", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 26, Html = "NationalAnnexParameters", IsLeading = true)]
            public int LateralTorsionBucklingAlphaLTFactorType
            {
                // The enum is cast to int for the dropdown, as for the other type selectors.
                get => (int)mConnection.LateralTorsionBucklingAlphaLTFactorType;
                set
                {
                    if ((int)mConnection.LateralTorsionBucklingAlphaLTFactorType == value) return;
                    // The cast back to ModificationFactor stores whatever key the editor sends.
                    // With the list below, that is 1 or 2.
                    mConnection.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike the other ModificationFactor lists, this one offers keys 1 and 2, not 0 and
            /// 1. A stored value of 0 therefore has no entry in this list.
            /// </summary>
            [PropertyValues(32)] public DisplayedKeyValuePair<int>[] LateralTorsionBucklingAlphaLTFactorTypeList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011),
            new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000012)
            };

            /// <summary>
            /// The alpha factors at IDs 33 and 34 have their own visibility checks. Whether they
            /// follow this choice depends on IsActive, not on this view model.
            /// </summary>
            [PropertyVisible(32)] public bool IsVisibleLateralTorsionBucklingAlphaLTFactorType => mConnection.IsActive(32);

            [Property(33, "LABEL_SCR_00000043", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 27, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingAlphaLT_x1
            {
                // The first alpha factor is a plain double pass-through.
                get => mConnection.LateralTorsionBucklingAlphaLT_x1;
                set
                {
                    if (mConnection.LateralTorsionBucklingAlphaLT_x1 == value) return;
                    mConnection.LateralTorsionBucklingAlphaLT_x1 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 33 comes from the model.
            /// </summary>
            [PropertyVisible(33)] public bool IsVisibleLateralTorsionBucklingAlphaLT_x1 => mConnection.IsActive(33);

            [Property(34, "LABEL_SCR_00000044", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 28, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingAlphaLT_x2
            {
                // The second alpha factor is a plain double pass-through.
                get => mConnection.LateralTorsionBucklingAlphaLT_x2;
                set
                {
                    if (mConnection.LateralTorsionBucklingAlphaLT_x2 == value) return;
                    mConnection.LateralTorsionBucklingAlphaLT_x2 = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 34 comes from the model.
            /// </summary>
            [PropertyVisible(34)] public bool IsVisibleLateralTorsionBucklingAlphaLT_x2 => mConnection.IsActive(34);

            [Property(35, "LABEL_SCR_00000045", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 29, Html = "NationalAnnexParameters", IsLeading = true)]
            public int LateralTorsionBucklingModificationFactorType
            {
                // Same int-to-enum pattern, with the 0/1 key list below.
                get => (int)mConnection.LateralTorsionBucklingModificationFactorType;
                set
                {
                    if ((int)mConnection.LateralTorsionBucklingModificationFactorType == value) return;
                    mConnection.LateralTorsionBucklingModificationFactorType = (ModificationFactor)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1, with the same display strings as the fastener lists.
            /// </summary>
            [PropertyValues(35)] public DisplayedKeyValuePair<int>[] LateralTorsionBucklingModificationFactorTypeList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
            new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
            };

            /// <summary>
            /// Visibility for id 35 comes from the model.
            /// </summary>
            [PropertyVisible(35)] public bool IsVisibleLateralTorsionBucklingModificationFactorType => mConnection.IsActive(35);

            [Property(36, "LABEL_SCR_00000046", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 30, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingModificationFactor
            {
                // The numeric modification factor has its own id, 36. Whether it appears for a
                // given choice at id 35 rests with IsActive.
                get => mConnection.LateralTorsionBucklingModificationFactor;
                set
                {
                    if (mConnection.LateralTorsionBucklingModificationFactor == value) return;
                    mConnection.LateralTorsionBucklingModificationFactor = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 36 comes from the model.
            /// </summary>
            [PropertyVisible(36)] public bool IsVisibleLateralTorsionBucklingModificationFactor => mConnection.IsActive(36);

            [Property(37, "LABEL_SCR_00000047", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 31, Html = "NationalAnnexParameters", IsLeading = true)]
            public double LateralTorsionBucklingBetaFactor
            {
                // The beta factor is the last parameter in the national-annex set, at OrderIndex
                // 31.
                get => mConnection.LateralTorsionBucklingBetaFactor;
                set
                {
                    if (mConnection.LateralTorsionBucklingBetaFactor == value) return;
                    mConnection.LateralTorsionBucklingBetaFactor = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 37 comes from the model.
            /// </summary>
            [PropertyVisible(37)] public bool IsVisibleLateralTorsionBucklingBetaFactor => mConnection.IsActive(37);
        }
        [PropertyGroup("LABEL_SCR_000001BF", typeof(ENStrings), 0, 5)]
        private partial class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor and never reassigned. Every branch property and
            /// IsAnyDataActive read through this reference.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Stored with the connection in the constructor. It is readonly, so it cannot be
            /// swapped after construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Both arguments are stored as given, with no null check. A null connection is only
            /// noticed as a NullReferenceException on the first property read or on
            /// IsAnyDataActive.
            /// </summary>
            public GussetPlateTGB_VM_Zone2(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            /// <summary>
            /// Example: if only 40 is active, 38 and 39 are checked and found inactive, 40 returns
            /// true, and 41 to 43 are never queried. If no id in the list is active, the method
            /// returns false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must stay in step with the IDs of the fields in this zone. An id left
                // out here would not keep the zone active on its own.
                foreach (int Index in new int[] { 38, 39, 40, 41, 42, 43 })
                {
                    // The loop stops at the first active id, so later IDs are not queried once one
                    // is found.
                    if (mConnection.IsActive(Index)) return true;
                }
                // Reached only after every id in the list has been checked and reported inactive.
                return false;
            }

            //TrussBranches

            [Property(38, "LABEL_JOA_00000007", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "TrussBranches", IsLeading = true)]
        public bool HasURBranch
        {
            // Reads the flag from the model each time, with no local copy.
            get => mConnection.HasURBranch;
            set
            {
                // An unchanged flag returns early, so toggling to the current state sends no
                // notice.
                if (mConnection.HasURBranch == value) return;
                mConnection.HasURBranch = value;
                // A branch flag can change which IDs are active. Notifying for all properties lets
                // the other branch fields and this zone update.
                NotifyPropertiesChanged();
            }
        }
        /// <summary>
        /// Visibility for id 38 comes from the model. It is one of the IDs that IsAnyDataActive
        /// checks.
        /// </summary>
        [PropertyVisible(38)] public bool IsVisibleHasURBranch => mConnection.IsActive(38);



            /// <summary>
            /// The truss branch IDs run from 38 upward, with OrderIndex starting from 0 inside this
            /// group.
            /// </summary>
            [Property(39, "LABEL_JOA_00000008", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "TrussBranches", IsLeading = true)]
            public bool HasUBranch
            {
                // Reads the flag from the model each time, with no local copy.
                get => mConnection.HasUBranch;
                set
                {
                    // An unchanged flag returns early and sends no notice.
                    if (mConnection.HasUBranch == value) return;
                    mConnection.HasUBranch = value;
                    // The full notice lets the other branch fields re-read their IsActive results
                    // after this flag changes.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 39 comes from the model. It is also checked by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(39)] public bool IsVisibleHasUBranch => mConnection.IsActive(39);

            [Property(40, "LABEL_JOA_00000009", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, Html = "TrussBranches", IsLeading = true)]
            public bool HasULBranch
            {
                // Reads the flag from the model each time.
                get => mConnection.HasULBranch;
                set
                {
                    if (mConnection.HasULBranch == value) return;
                    mConnection.HasULBranch = value;
                    // As for the other branch flags, a change notifies all properties.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 40 comes from the model. It is also checked by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(40)] public bool IsVisibleHasULBranch => mConnection.IsActive(40);

            [Property(41, "LABEL_JOA_0000000A", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 3, Html = "TrussBranches", IsLeading = true)]
            public bool HasLLBranch
            {
                // Reads the flag from the model each time.
                get => mConnection.HasLLBranch;
                set
                {
                    if (mConnection.HasLLBranch == value) return;
                    mConnection.HasLLBranch = value;
                    // As for the other branch flags, a change notifies all properties.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 41 comes from the model. It is also checked by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(41)] public bool IsVisibleHasLLBranch => mConnection.IsActive(41);

            /// <summary>
            /// Id 42 is in the list in IsAnyDataActive, so when it is active the whole zone counts
            /// as active.
            /// </summary>
            [Property(42, "LABEL_JOA_0000000B", typeof(global::ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "TrussBranches", IsLeading = true)]
            public bool HasLBranch
            {
                // Reads the flag from the model each time.
                get => mConnection.HasLBranch;
                set
                {
                    // An unchanged flag returns early, with no write and no notice.
                    if (mConnection.HasLBranch == value) return;
                    mConnection.HasLBranch = value;
                    // The full notice lets the other branch fields and the zone's active state be
                    // read again after this flag changes.
                    NotifyPropertiesChanged();
                }
            }
        }

    }

}
