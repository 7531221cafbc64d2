/*
 * Exposes brace inputs of a gusset connection to an attribute-driven property editor through zone
 * view models: the ULBrace inputs of Zone6 from rotation onward, the whole LLBrace zone in Zone7,
 * and the LRBrace fields of Zone8. Getters read straight from the IGPlateCBB connection, and
 * setters write back to it and then call NotifyPropertiesChanged so bound views refresh. Each
 * input shown pairs a Property attribute with a PropertyVisible getter under the same id, which
 * asks the connection's IsActive. Dropdown lists come from PropertyValues getters, and article
 * lists come from database-backed factories filtered by shape or material type.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Rotation of brace
            /// </summary>
            [PropertyValues((int)RK.ULBrace_Rotation)]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                // Builds a new five-entry array on every read, so two reads never share one
                // instance. Keys are BraceRotationAngle members cast to int and texts come from
                // NZSStrings, in a fixed order: ArbitraryRotation first, then Angle0, Angle90,
                // Angle180 and Angle270. The PropertyValues key RK.ULBrace_Rotation ties this list
                // to the rotation input that carries the same key.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.ArbitraryRotation, NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, NZSStrings.DROPDOWN_SER_00000013)
                    };
                }
            }

            /// <summary>
            /// Rotation of brace
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_Rotation)]
            public Boolean IsVisibleULBrace_Rotation
            {
                // Shown only while the connection reports RK.ULBrace_Rotation active; it uses the
                // same key as the list above, so the dropdown and its visibility flag refer to one
                // input.
                get
                {
                    // Zone6 passes RK members cast to int as keys, while Zone7 passes the literal
                    // ids 55 to 67; either way IsActive receives a plain integer.
                    return mConnection.IsActive((int)RK.ULBrace_Rotation);
                }
            }
            
            /// <summary>
            /// Rotation about OSL
            /// </summary>
            [Property((int)RK.ULBrace_OSL, "LABEL_SER_00000016", typeof(NZSStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public Boolean ULBrace_OSL
            {
                // Reads the flag straight from the connection with nothing cached here, so the
                // value always reflects the connection's current state.
                get
                {
                    return mConnection.ULBrace_OSL;
                }

                set
                {
                    // An equal value returns before the write, so writing back an unchanged value
                    // raises no change notification; every setter in this document follows this
                    // compare-then-write pattern.
                    if (mConnection.ULBrace_OSL == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_OSL = value;
                    // Raised only after the connection holds the new value, so handlers that
                    // re-read getters, including the IsVisible ones that ask IsActive, see the
                    // updated connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rotation about OSL
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_OSL)]
            public Boolean IsVisibleULBrace_OSL
            {
                get
                {
                    // Visibility follows the connection's IsActive result for RK.ULBrace_OSL at
                    // each read; this view model keeps no visibility state of its own.
                    return mConnection.IsActive((int)RK.ULBrace_OSL);
                }
            }
            
            /// <summary>
            /// About LSO grain
            /// </summary>
            [Property((int)RK.ULBrace_LSOG, "LABEL_SER_00000017", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public Boolean ULBrace_LSOG
            {
                get
                {
                    // Same label key, Html page and OrderIndex 5 as LLBrace_LSOG in Zone7; only
                    // the id and the connection property it forwards to differ.
                    return mConnection.ULBrace_LSOG;
                }

                set
                {
                    if (mConnection.ULBrace_LSOG == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Paired with ULBrace_LSOG through the shared RK.ULBrace_LSOG key, so the input hides
            /// whenever the connection reports that key inactive.
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_LSOG)]
            public Boolean IsVisibleULBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_LSOG);
                }
            }
            
            /// <summary>
            /// Whether the bracket is inverted             
            /// </summary>
            [Property((int)RK.ULBrace_Invert, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
            public Boolean ULBrace_Invert
            {
                // This input's Property attribute names no Html page, unlike the other ULBrace
                // inputs declared here; at OrderIndex 6 it is the last of them with IsLeading
                // true.
                get
                {
                    return mConnection.ULBrace_Invert;
                }

                set
                {
                    if (mConnection.ULBrace_Invert == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Tied to ULBrace_Invert by the shared RK.ULBrace_Invert key.
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_Invert)]
            public Boolean IsVisibleULBrace_Invert
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_Invert);
                }
            }
    
            
            /// <summary>
            /// Vertical distance between (connection) horizontal force and the splices of gusset 
            /// </summary>
            [Property((int)RK.ULBrace_dV, "LABEL_SER_00000019", typeof(NZSStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity ULBrace_dV
            {
                // OrderIndex 7 is the first ULBrace input here with IsLeading false, and every
                // later input in this zone keeps it false.
                get
                {
                    return mConnection.ULBrace_dV;
                }

                set
                {
                    // Compared with the == operator as Quantity defines it; when it reports equal,
                    // neither the connection nor the listeners are touched.
                    if (mConnection.ULBrace_dV == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Vertical distance between (connection) horizontal force and the splices of gusset 
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_dV)]
            public Boolean IsVisibleULBrace_dV
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_dV);
                }
            }
            
            /// <summary>
            /// Intersection point axial force of brace        
            /// </summary>
            [Property((int)RK.ULBrace_WP_x, "LABEL_SER_0000001A", typeof(NZSStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity ULBrace_WP_x
            {
                // WP_x and WP_y share the Html page BraceDisplAS but use separate label keys and
                // connection properties; each setter writes only its own property.
                get
                {
                    return mConnection.ULBrace_WP_x;
                }

                set
                {
                    if (mConnection.ULBrace_WP_x == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Intersection point axial force of brace         
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_WP_x)]
            public Boolean IsVisibleULBrace_WP_x
            {
                get
                {
                    // Visibility for WP_x is judged on its own key, so it can differ from WP_y's.
                    return mConnection.IsActive((int)RK.ULBrace_WP_x);
                }
            }
            
            /// <summary>
            /// Distance e : Eccentricity of gusset
            /// </summary>
            [Property((int)RK.ULBrace_WP_y, "LABEL_SER_0000001B", typeof(NZSStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity ULBrace_WP_y
            {
                get
                {
                    return mConnection.ULBrace_WP_y;
                }

                set
                {
                    if (mConnection.ULBrace_WP_y == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Distance e : Eccentricity of gusset
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_WP_y)]
            public Boolean IsVisibleULBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_WP_y);
                }
            }
            
            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property((int)RK.ULBrace_GussetPlate_Le, "LABEL_SER_0000001C", typeof(NZSStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_GussetPlate_Le
            {
                // Le, LeS and LeI share the Html page GussetLAS but differ in label keys and in
                // QuantitySpecifications: 25 mm here against 50 mm for LeS and LeI.
                get
                {
                    return mConnection.ULBrace_GussetPlate_Le;
                }

                set
                {
                    if (mConnection.ULBrace_GussetPlate_Le == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_GussetPlate_Le)]
            public Boolean IsVisibleULBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_GussetPlate_Le);
                }
            }
            
            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property((int)RK.ULBrace_GussetPlate_LeS, "LABEL_SER_0000001D", typeof(NZSStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeS
            {
                // OrderIndex 11; otherwise the same read and write pattern as Le, stored through
                // ULBrace_GussetPlate_LeS.
                get
                {
                    return mConnection.ULBrace_GussetPlate_LeS;
                }

                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeS == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_GussetPlate_LeS)]
            public Boolean IsVisibleULBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive((int)RK.ULBrace_GussetPlate_LeS);
                }
            }


            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property((int)RK.ULBrace_GussetPlate_LeI, "LABEL_SER_0000001E", typeof(NZSStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeI
            {
                // OrderIndex 12 makes LeI the highest index in this zone.
                get
                {
                    return mConnection.ULBrace_GussetPlate_LeI;
                }

                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeI == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible((int)RK.ULBrace_GussetPlate_LeI)]
            public Boolean IsVisibleULBrace_GussetPlate_LeI
            {
                get
                {
                    // Last visibility getter of the zone, keyed by RK.ULBrace_GussetPlate_LeI.
                    return mConnection.IsActive((int)RK.ULBrace_GussetPlate_LeI);
                }
            }
        }

        /// <summary>
        /// Two groups split the zone by index: 0 to 7 and 8 to 12, the same bounds as the
        /// OrderIndex values on the properties below. So Section through dV fall in the first
        /// group, and WP_x through LeI fall in the second.
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 8, 12)]
        private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection that every getter and setter forwards to and every IsActive check asks;
            /// readonly, so it is fixed once the constructor has run.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the filter lambdas can look up a section or material by key each time a list
            /// is filtered, not only at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built in the constructor; supplies the section list for
            /// LLBrace_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            /// <summary>
            /// Built in the constructor; supplies the material list for
            /// LLBrace_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

            /// <summary>
            /// Fields are assigned first because the factory calls read mDatabase.Sections and
            /// mDatabase.Materials at once. A null Database therefore throws NullReferenceException
            /// at that read, before either factory exists.
            /// </summary>
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter gets an item key and looks the section up in mDatabase.Sections for
                // each shape test. A section passes when its Shape is L, C, HSS_RECT, HSS_ROUND,
                // HSS, I, T or T2L; any other shape is left out of the list.
                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>
                (
                    mDatabase.Sections,
                    (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.L ||
                               mDatabase.Sections[Item].Shape == SectionShapes.C ||
                               mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT ||
                               mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND ||
                               mDatabase.Sections[Item].Shape == SectionShapes.HSS ||
                               mDatabase.Sections[Item].Shape == SectionShapes.I ||
                               mDatabase.Sections[Item].Shape == SectionShapes.T ||
                               mDatabase.Sections[Item].Shape == SectionShapes.T2L ||
                               mDatabase.Sections[Item].Shape == SectionShapes.I)
                );
           
                // Only materials whose MaterialType is Steel pass, so the brace material list
                // offers steel entries alone.
                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                (
                    mDatabase.Materials,
                    (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel)
                );
            }

            /// <summary>
            /// Returns True is any input is active in Zone
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // Ids 55 to 67 are the same keys used by the Property and PropertyVisible
                // attributes on this zone's thirteen inputs, so the zone reports data whenever any
                // one of them is active.
                Int32[] tHashIDs = new Int32[]
                {
                    55,
                    56,
                    57,
                    58,
                    59,
                    60,
                    61,
                    62,
                    63,
                    64,
                    65,
                    66,
                    67
                };
                
                // Stops at the first active id. For example, if only 62 is active, ids 55 to 61
                // are checked, 62 returns true, and 63 to 67 are never asked.
                foreach (var tHashID in tHashIDs)
                {
                    if (mConnection.IsActive(tHashID))
                    {
                        return (true);
                    }
                }
                // Reached only after all thirteen ids report inactive.
                return false;
            }

            /// <summary>
            /// Brace section
            /// </summary>
            [PropertyArticleItemsValues(55, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(String[] Criteria)
            {
                // A null Criteria asks the factory for the unfiltered collection.
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Section.CreateCollection();
                }
                // A single criterion is passed on alone. With two or more, only the first two are
                // used, so {"a", "b", "c"} calls CreateCollection("a", "b") and the third entry
                // has no effect.
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
                }
                
                return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Brace Material
            /// </summary>
            [PropertyArticleItemsValues(56, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(String[] Criteria)
            {
                // Same criteria handling as the section list: null gives the unfiltered steel
                // list, one entry filters by that entry, and two or more use the first two.
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Brace Section
            /// </summary>
            [Property(55, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "SectionNZS", IsLeading = true)]
            public String LLBrace_Section
            {
                get
                {
                    // Returns the stored section name; id 55 ties this property both to the
                    // article list above and to the visibility getter below.
                    return mConnection.LLBrace_Section;
                }

                set
                {
                    // String == compares content, so re-entering the same section name skips the
                    // write and the notification.
                    if (mConnection.LLBrace_Section == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Brace Section
            /// </summary>
            [PropertyVisible(55)]
            public Boolean IsVisibleLLBrace_Section
            {
                get
                {
                    // Literal 55 here must stay equal to the id in this property's Property
                    // attribute and in IsAnyDataActive, or visibility and zone activity stop
                    // matching the input.
                    return mConnection.IsActive(55);
                }
            }
            
            /// <summary>
            /// Brace Material
            /// </summary>
            [Property(56, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public String LLBrace_Material
            {
                // Stores whatever material name arrives; the list above offers only steel entries,
                // but this setter does no filtering of its own.
                get
                {
                    return mConnection.LLBrace_Material;
                }

                set
                {
                    if (mConnection.LLBrace_Material == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Brace Material
            /// </summary>
            [PropertyVisible(56)]
            public Boolean IsVisibleLLBrace_Material
            {
                get
                {
                    // Uses id 56, matching this property's Property attribute.
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// Slope angle in horizontal direction
            /// </summary>
            [Property(57, "LABEL_JOA_00000001", typeof(NZSStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public Double LLBrace_SlopeAngle
            {
                // Plain Double, with no QuantitySpecifications attribute, unlike the distance
                // inputs below.
                get
                {
                    return mConnection.LLBrace_SlopeAngle;
                }

                set
                {
                    // Double == is an exact comparison, so a value that differs in any digit
                    // counts as a change and notifies.
                    if (mConnection.LLBrace_SlopeAngle == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Slope angle in horizontal direction
            /// </summary>
            [PropertyVisible(57)]
            public Boolean IsVisibleLLBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            /// <summary>
            /// Rotation of lower left brace
            /// </summary>
            [Property(58, "LABEL_JOA_00000002", typeof(NZSStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
            public Int32 LLBrace_Rotation
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying integer, the same number used
                    // as a key in LLBrace_RotationList, so the editor can match the current value
                    // to a list entry.
                    return Convert.ToInt32(mConnection.LLBrace_Rotation);
                }

                set
                {
                    // Compared in integer form before converting back; the cast to
                    // BraceRotationAngle keeps whatever integer arrives, and the list below
                    // supplies the values the editor offers.
                    if ((Int32)mConnection.LLBrace_Rotation == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rotation of lower left brace
            /// </summary>
            [PropertyValues(58)]
            public DisplayedKeyValuePair<Int32>[] LLBrace_RotationList
            {
                get
                {
                    // Same five keys, texts and order as ULBrace_RotationList in Zone6, built
                    // fresh on each read.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>((Int32)BraceRotationAngle.ArbitraryRotation, NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<Int32>((Int32)BraceRotationAngle.Angle0, NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<Int32>((Int32)BraceRotationAngle.Angle90, NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<Int32>((Int32)BraceRotationAngle.Angle180, NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<Int32>((Int32)BraceRotationAngle.Angle270, NZSStrings.DROPDOWN_SER_00000013)
                    };
                }
            }

            /// <summary>
            /// Rotation of lower left brace
            /// </summary>
            [PropertyVisible(58)]
            public Boolean IsVisibleLLBrace_Rotation
            {
                get
                {
                    // Id 58 also keys the PropertyValues list above, so the dropdown and its
                    // visibility belong to one input.
                    return mConnection.IsActive(58);
                }
            }

            /// <summary>
            /// Rotation about OSL
            /// </summary>
            [Property(59, "LABEL_SER_00000016", typeof(NZSStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
            public Boolean LLBrace_OSL
            {
                // Uses the same label key, Html page BraceOrientEN and OrderIndex 4 as ULBrace_OSL
                // in Zone6.
                get
                {
                    return mConnection.LLBrace_OSL;
                }

                set
                {
                    if (mConnection.LLBrace_OSL == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rotation about OSL
            /// </summary>
            [PropertyVisible(59)]
            public Boolean IsVisibleLLBrace_OSL
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            /// <summary>
            /// About LSO grain
            /// </summary>
            [Property(60, "LABEL_SER_00000017", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public Boolean LLBrace_LSOG
            {
                get
                {
                    return mConnection.LLBrace_LSOG;
                }

                set
                {
                    if (mConnection.LLBrace_LSOG == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with LLBrace_LSOG through id 60.
            /// </summary>
            [PropertyVisible(60)]
            public Boolean IsVisibleLLBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            /// <summary>
            /// Whether the bracket is inverted             
            /// </summary>
            [Property(61, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
            public Boolean LLBrace_Invert
            {
                // This input's Property attribute names no Html page, unlike the other inputs in
                // this zone; OrderIndex 6 is the last with IsLeading true.
                get
                {
                    return mConnection.LLBrace_Invert;
                }

                set
                {
                    if (mConnection.LLBrace_Invert == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public Boolean IsVisibleLLBrace_Invert
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }


            /// <summary>
            /// Vertical distance between (connection) horizontal force and the splices of gusset 
            /// </summary>
            [Property(62, "LABEL_SER_00000019", typeof(NZSStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity LLBrace_dV
            {
                // OrderIndex 7 closes the first PropertyGroup (0 to 7) and is the first input here
                // with IsLeading false.
                get
                {
                    return mConnection.LLBrace_dV;
                }

                set
                {
                    // Compared with Quantity's == operator; when it reports equal, the write and
                    // the notification are skipped.
                    if (mConnection.LLBrace_dV == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Vertical distance between (connection) horizontal force and the splices of gusset 
            /// </summary>
            [PropertyVisible(62)]
            public Boolean IsVisibleLLBrace_dV
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }

            /// <summary>
            /// Intersection point axial force of brace        
            /// </summary>
            [Property(63, "LABEL_SER_0000001A", typeof(NZSStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_x
            {
                // OrderIndex 8 opens the second PropertyGroup (8 to 12); this input shares the
                // Html page BraceDisplAS with LLBrace_WP_y.
                get
                {
                    return mConnection.LLBrace_WP_x;
                }

                set
                {
                    if (mConnection.LLBrace_WP_x == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Intersection point axial force of brace         
            /// </summary>
            [PropertyVisible(63)]
            public Boolean IsVisibleLLBrace_WP_x
            {
                get
                {
                    return mConnection.IsActive(63);
                }
            }

            /// <summary>
            /// Distance e : Eccentricity of gusset
            /// </summary>
            [Property(64, "LABEL_SER_0000001B", typeof(NZSStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_y
            {
                // Reads and writes only LLBrace_WP_y; WP_x is a separate connection property with
                // its own id, 63.
                get
                {
                    return mConnection.LLBrace_WP_y;
                }

                set
                {
                    if (mConnection.LLBrace_WP_y == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance e : Eccentricity of gusset
            /// </summary>
            [PropertyVisible(64)]
            public Boolean IsVisibleLLBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property(65, "LABEL_SER_0000001C", typeof(NZSStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_GussetPlate_Le
            {
                // First of three GussetLAS inputs; its QuantitySpecifications is 25 mm, against 50
                // mm for LeS and LeI.
                get
                {
                    return mConnection.LLBrace_GussetPlate_Le;
                }

                set
                {
                    if (mConnection.LLBrace_GussetPlate_Le == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible(65)]
            public Boolean IsVisibleLLBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property(66, "LABEL_SER_0000001D", typeof(NZSStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeS
            {
                // OrderIndex 11; same pattern as Le, stored through LLBrace_GussetPlate_LeS under
                // id 66.
                get
                {
                    return mConnection.LLBrace_GussetPlate_LeS;
                }

                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeS == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible(66)]
            public Boolean IsVisibleLLBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }


            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [Property(67, "LABEL_SER_0000001E", typeof(NZSStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeI
            {
                // OrderIndex 12, the upper bound of the second PropertyGroup, so this is the last
                // input of the zone.
                get
                {
                    return mConnection.LLBrace_GussetPlate_LeI;
                }

                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeI == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Distance Le : Distance lh from the intersection of the axial forces to the toe of gusset
            /// </summary>
            [PropertyVisible(67)]
            public Boolean IsVisibleLLBrace_GussetPlate_LeI
            {
                get
                {
                    // Id 67 is the last entry of the IsAnyDataActive list, matching this input.
                    return mConnection.IsActive(67);
                }
            }

        }

        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 7)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 8, 12)]
        private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Named like Zone7's fields, for the LRBrace inputs; being readonly, mConnection and
            /// mDatabase can be assigned only in a constructor or field initializer of Zone8.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Unlike the two readonly fields above, these factory fields can be reassigned after
            /// construction.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;
        }
    }
}
