/*
 * Exposes one zone of a gusset plate connection as editable properties for an attribute-driven
 * property editor: tie-rod setback and weld inputs, a flattened-end clearance, fillet weld lengths
 * and sizes, claw angle bolting and splice plate bolting and thickness. Every value property
 * passes straight through to the shared mConnection object. Its getter reads the connection and
 * its setter writes it and then calls NotifyPropertiesChanged, but only when the new value
 * differs. Each IsVisible flag asks mConnection.IsActive with the same numeric ID as its value
 * property, which pairs the two. Two integer properties wrap enum fields and come with fixed
 * dropdown lists of keys and localized captions.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Region and Zone Inner Classes

        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region Properties


            /// <summary>
            /// OrderIndex values in this zone run from 36 here to 67 at the splice thickness, one
            /// step at a time, so a property added in between needs an index that keeps this
            /// sequence. The tie-rod group (36 to 40) shares the Html topic "TieRodBrace" and
            /// states its QuantitySpecifications in inches, while the claw and splice groups
            /// further down use millimetres.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Setback, "LABEL_SER_00000001", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "TieRodBrace", OrderIndex = 36, IsLeading = false), QuantitySpecifications("0.75 in")]
            public Quantity UBranch_DC_TieRod_Setback
            {
                // Reads mConnection on every call with no cached copy, so the editor always sees
                // what the connection currently holds, including values changed by code outside
                // this view model.
                get
                {
                    return mConnection.UBranch_DC_TieRod_Setback;
                }
                set
                {
                    // Returning early on an equal value means that writing back the value just
                    // read does not call NotifyPropertiesChanged. For Quantity the test is
                    // whatever equality its == operator defines.
                    if (mConnection.UBranch_DC_TieRod_Setback == value) return;

                    // The connection is updated before the notification so that anything
                    // re-reading properties in response, such as the IsVisible flags, sees the new
                    // value.
                    mConnection.UBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here but asked of mConnection.IsActive each time, using the
            /// same ID cast to int as the Property attribute above. A changed input can therefore
            /// show or hide other inputs without this class tracking which depend on which.
            /// </summary>
            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Setback)]
            public bool IsVisibleUBranch_DC_TieRod_Setback { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Setback); } }


            /// <summary>
            /// A string-valued selection with no QuantitySpecifications, kept under the same
            /// "TieRodBrace" help topic as the setback at index 36.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Weld, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "TieRodBrace", OrderIndex = 37, IsLeading = false)]
            public string UBranch_DC_TieRod_Weld
            {
                get { return mConnection.UBranch_DC_TieRod_Weld; }
                set
                {
                    // String == compares contents ordinally, so a value that differs only in
                    // letter case still counts as a change and is written through.
                    if (mConnection.UBranch_DC_TieRod_Weld == value) return;

                    mConnection.UBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Weld)]
            public bool IsVisibleUBranch_DC_TieRod_Weld { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_Weld); } }


            /// <summary>
            /// This integer uses the label key LABEL_SER_00000079, the same key as
            /// UBranch_DC_Weld_D further down, so both fields show the same caption in their own
            /// groups.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldD, "LABEL_SER_00000079", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "TieRodBrace", OrderIndex = 38, IsLeading = false)]
            public int UBranch_DC_TieRod_WeldD
            {
                get { return mConnection.UBranch_DC_TieRod_WeldD; }
                set
                {
                    // Integer comparison, so any different number, including zero or a negative
                    // one, passes the guard and is stored as given.
                    if (mConnection.UBranch_DC_TieRod_WeldD == value) return;

                    mConnection.UBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldD)]
            public bool IsVisibleUBranch_DC_TieRod_WeldD { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldD); } }


            /// <summary>
            /// The "8 in" specification matches the toe and heel lengths in the fillet weld group.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldLength, "LABEL_SER_00000031", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "TieRodBrace", OrderIndex = 39, IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity UBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.UBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldLength == value) return;

                    mConnection.UBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldLength)]
            public bool IsVisibleUBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldLength); } }


            /// <summary>
            /// The last member of the tie-rod group at index 40, with the smallest inch
            /// specification in the zone, "0.25 in".
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldClearance, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "TieRodBrace", OrderIndex = 40, IsLeading = false), QuantitySpecifications("0.25 in")]
            public Quantity UBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.UBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldClearance == value) return;

                    mConnection.UBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldClearance)]
            public bool IsVisibleUBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_TieRod_WeldClearance); } }



            /// <summary>
            /// Unlike its neighbours this attribute sets no Html topic. It sits at index 41,
            /// between the tie-rod group and the fillet weld group.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_FlattenedEndClearance, "LABEL_SER_00000033", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, IsLeading = false), QuantitySpecifications("0.75 in")]
            public Quantity UBranch_FlattenedEndClearance
            {
                // The same pass-through read as the other properties. Its visibility below is
                // decided by the same IsActive call keyed on this ID.
                get { return mConnection.UBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.UBranch_FlattenedEndClearance == value) return;

                    mConnection.UBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_FlattenedEndClearance)]
            public bool IsVisibleUBranch_FlattenedEndClearance { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_FlattenedEndClearance); } }


            /// <summary>
            /// Start of the "FilletWeld" help group, indices 42 to 45: toe length, heel length,
            /// weld selection and size.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Toe_L, "LABEL_SER_0000007A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", OrderIndex = 42, IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity UBranch_DC_Toe_L
            {
                get { return mConnection.UBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.UBranch_DC_Toe_L == value) return;

                    mConnection.UBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Toe_L)]
            public bool IsVisibleUBranch_DC_Toe_L { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Toe_L); } }


            /// <summary>
            /// Heel length mirrors the toe length above: the same "8 in" specification and the same
            /// Html topic, at the next index.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Heel_L, "LABEL_SER_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", OrderIndex = 43, IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity UBranch_DC_Heel_L
            {
                get { return mConnection.UBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.UBranch_DC_Heel_L == value) return;

                    mConnection.UBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Heel_L)]
            public bool IsVisibleUBranch_DC_Heel_L { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Heel_L); } }


            /// <summary>
            /// A string selection within the fillet weld group. The guard compares it the same way
            /// as the tie-rod weld string at index 37.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld, "LABEL_SER_0000007C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", OrderIndex = 44, IsLeading = false)]
            public string UBranch_DC_Weld
            {
                get { return mConnection.UBranch_DC_Weld; }
                set
                {
                    if (mConnection.UBranch_DC_Weld == value) return;

                    mConnection.UBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld)]
            public bool IsVisibleUBranch_DC_Weld { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld); } }


            /// <summary>
            /// Shares the label key LABEL_SER_00000079 with UBranch_DC_TieRod_WeldD at index 38.
            /// The Html topic "FilletWeld" tells the two apart in the editor's help.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld_D, "LABEL_SER_00000079", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", OrderIndex = 45, IsLeading = false)]
            public int UBranch_DC_Weld_D
            {
                get { return mConnection.UBranch_DC_Weld_D; }
                set
                {
                    if (mConnection.UBranch_DC_Weld_D == value) return;

                    mConnection.UBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld_D)]
            public bool IsVisibleUBranch_DC_Weld_D { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_Weld_D); } }


            /// <summary>
            /// The last inch-based specification in the zone, "1 in", at index 46 under the topic
            /// "GussetDistBetweenWeldAndPlateEnd". From the claw group onward every
            /// QuantitySpecifications value is given in millimetres.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_s, "LABEL_SER_0000007D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 46, IsLeading = false), QuantitySpecifications("1 in")]
            public Quantity UBranch_DC_s
            {
                get { return mConnection.UBranch_DC_s; }
                set
                {
                    if (mConnection.UBranch_DC_s == value) return;

                    mConnection.UBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_s)]
            public bool IsVisibleUBranch_DC_s { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_DC_s); } }


            /// <summary>
            /// Start of the claw group, indices 47 to 58. Angle, material, bolt and the orientation
            /// flag are plain strings or a bool; the rest are Quantity or int.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Angle, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ClawAngles", OrderIndex = 47, IsLeading = false)]
            public string UBranch_Claw_Angle
            {
                get { return mConnection.UBranch_Claw_Angle; }
                set
                {
                    if (mConnection.UBranch_Claw_Angle == value) return;

                    mConnection.UBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Angle)]
            public bool IsVisibleUBranch_Claw_Angle { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Angle); } }


            /// <summary>
            /// Uses the same label key, LABEL_SCR_0000002D, and the same Html topic,
            /// "MaterialAS-NZS", as UBranch_Splice_Material at index 59.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Material, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "MaterialAS-NZS", OrderIndex = 48, IsLeading = false)]
            public string UBranch_Claw_Material
            {
                get { return mConnection.UBranch_Claw_Material; }
                set
                {
                    if (mConnection.UBranch_Claw_Material == value) return;

                    mConnection.UBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Material)]
            public bool IsVisibleUBranch_Claw_Material { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Material); } }


            /// <summary>
            /// A bool pass-through. The early return means toggling to the value it already has
            /// raises nothing.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_LSOGus, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ClawAngles", OrderIndex = 49, IsLeading = false)]
            public bool UBranch_Claw_LSOGus
            {
                get { return mConnection.UBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.UBranch_Claw_LSOGus == value) return;

                    mConnection.UBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_LSOGus)]
            public bool IsVisibleUBranch_Claw_LSOGus { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_LSOGus); } }


            /// <summary>
            /// Shares label key LABEL_SCR_0000007F with UBranch_Splice_Bolts_bolt, but is grouped
            /// under "BoltsGroupAS" while the splice bolt uses "BoltsAS".
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 50, IsLeading = false)]
            public string UBranch_Claw_Bolts_bolt
            {
                get { return mConnection.UBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_bolt == value) return;

                    mConnection.UBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt); } }


            /// <summary>
            /// Uses label key LABEL_SER_00000073, the same key as UBranch_Splice_Bolts_ncol at
            /// index 61 rather than the splice row count, which uses LABEL_SER_00000074.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_nrow, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 51, IsLeading = false)]
            public int UBranch_Claw_Bolts_nrow
            {
                get { return mConnection.UBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_nrow == value) return;

                    mConnection.UBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_nrow)]
            public bool IsVisibleUBranch_Claw_Bolts_nrow { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_nrow); } }


            /// <summary>
            /// Specified as "100 mm". Its label key LABEL_CAR_0000001F is the only CAR-prefixed key
            /// in the zone other than the claw's Lev at index 57.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Gage, "LABEL_CAR_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 52, IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity UBranch_Claw_Gage
            {
                get { return mConnection.UBranch_Claw_Gage; }
                set
                {
                    if (mConnection.UBranch_Claw_Gage == value) return;

                    mConnection.UBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Gage)]
            public bool IsVisibleUBranch_Claw_Gage { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Gage); } }


            /// <summary>
            /// Uses label key LABEL_SER_00000075, the same key as UBranch_Splice_Bolts_spaH, while
            /// the splice spaV uses LABEL_SER_00000076.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_spaV, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 53, IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity UBranch_Claw_Bolts_spaV
            {
                get { return mConnection.UBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_spaV == value) return;

                    mConnection.UBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_spaV)]
            public bool IsVisibleUBranch_Claw_Bolts_spaV { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_spaV); } }


            /// <summary>
            /// Presents the enum field UBranch_Claw_Bolts_bolt_HT as an int so the editor can pair
            /// it with the dropdown list below, whose keys are these int values.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 54, IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum value returns its underlying number. For example, a
                // member whose underlying value is 2 is returned as 2 and matches the dropdown key
                // 2.
                get { return System.Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The guard compares underlying numbers, so picking the entry that is already
                    // selected does not write or notify.
                    if (((int)mConnection.UBranch_Claw_Bolts_bolt_HT) == value) return;

                    // A C# cast from int to an enum does not check that the number names a defined
                    // member, so whatever int arrives is stored as given. The dropdown itself
                    // offers only 0 to 3.
                    mConnection.UBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_HT)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_HT); } }

            /// <summary>
            /// Dropdown source for the hole type, tied to the value property by the same ID. It
            /// offers four entries with keys 0, 1, 2 and 3, each with a localized caption.
            /// </summary>
            [PropertyValues((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so a change made to one returned array
                    // does not carry over to the next read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }


            /// <summary>
            /// Same int-over-enum pattern as the hole type, here over
            /// SteelFrameConnectionElements.SlotDirection, under the shared "HoleSlotAllCodes" help
            /// topic.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 55, IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_VertSlot
            {
                // Returns the enum's underlying number, which the editor matches against the keys
                // 0 and 1 in the list below.
                get { return System.Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Compares the stored enum's number with the incoming int, so reselecting the
                    // current entry is a no-op.
                    if (((int)mConnection.UBranch_Claw_Bolts_bolt_VertSlot) == value) return;

                    // Casts the incoming int straight to SlotDirection without a range check and
                    // stores it.
                    mConnection.UBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// Two choices, keys 0 and 1, listed with key 0 first.
            /// </summary>
            [PropertyValues((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Rebuilt on each get, so captions come from AISCStrings at the moment of
                    // reading.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }



            /// <summary>
            /// "40 mm", the same specification as the claw Lev and both splice edge distances. The
            /// label key LABEL_SER_00000077 is shared with UBranch_Splice_Leh.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Leh, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 56, IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Leh
            {
                get { return mConnection.UBranch_Claw_Leh; }
                set
                {
                    if (mConnection.UBranch_Claw_Leh == value) return;

                    mConnection.UBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Leh)]
            public bool IsVisibleUBranch_Claw_Leh { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Leh); } }


            /// <summary>
            /// Claw Lev uses label key LABEL_CAR_00000020, while the splice Lev at index 66 uses
            /// LABEL_SER_00000078, so the two captions may differ.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Lev, "LABEL_CAR_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 57, IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Lev
            {
                get { return mConnection.UBranch_Claw_Lev; }
                set
                {
                    if (mConnection.UBranch_Claw_Lev == value) return;

                    mConnection.UBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Lev)]
            public bool IsVisibleUBranch_Claw_Lev { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Lev); } }


            /// <summary>
            /// Specified as "0.0 mm" under the "ConnEccCBB" topic. It is the last claw property, at
            /// index 58.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Ecc, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ConnEccCBB", OrderIndex = 58, IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Claw_Ecc
            {
                get { return mConnection.UBranch_Claw_Ecc; }
                set
                {
                    // Quantity equality decides whether an unchanged eccentricity is skipped. A
                    // value equal under Quantity's == is neither written nor notified.
                    if (mConnection.UBranch_Claw_Ecc == value) return;

                    mConnection.UBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Ecc)]
            public bool IsVisibleUBranch_Claw_Ecc { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Claw_Ecc); } }


            /// <summary>
            /// Start of the splice group, indices 59 to 67. Material shares its label key and topic
            /// with the claw material at index 48.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Material, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "MaterialAS-NZS", OrderIndex = 59, IsLeading = false)]
            public string UBranch_Splice_Material
            {
                get { return mConnection.UBranch_Splice_Material; }
                set
                {
                    if (mConnection.UBranch_Splice_Material == value) return;

                    mConnection.UBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Material)]
            public bool IsVisibleUBranch_Splice_Material { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Material); } }


            /// <summary>
            /// The only property in the zone with the Html topic "BoltsAS". The other bolt fields
            /// use "BoltsGroupAS".
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsAS", OrderIndex = 60, IsLeading = false)]
            public string UBranch_Splice_Bolts_bolt
            {
                get { return mConnection.UBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_Splice_Bolts_bolt == value) return;

                    mConnection.UBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_bolt)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_bolt); } }


            /// <summary>
            /// Column count for the splice bolts. It is an int stored as given; there is no range
            /// check at this level.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_ncol, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 61, IsLeading = false)]
            public int UBranch_Splice_Bolts_ncol
            {
                get { return mConnection.UBranch_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.UBranch_Splice_Bolts_ncol == value) return;

                    mConnection.UBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_ncol)]
            public bool IsVisibleUBranch_Splice_Bolts_ncol { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_ncol); } }


            /// <summary>
            /// Row count for the splice bolts, with label key LABEL_SER_00000074, one step after
            /// the column count's key.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_nrow, "LABEL_SER_00000074", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 62, IsLeading = false)]
            public int UBranch_Splice_Bolts_nrow
            {
                get { return mConnection.UBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.UBranch_Splice_Bolts_nrow == value) return;

                    mConnection.UBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_nrow)]
            public bool IsVisibleUBranch_Splice_Bolts_nrow { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_nrow); } }


            /// <summary>
            /// Horizontal spacing specified as "70 mm", the same as both vertical spacings in the
            /// claw and splice groups.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaH, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 63, IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaH
            {
                get { return mConnection.UBranch_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.UBranch_Splice_Bolts_spaH == value) return;

                    mConnection.UBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaH)]
            public bool IsVisibleUBranch_Splice_Bolts_spaH { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaH); } }


            /// <summary>
            /// Vertical spacing, also "70 mm". Its label key LABEL_SER_00000076 is the only one of
            /// the spacing keys not shared with the claw group.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaV, "LABEL_SER_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 64, IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaV
            {
                get { return mConnection.UBranch_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_Splice_Bolts_spaV == value) return;

                    mConnection.UBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaV)]
            public bool IsVisibleUBranch_Splice_Bolts_spaV { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Bolts_spaV); } }


            /// <summary>
            /// Splice Leh mirrors the claw Leh: the same "40 mm" specification and the same label
            /// key.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Leh, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 65, IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Leh
            {
                get { return mConnection.UBranch_Splice_Leh; }
                set
                {
                    if (mConnection.UBranch_Splice_Leh == value) return;

                    mConnection.UBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Leh)]
            public bool IsVisibleUBranch_Splice_Leh { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Leh); } }


            /// <summary>
            /// Splice Lev at index 66 uses LABEL_SER_00000078, unlike the claw Lev's CAR-prefixed
            /// key.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Lev, "LABEL_SER_00000078", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroupAS", OrderIndex = 66, IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Lev
            {
                get { return mConnection.UBranch_Splice_Lev; }
                set
                {
                    if (mConnection.UBranch_Splice_Lev == value) return;

                    mConnection.UBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Lev)]
            public bool IsVisibleUBranch_Splice_Lev { get { return mConnection.IsActive((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_Lev); } }


            /// <summary>
            /// Last property in the zone at index 67, under the "GussetSplices" topic and specified
            /// as "10 mm". Its label key LABEL_SCR_0000007B differs only in prefix from the heel
            /// length's LABEL_SER_0000007B.
            /// </summary>
            [Property((int)AISCConnectionDesign.Connections.GussetPlateTGB.ID.UBranch_Splice_t, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "GussetSplices", OrderIndex = 67, IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity UBranch_Splice_t
            {
                get { return mConnection.UBranch_Splice_t; }
                set
                {
                    // An unchanged thickness returns before any write, so no notification is
                    // raised.
                    if (mConnection.UBranch_Splice_t == value) return;

                    mConnection.UBranch_Splice_t = value;
                    // Notifies after the write, keeping the write-then-notify order used by every
                    // setter in this class.
                    NotifyPropertiesChanged();
                }
            }

            #endregion Properties
        }


        #endregion Region and Zone Inner Classes
    }
}
