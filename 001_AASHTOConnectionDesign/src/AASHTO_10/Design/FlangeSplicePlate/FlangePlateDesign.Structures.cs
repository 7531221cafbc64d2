/*
 * Declares the nested row and value types that the flange splice plate design works with: two
 * per-load result rows for the strength and service checks, per-flange rows for design and fatigue
 * values, two force holders, and two small enums. In the four load-detail structs, every public
 * property carries a DataTableColumn attribute whose first argument is the column position and
 * whose second is the header, so each property is paired with one report column. None of these
 * types computes anything. Getters and setters only read and write storage, so combined, total and
 * maximum values must be set by whoever fills a row. All of them are structs, so a row read out of
 * a collection or passed by value is a copy, and setting its properties leaves the stored original
 * unchanged.
 */
using System;
using System.Windows;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using AASHTOConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        private partial struct StrengthLoadDetailsLRFD8
        {
            #region Columns

            /// <summary>
            /// Column 0. The same LoadID header sits at position 0 in all four load-detail structs.
            /// </summary>
            [DataTableColumn(0, "Load ID", typeof(Int32))]
            public Int32 LoadID
            {
                get
                {
                    return mLoadID;
                }
                set
                {
                    mLoadID = value;
                }
            }

            /// <summary>
            /// The header is given as the key REPORT_SCR_00000323 with AASHTOStrings in the third
            /// argument, where the other columns give the value's type. The property itself is
            /// still a plain string.
            /// </summary>
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get
                {
                    return mDescription;
                }
                set
                {
                    mDescription = value;
                }
            }

            /// <summary>
            /// Positive and negative flexure are kept in separate, independently set columns
            /// throughout this row (DistA, Mu, Mf, Mw, Aw and Hw). Assigning one sign never touches
            /// the other.
            /// </summary>
            [DataTableColumn(2, "Positive A distance", typeof(Double))]
            public Double DistAPos
            {
                get
                {
                    return mDistAPos;
                }
                set
                {
                    mDistAPos = value;
                }
            }

            [DataTableColumn(3, "Negative A distance", typeof(Double))]
            public Double DistANeg
            {
                get
                {
                    return mDistANeg;
                }
                set
                {
                    mDistANeg = value;
                }
            }

            /// <summary>
            /// Effective areas are stored per flange. This struct never combines AeTop and AeBottom
            /// into a single value.
            /// </summary>
            [DataTableColumn(4, "Top Effective Area", typeof(Double))]
            public Double AeTop
            {
                get
                {
                    return mAeTop;
                }
                set
                {
                    mAeTop = value;
                }
            }

            [DataTableColumn(5, "Bottom Effective Area", typeof(Double))]
            public Double AeBottom
            {
                get
                {
                    return mAeBottom;
                }
                set
                {
                    mAeBottom = value;
                }
            }

            /// <summary>
            /// PfyTop, PfyBottom and Pfy are three separate fields. After setting PfyTop = 500 and
            /// PfyBottom = 450, Pfy still holds whatever it held before (0 on a default row) until
            /// it is assigned explicitly.
            /// </summary>
            [DataTableColumn(6, "Yield Flange Resistance Top", typeof(Double))]
            public Double PfyTop
            {
                get
                {
                    return mPfyTop;
                }
                set
                {
                    mPfyTop = value;
                }
            }

            [DataTableColumn(7, "Yield Flange Resistance Bottom", typeof(Double))]
            public Double PfyBottom
            {
                get
                {
                    return mPfyBottom;
                }
                set
                {
                    mPfyBottom = value;
                }
            }

            [DataTableColumn(8, "Yield Flange Resistance", typeof(Double))]
            public Double Pfy
            {
                get
                {
                    return mPfy;
                }
                set
                {
                    mPfy = value;
                }
            }

            /// <summary>
            /// Demand columns (Mu) and capacity columns (Mf) sit next to each other for each sign
            /// of flexure. The row stores both and makes no comparison between them.
            /// </summary>
            [DataTableColumn(9, "Positive Ultimate Moment", typeof(Double))]
            public Double Mu_pos
            {
                get
                {
                    return mMu_pos;
                }
                set
                {
                    mMu_pos = value;
                }
            }

            [DataTableColumn(10, "Negative Ultimate Moment", typeof(Double))]
            public Double Mu_neg
            {
                get
                {
                    return mMu_neg;
                }
                set
                {
                    mMu_neg = value;
                }
            }

            [DataTableColumn(11, "Positive Moment Capacity", typeof(Double))]
            public Double Mf_pos
            {
                get
                {
                    return mMf_pos;
                }
                set
                {
                    mMf_pos = value;
                }
            }

            [DataTableColumn(12, "Negative Moment Capacity", typeof(Double))]
            public Double Mf_neg
            {
                get
                {
                    return mMf_neg;
                }
                set
                {
                    mMf_neg = value;
                }
            }

            /// <summary>
            /// Top, bottom and combined nominal bolt shear columns follow the same pattern as Pfy:
            /// each is written on its own, and the combined value is not derived from the other two
            /// here.
            /// </summary>
            [DataTableColumn(13, "Top Bolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistanceTop
            {
                get
                {
                    return mRn_BoltShearResistanceTop;
                }
                set
                {
                    mRn_BoltShearResistanceTop = value;
                }
            }

            [DataTableColumn(14, "Bottom Bolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistanceBottom
            {
                get
                {
                    return mRn_BoltShearResistanceBottom;
                }
                set
                {
                    mRn_BoltShearResistanceBottom = value;
                }
            }

            [DataTableColumn(15, "Bolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistance
            {
                get
                {
                    return mRn_BoltShearResistance;
                }
                set
                {
                    mRn_BoltShearResistance = value;
                }
            }

            /// <summary>
            /// The factored values (Rr) are set separately from the nominal ones (Rn). No
            /// resistance factor is applied inside this struct, so an Rr column stays unchanged
            /// when the matching Rn column changes.
            /// </summary>
            [DataTableColumn(16, "Top Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistanceTop
            {
                get
                {
                    return mRr_BoltShearResistanceTop;
                }
                set
                {
                    mRr_BoltShearResistanceTop = value;
                }
            }

            [DataTableColumn(17, "Bottom Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistanceBottom
            {
                get
                {
                    return mRr_BoltShearResistanceBottom;
                }
                set
                {
                    mRr_BoltShearResistanceBottom = value;
                }
            }

            [DataTableColumn(18, "Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistance
            {
                get
                {
                    return mRr_BoltShearResistance;
                }
                set
                {
                    mRr_BoltShearResistance = value;
                }
            }

            /// <summary>
            /// The Mw, Aw and Hw pairs occupy columns 19 to 24 in this row. The service row places
            /// Aw before the other pairs, at columns 2 and 3, so the same property name has a
            /// different position in the two tables.
            /// </summary>
            [DataTableColumn(19, "Positive Mw", typeof(Double))]
            public Double Mw_pos
            {
                get
                {
                    return mMw_pos;
                }
                set
                {
                    mMw_pos = value;
                }
            }

            [DataTableColumn(20, "Negative Mw", typeof(Double))]
            public Double Mw_neg
            {
                get
                {
                    return mMw_neg;
                }
                set
                {
                    mMw_neg = value;
                }
            }

            [DataTableColumn(21, "Positive Aw", typeof(Double))]
            public Double Aw_pos
            {
                get
                {
                    return mAw_pos;
                }
                set
                {
                    mAw_pos = value;
                }
            }

            [DataTableColumn(22, "Negative Aw", typeof(Double))]
            public Double Aw_neg
            {
                get
                {
                    return mAw_neg;
                }
                set
                {
                    mAw_neg = value;
                }
            }

            [DataTableColumn(23, "Positive Hw", typeof(Double))]
            public Double Hw_pos
            {
                get
                {
                    return mHw_pos;
                }
                set
                {
                    mHw_pos = value;
                }
            }

            [DataTableColumn(24, "Negative Hw", typeof(Double))]
            public Double Hw_neg
            {
                get
                {
                    return mHw_neg;
                }
                set
                {
                    mHw_neg = value;
                }
            }

            /// <summary>
            /// Hw_max is its own column. This struct does not compute it from Hw_pos and Hw_neg, so
            /// the filler must keep it consistent with them.
            /// </summary>
            [DataTableColumn(25, "Maxim Hw", typeof(Double))]
            public Double Hw_max
            {
                get
                {
                    return mHw_max;
                }
                set
                {
                    mHw_max = value;
                }
            }

            /// <summary>
            /// TInner and TOuter have no flange qualifier, while the four columns that follow split
            /// the same quantities into top and bottom. All six columns are stored independently.
            /// </summary>
            [DataTableColumn(26, "T Inner", typeof(Double))]
            public Double TInner
            {
                get
                {
                    return mTInner;
                }
                set
                {
                    mTInner = value;
                }
            }

            [DataTableColumn(27, "T Outer", typeof(Double))]
            public Double TOuter
            {
                get
                {
                    return mTOuter;
                }
                set
                {
                    mTOuter = value;
                }
            }

            [DataTableColumn(28, "T Inner Top", typeof(Double))]
            public Double TInnerTop
            {
                get
                {
                    return mTInnerTop;
                }
                set
                {
                    mTInnerTop = value;
                }
            }

            [DataTableColumn(29, "T Outer Top", typeof(Double))]
            public Double TOuterTop
            {
                get
                {
                    return mTOuterTop;
                }
                set
                {
                    mTOuterTop = value;
                }
            }

            [DataTableColumn(30, "T Inner Bottom", typeof(Double))]
            public Double TInnerBot
            {
                get
                {
                    return mTInnerBot;
                }
                set
                {
                    mTInnerBot = value;
                }
            }

            [DataTableColumn(31, "T Outer Bottom", typeof(Double))]
            public Double TOuterBot
            {
                get
                {
                    return mTOuterBot;
                }
                set
                {
                    mTOuterBot = value;
                }
            }

            /// <summary>
            /// Per-flange Fyf columns. The strength row has no single combined Fyf column, unlike
            /// the service row, which has one at column 8.
            /// </summary>
            [DataTableColumn(32, "Fyf Top Flange", typeof(Double))]
            public Double FyfTop
            {
                get
                {
                    return mFyfTop;
                }
                set
                {
                    mFyfTop = value;
                }
            }


            [DataTableColumn(33, "Fyf Bottom Flange", typeof(Double))]
            public Double FyfBot
            {
                get
                {
                    return mFyfBot;
                }
                set
                {
                    mFyfBot = value;
                }
            }


            /// <summary>
            /// Totals of the factored bolt shear resistance for each flange. These are stored
            /// values, not sums computed from other columns in this row.
            /// </summary>
            [DataTableColumn(34, "Total RrBoltShearResistance TOP Flange", typeof(Double))]
            public Double TotalRr_BoltShearResistanceTop
            {
                get
                {
                    return mTotalRr_BoltShearResistanceTop;
                }
                set
                {
                    mTotalRr_BoltShearResistanceTop = value;
                }
            }


            [DataTableColumn(35, "Total RrBoltShearResistance BOTTOM Flange", typeof(Double))]
            public Double TotalRr_BoltShearResistanceBottom
            {
                get
                {
                    return mTotalRr_BoltShearResistanceBottom;
                }
                set
                {
                    mTotalRr_BoltShearResistanceBottom = value;
                }
            }


            /// <summary>
            /// From here the columns are auto-properties with implicit storage, so they have no
            /// m-prefixed field to assign.
            /// </summary>
            [DataTableColumn(36, "Vsv Left Tub Member", typeof(Double))]
            public double Vsv_LeftMemberTUB { get; set; }

            [DataTableColumn(37, "Vsv Right Tub Member", typeof(Double))]
            public double Vsv_RightMemberTUB { get; set; }

            [DataTableColumn(38, "Vsv TUB", typeof(Double))]
            public double Vsv { get; set; }

            /// <summary>
            /// Stored only as a flag alongside the Vsv columns above. Nothing in this struct links
            /// the flag to whether the Vsv values are set.
            /// </summary>
            [DataTableColumn(39, "Is TUB Girder", typeof(Boolean))]
            public Boolean IsTubGirder { get; set; }


            #endregion
        }


        /// <summary>
        /// One row of service-check results per load. All columns are auto-properties, and their
        /// positions run 0 through 46. Where a property name also appears in the strength row, its
        /// position usually differs; for example, DistAPos is column 2 there and column 4 here.
        /// </summary>
        private struct ServiceLoadDetailsLRFD8
        {
            #region Columns

            [DataTableColumn(0, "Load ID", typeof(Int32))]
            public Int32 LoadID { get; set; }

            /// <summary>
            /// The same key-based header as the strength row's Description column, again with
            /// AASHTOStrings in place of a value type.
            /// </summary>
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description { get; set; }

            [DataTableColumn(2, "Positive Aw", typeof(Double))]
            public Double Aw_pos { get; set; }

            [DataTableColumn(3, "Negative Aw", typeof(Double))]
            public Double Aw_neg { get; set; }


            [DataTableColumn(4, "Positive A distance", typeof(Double))]
            public Double DistAPos { get; set; }

            [DataTableColumn(5, "Negative A distance", typeof(Double))]
            public Double DistANeg { get; set; }

            [DataTableColumn(6, "Top Effective Area", typeof(Double))]
            public Double AeTop { get; set; }

            [DataTableColumn(7, "Bottom Effective Area", typeof(Double))]
            public Double AeBottom { get; set; }

            /// <summary>
            /// A single Fyf column, separate from FyfTop and FyfBot at columns 37 and 38. The three
            /// are independent, so setting the per-flange values does not fill this one.
            /// </summary>
            [DataTableColumn(8, "Yield Strength", typeof(Double))]
            public Double Fyf { get; set; }

            [DataTableColumn(9, "Yield Flange Resistance Top", typeof(Double))]
            public Double PfyTop { get; set; }

            [DataTableColumn(10, "Yield Flange Resistance Bottom", typeof(Double))]
            public Double PfyBottom { get; set; }

            [DataTableColumn(11, "Yield Flange Resistance", typeof(Double))]
            public Double Pfy { get; set; }

            /// <summary>
            /// Per-flange slip values sit beside per-flange Pt values. The total slip columns at 41
            /// and 42 are separate fields and are not summed from these.
            /// </summary>
            [DataTableColumn(12, "Top Slip Bearing Resistance", typeof(Double))]
            public Double Rn_SlipResBoltTop { get; set; }

            [DataTableColumn(13, "Bottom Slip Bearing Resistance", typeof(Double))]
            public Double Rn_SlipResBoltBottom { get; set; }

            [DataTableColumn(14, "Pt TOP", typeof(Double))]
            public Double Pt_TOP { get; set; }

            [DataTableColumn(15, "Pt BOTTOM", typeof(Double))]
            public Double Pt_BOT { get; set; }

            [DataTableColumn(16, "Positive Ultimate Moment", typeof(Double))]
            public Double Mu_pos { get; set; }

            [DataTableColumn(17, "Negative Ultimate Moment", typeof(Double))]
            public Double Mu_neg { get; set; }

            [DataTableColumn(18, "Positive Moment Capacity", typeof(Double))]
            public Double Mf_pos { get; set; }

            [DataTableColumn(19, "Negative Moment Capacity", typeof(Double))]
            public Double Mf_neg { get; set; }

            /// <summary>
            /// Nominal and factored bolt shear columns mirror the strength row's, but at positions
            /// 20 to 25 instead of 13 to 18.
            /// </summary>
            [DataTableColumn(20, "TopBolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistanceTop { get; set; }

            [DataTableColumn(21, "Bottom Bolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistanceBottom { get; set; }

            [DataTableColumn(22, "Bolt Shear Resistance", typeof(Double))]
            public Double Rn_BoltShearResistance { get; set; }

            [DataTableColumn(23, "Top Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistanceTop { get; set; }

            [DataTableColumn(24, "Bottom Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistanceBottom { get; set; }

            [DataTableColumn(25, "Factored Bolt Shear Resistance", typeof(Double))]
            public Double Rr_BoltShearResistance { get; set; }

            [DataTableColumn(26, "Positive Mw", typeof(Double))]
            public Double Mw_pos { get; set; }

            [DataTableColumn(27, "Negative Mw", typeof(Double))]
            public Double Mw_neg { get; set; }

            [DataTableColumn(28, "Positive Hw", typeof(Double))]
            public Double Hw_pos { get; set; }

            [DataTableColumn(29, "Negative Hw", typeof(Double))]
            public Double Hw_neg { get; set; }

            /// <summary>
            /// This header is spelled exactly like the strength row's Hw_max header, "Maxim Hw",
            /// unlike the Vsv headers further down, whose wording differs between the two rows.
            /// </summary>
            [DataTableColumn(30, "Maxim Hw", typeof(Double))]
            public Double Hw_max { get; set; }

            [DataTableColumn(31, "T Inner", typeof(Double))]
            public Double TInner { get; set; }

            [DataTableColumn(32, "T Outer", typeof(Double))]
            public Double TOuter { get; set; }

            [DataTableColumn(33, "T Inner Top", typeof(Double))]
            public Double TInnerTop { get; set; }

            [DataTableColumn(34, "T Outer Top", typeof(Double))]
            public Double TOuterTop { get; set; }

            [DataTableColumn(35, "T Inner Bottom", typeof(Double))]
            public Double TInnerBot { get; set; }

            [DataTableColumn(36, "T Outer Bottom", typeof(Double))]
            public Double TOuterBot { get; set; }

            [DataTableColumn(37, "Yield Strength Top Flange", typeof(Double))]
            public Double FyfTop { get; set; }

            [DataTableColumn(38, "Yield Strength Bottom Flange", typeof(Double))]
            public Double FyfBot { get; set; }

            [DataTableColumn(39, "Total RrBoltShearResistance TOP Flange", typeof(Double))]
            public Double TotalRr_BoltShearResistanceTop { get; set; }

            [DataTableColumn(40, "Total RrBoltShearResistance BOTTOM Flange", typeof(Double))]
            public Double TotalRr_BoltShearResistanceBottom { get; set; }

            /// <summary>
            /// Total nominal slip resistance per flange. The strength row has no counterpart for
            /// these two columns.
            /// </summary>
            [DataTableColumn(41, "Total Rn BoltSlipResistance TOP Flange", typeof(Double))]
            public Double TotalRn_BoltSlipResistanceTop { get; set; }

            [DataTableColumn(42, "Total Rn BoltSlipResistance BOTTOM Flange", typeof(Double))]
            public Double TotalRn_BoltSlipResistanceBottom { get; set; }


            /// <summary>
            /// The headers here word the left and right tub members differently from the strength
            /// row's columns 36 and 37, although the property names are identical.
            /// </summary>
            [DataTableColumn(43, "Vsv TUB Left Member", typeof(Double))]
            public double Vsv_LeftMemberTUB { get; set; }

            [DataTableColumn(44, "Vsv TUB Right Member", typeof(Double))]
            public double Vsv_RightMemberTUB { get; set; }

            [DataTableColumn(45, "Vsv TUB", typeof(Double))]
            public double Vsv { get; set; }

            [DataTableColumn(46, "Is TUB Girder", typeof(Boolean))]
            public Boolean IsTubGirder { get; set; }
            #endregion
        }


        /// <summary>
        /// One design row per load, flexure sign and flange location. Unlike the two LRFD8 rows,
        /// each column declares its own private field next to its property, and the constructor
        /// below fills all of them at once.
        /// </summary>
        private struct DesignLoadDetails
        {

            /// <summary>
            /// The parameters follow column order 0 through 15. Watch fcf and Fcf, which differ
            /// only in case: fcf goes to FlangeStress (column 5) and Fcf goes to Fcf (column 8). Ae
            /// feeds EffectiveArea, CF feeds ControllingFlange and MLAT feeds MLateral.
            /// </summary>
            public DesignLoadDetails(Int32 ID, string descr, Boolean positive, Boolean left, Boolean top, Double fcf, Double Rh, Double alpha, Double Fcf, Double Ae, Double Pcf, Int32 CF, Double MLAT, Double PcfOuter, Double PcfInner, bool isSectionCompositeInLLCombination)
            {
                // All sixteen fields are assigned in this constructor. A field added to the struct
                // needs an assignment here as well, or the constructor leaves it unset.
                mLoadID = ID;
                mDescription = descr;
                mLeft = left;
                mTop = top;
                mfcf = fcf;
                mRh = Rh;
                mAlpha = alpha;
                mFcf = Fcf;
                mEffectiveArea = Ae;
                mPcf = Pcf;
                // The positive flag is stored in mPositive and is read back through the
                // TypeOfFlexure property, not through a property named Positive.
                mPositive = positive;
                mControllingFlange = CF;
                mMLAT = MLAT;
                mPcfOuter = PcfOuter;
                mPcfInner = PcfInner;
                mIsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
            }

            #region Columns
            private Int32 mLoadID;
            [DataTableColumn(0, "Load ID", typeof(Int32))]
            public Int32 LoadID
            {
                get
                {
                    return mLoadID;
                }
                set
                {
                    mLoadID = value;
                }
            }
            private string mDescription;
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get
                {
                    return mDescription;
                }
                set
                {
                    mDescription = value;
                }
            }

            /// <summary>
            /// The header reads "Type Of Flexure", but the value is a Boolean. It holds the
            /// constructor's positive argument, so true marks the positive case.
            /// </summary>
            private Boolean mPositive;
            [DataTableColumn(2, "Type Of Flexure", typeof(Boolean))]
            public Boolean TypeOfFlexure
            {
                get
                {
                    return mPositive;
                }
                set
                {
                    mPositive = value;
                }
            }


            private Boolean mLeft;
            [DataTableColumn(3, "Left", typeof(Boolean))]
            public Boolean Left
            {
                get
                {
                    return mLeft;
                }
                set
                {
                    mLeft = value;
                }
            }

            /// <summary>
            /// The header reads "Flange Location" while the value is a Boolean. It holds the
            /// constructor's top argument.
            /// </summary>
            private Boolean mTop;
            [DataTableColumn(4, "Flange Location", typeof(Boolean))]
            public Boolean Top
            {
                get
                {
                    return mTop;
                }
                set
                {
                    mTop = value;
                }
            }

            /// <summary>
            /// mfcf and mFcf further down are different fields that differ only in case. This one
            /// backs FlangeStress.
            /// </summary>
            private Double mfcf;
            [DataTableColumn(5, "Flange Stress", typeof(Double))]
            public Double FlangeStress
            {
                get
                {
                    return mfcf;
                }
                set
                {
                    mfcf = value;
                }
            }


            private Double mRh;
            [DataTableColumn(6, "Rh", typeof(Double))]
            public Double Rh
            {
                get
                {
                    return mRh;
                }
                set
                {
                    mRh = value;
                }
            }

            private Double mAlpha;
            [DataTableColumn(7, "Alpha", typeof(Double))]
            public Double Alpha
            {
                get
                {
                    return mAlpha;
                }
                set
                {
                    mAlpha = value;
                }
            }

            private Double mFcf;
            [DataTableColumn(8, "Fcf", typeof(Double))]
            public Double Fcf
            {
                get
                {
                    return mFcf;
                }
                set
                {
                    mFcf = value;
                }
            }

            private Double mEffectiveArea;
            [DataTableColumn(9, "Effective Area", typeof(Double))]
            public Double EffectiveArea
            {
                get
                {
                    return mEffectiveArea;
                }
                set
                {
                    mEffectiveArea = value;
                }
            }

            private Double mPcf;
            [DataTableColumn(10, "Pcf", typeof(Double))]
            public Double Pcf
            {
                get
                {
                    return mPcf;
                }
                set
                {
                    mPcf = value;
                }
            }

            /// <summary>
            /// Kept as a plain integer code. The struct neither checks its range nor maps it to a
            /// flange.
            /// </summary>
            private Int32 mControllingFlange;
            [DataTableColumn(11, "Controlling Flange", typeof(Int32))]
            public Int32 ControllingFlange
            {
                get
                {
                    return mControllingFlange;
                }
                set
                {
                    mControllingFlange = value;
                }
            }

            private double mMLAT;
            [DataTableColumn(12, "M Lateral", typeof(Double))]
            public double MLateral
            {
                get
                {
                    return mMLAT;
                }
                set
                {
                    mMLAT = value;
                }
            }

            /// <summary>
            /// PcfOuter and PcfInner sit next to the single Pcf column at position 10. All three
            /// are stored as passed in, and none of them is derived from the others.
            /// </summary>
            private Double mPcfOuter;
            [DataTableColumn(13, "Pcf Outer", typeof(Double))]
            public Double PcfOuter
            {
                get
                {
                    return mPcfOuter;
                }
                set
                {
                    mPcfOuter = value;
                }
            }

            private Double mPcfInner;
            [DataTableColumn(14, "Pcf Inner", typeof(Double))]
            public Double PcfInner
            {
                get
                {
                    return mPcfInner;
                }
                set
                {
                    mPcfInner = value;
                }
            }

            private bool mIsSectionCompositeInLLCombination;
            [DataTableColumn(15, "is Section Composite in LL Combination", typeof(Boolean))]
            public Boolean IsSectionCompositeInLLCombination
            {
                get
                {
                    return mIsSectionCompositeInLLCombination;
                }
                set
                {
                    mIsSectionCompositeInLLCombination = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// One fatigue row per load and flange. Flange stress and lateral moment are kept
        /// separately for positive and negative live load, next to delta columns. The struct does
        /// not compute any delta from the positive and negative values.
        /// </summary>
        private struct FatigueLoadDetails
        {
            /// <summary>
            /// The parameter order differs from the column order for the inner and outer deltas.
            /// DeltaPcfOuter comes before DeltaPcfInner here, while column 6 is Inner and column 7
            /// is Outer, so a positional call has to follow the parameter list, not the table.
            /// </summary>
            public FatigueLoadDetails(Int32 ID, string descr, Boolean top, Double fcfPos, Double fcfNeg, Double DeltaPcf, Double DeltaPcfOuter, Double DeltaPcfInner, Double MLATPos, Double MLATNeg, Int32 DeltaMLAT)
            {
                // Each of the eleven fields is assigned here, in the same way as in the design
                // row's constructor.
                mLoadID = ID;
                mDescription = descr;
                mTop = top;
                mfcfPos = fcfPos;
                mfcfNeg = fcfNeg;
                mDeltaPcf = DeltaPcf;
                mDeltaPcfOuter = DeltaPcfOuter;
                mDeltaPcfInner = DeltaPcfInner;
                mMLATPos = MLATPos;
                mMLATNeg = MLATNeg;
                mDeltaMLAT = DeltaMLAT;
            }

            #region Columns
            private Int32 mLoadID;
            [DataTableColumn(0, "Load ID", typeof(Int32))]
            public Int32 LoadID
            {
                get
                {
                    return mLoadID;
                }
                set
                {
                    mLoadID = value;
                }
            }
            private string mDescription;
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get
                {
                    return mDescription;
                }
                set
                {
                    mDescription = value;
                }
            }

            private Boolean mTop;
            [DataTableColumn(2, "Flange Location", typeof(Boolean))]
            public Boolean Top
            {
                get
                {
                    return mTop;
                }
                set
                {
                    mTop = value;
                }
            }

            /// <summary>
            /// The positive and negative flange stresses are separate columns, 3 and 4, each set
            /// only by its own property or by the constructor.
            /// </summary>
            private Double mfcfPos;
            [DataTableColumn(3, "Flange Stress, +LL", typeof(Double))]
            public Double fcfPos
            {
                get
                {
                    return mfcfPos;
                }
                set
                {
                    mfcfPos = value;
                }
            }

            private Double mfcfNeg;
            [DataTableColumn(4, "Flange Stress, -LL", typeof(Double))]
            public Double fcfNeg
            {
                get
                {
                    return mfcfNeg;
                }
                set
                {
                    mfcfNeg = value;
                }
            }

            private Double mDeltaPcf;
            [DataTableColumn(5, "DeltaPcf", typeof(Double))]
            public Double DeltaPcf
            {
                get
                {
                    return mDeltaPcf;
                }
                set
                {
                    mDeltaPcf = value;
                }
            }

            /// <summary>
            /// The inner delta takes column 6, ahead of the outer delta at column 7. That is the
            /// reverse of the constructor's argument order.
            /// </summary>
            private Double mDeltaPcfInner;
            [DataTableColumn(6, "DeltaPcf, Inner", typeof(Double))]
            public Double DeltaPcfInner
            {
                get
                {
                    return mDeltaPcfInner;
                }
                set
                {
                    mDeltaPcfInner = value;
                }
            }

            private Double mDeltaPcfOuter;
            [DataTableColumn(7, "DeltaPcf, Outer", typeof(Double))]
            public Double DeltaPcfOuter
            {
                get
                {
                    return mDeltaPcfOuter;
                }
                set
                {
                    mDeltaPcfOuter = value;
                }
            }

            /// <summary>
            /// Lateral moments for positive and negative live load. DeltaMLAT at column 10 is
            /// stored independently of these two.
            /// </summary>
            private double mMLATPos;
            [DataTableColumn(8, "M Lateral, +LL", typeof(Double))]
            public double MLateralPos
            {
                get
                {
                    return mMLATPos;
                }
                set
                {
                    mMLATPos = value;
                }
            }

            private double mMLATNeg;
            [DataTableColumn(9, "M Lateral, -LL", typeof(Double))]
            public double MLateralNeg
            {
                get
                {
                    return mMLATNeg;
                }
                set
                {
                    mMLATNeg = value;
                }
            }

            private double mDeltaMLAT;
            [DataTableColumn(10, "Delta M Lateral", typeof(Double))]
            public double DeltaMLAT
            {
                get
                {
                    return mDeltaMLAT;
                }
                set
                {
                    mDeltaMLAT = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// A public holder of governing LRFD8 values with no column attributes. A default instance
        /// has every number at 0 and both shear-plane flags false until they are set.
        /// </summary>
        public struct DesignForcesLRFD8
        {
            /// <summary>
            /// Pfy, PfyTop and PfyBot are independent auto-properties. Setting the top and bottom
            /// values leaves Pfy untouched.
            /// </summary>
            public double Pfy { get; set; }

            public double PfyTop { get; set; }

            public double PfyBot { get; set; }

            public double HwMax { get; set; }

            /// <summary>
            /// Inner and outer values are kept for each flange. The property names match the row
            /// columns TInnerTop, TOuterTop, TInnerBot and TOuterBot.
            /// </summary>
            public double TInnerTop { get; set; }

            public double TOuterTop { get; set; }

            public double TInnerBot { get; set; }

            public double TOuterBot { get; set; }

            /// <summary>
            /// One Boolean per flange, with top and bottom set separately. Both are false on a
            /// default instance.
            /// </summary>
            public bool DoubleShearPlanTop { get; set; }

            public bool DoubleShearPlanBot { get; set; }

            public double VsvTUB { get; set; }
        }


        /// <summary>
        /// A public force holder backed by explicit fields. It keeps a horizontal force, its
        /// outer-plate and inner-plate parts, a moment and a composite flag.
        /// </summary>
        public struct DesignForces
        {
            /// <summary>
            /// Stores the horizontal force, the outer-plate and inner-plate forces, the moment and
            /// the composite flag into their fields.
            /// </summary>
            public DesignForces(Double horizontalForce, Double moment, Double HorizontalForceOuterPlate, Double HorizontalForceInnerPlate, bool isSectionCompositeInLLCombination,Double _Pfy, Double _HwMax)
            {
                m_HorizontalForce = horizontalForce;
                m_Moment = moment;
                m_HorizontalForceOuterPlate = HorizontalForceOuterPlate;
                m_HorizontalForceInnerPlate = HorizontalForceInnerPlate;
                m_IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
            }

            /// <summary>
            /// These fields have no access modifier, so they are private to the struct and can be
            /// reached only through the properties below.
            /// </summary>
            Double m_HorizontalForce;
            Double m_HorizontalForceOuterPlate;
            Double m_HorizontalForceInnerPlate;
            Double m_Moment;
            bool m_IsSectionCompositeInLLCombination;
            /// <summary>
            /// The total, outer-plate and inner-plate horizontal forces are separate fields.
            /// Setting the outer and inner parts does not update HorizontalForce.
            /// </summary>
            public Double HorizontalForce
            {
                get { return m_HorizontalForce; }
                set { m_HorizontalForce = value; }
            }

            public Double HorizontalForceOuterPlate
            {
                get { return m_HorizontalForceOuterPlate; }
                set { m_HorizontalForceOuterPlate = value; }
            }

            public Double HorizontalForceInnerPlate
            {
                get { return m_HorizontalForceInnerPlate; }
                set { m_HorizontalForceInnerPlate = value; }
            }
            public Double Moment
            {
                get { return m_Moment; }
                set { m_Moment = value; }
            }

            /// <summary>
            /// Mirrors the IsSectionCompositeInLLCombination column of DesignLoadDetails, but here
            /// it is a plain property with no attribute.
            /// </summary>
            public Boolean IsSectionCompositeInLLCombination
            {
                get { return m_IsSectionCompositeInLLCombination; }
                set { m_IsSectionCompositeInLLCombination = value; }
            }
        }

        /// <summary>
        /// Specifies on which side of the beam the plate is placed.
        /// </summary>
        private enum SideOfBeam
        {
            /// <summary>
            /// The values are explicit, so casting the integers 0 and 1 gives LeftSide and
            /// RightSide, and any other integer gives an unnamed value.
            /// </summary>
            LeftSide = 0,

            RightSide = 1
        }
        /// <summary>
        /// Specifies the location of the plate.
        /// </summary>
        private enum PlateLocation
        {
            /// <summary>
            /// The explicit numbering puts Flange between Outer and Inner. Code that compares or
            /// sorts by the numeric value therefore sees them in the order outer, flange, inner.
            /// </summary>
            Outer = 0,

            Flange = 1,

            Inner = 2
        }
    }
}
