/*
 * Builds and holds the catalogue of sections of every shape, with one data handler per shape that
 * each new section receives when it is created. Each AddSection method constructs the concrete
 * section with the list's current handler and passes it to AddItem. It then records the section as
 * that shape's default if none is recorded yet, so the first section added of each shape stays its
 * default until Clear. The comparison methods resolve names to sections and delegate to Section's
 * own depth and flange tests, returning false whenever a name cannot be resolved. AssignFilters
 * maps a SectionFilter to the concrete section types it admits.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Section list.
    /// </summary>
    public class SectionList 
        : TDatabaseElementList<Section, SectionFilter>
    {
        /// <summary>
        /// Dictionary for default sections.
        /// </summary>
        private readonly Dictionary<SectionShapes, Section> mDefaults = new Dictionary<SectionShapes, Section>();

        // Handler for linked events.
        private GetSectionIDataDelegate                 FOnGetSectionIData;
        /// <summary>
        /// Each handler is passed to a section when that section is created. Replacing a handler
        /// later does not change sections already added; they keep the delegate they were given.
        /// </summary>
        private GetSectionHSSRectDataDelegate           FOnGetSectionHSSRectData;
        private GetSectionHSSCircDataDelegate           FOnGetSectionHSSCircData;
        private GetSectionTDataDelegate                 FOnGetSectionTData;
        private GetSectionLDataDelegate                 FOnGetSectionLData;
        /// <summary>
        /// SectionT2L sections use the L delegate type but get this separate handler, not
        /// FOnGetSectionLData.
        /// </summary>
        private GetSectionLDataDelegate                 FOnGetSectionT2LData;
        private GetSectionCDataDelegate                 FOnGetSectionCData;
        /// <summary>
        /// I2C sections likewise share the C delegate type but have a handler of their own.
        /// </summary>
        private GetSectionCDataDelegate                 FOnGetSectionI2CData;
        private GetSectionRoundBarDataDelegate          FOnGetSectionRoundBarData;

        private void ClearDefaults()
        {
            mDefaults.Clear();
        }

        private void AssignDefaultSectionsIfEmpty(Section Section)
        {
            // Keeps the first section seen for each shape. Later sections of the same shape are
            // ignored here, so the default does not change as more sections are added.
            if (mDefaults.ContainsKey(Section.Shape))
            {
                return;
            }
            mDefaults.Add(Section.Shape, Section);
        }

        private Section GetDefault(SectionShapes Shape)
        {
            // A shape with no section added since the last Clear yields null rather than an
            // exception.
            if (!mDefaults.TryGetValue(Shape, out Section Result))
            {
                return null;
            }
            return Result;
        }

        /// <summary>
        /// Tests if flanges are symmetric.
        /// </summary>
        /// <param name="Section"></param>
        /// <returns></returns>
        public bool SymmetricFlanges(string Section)
        {
            // A name that does not resolve to a section gives false.
            Section aSection = this[Section];
            if (aSection == null)
            {
                return false;
            }
            return aSection.SymmetricFlanges();
        }

        /// <summary>
        /// Returns false when either name fails to resolve; otherwise Section1 decides the
        /// comparison against Section2.
        /// </summary>
        public bool AreDepthsDifferent(string Section1, string Section2)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            return aSection1.AreDepthsDifferent(aSection2);
        }

        /// <summary>
        /// Both names are resolved first, and a missing one returns false before any depth is read.
        /// </summary>
        public bool IsDepthGreaterOrEqual(string Section1, string Section2)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            return aSection1.IsDepthGreaterOrEqual(aSection2);
        }

        public bool PrismaticFlangesCoincide(string Section1, string Section2)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            return aSection1.PrismaticFlangesCoincide(aSection2);
        }

        /// <summary>
        /// Two tapered members count as matching when the shallower initial depth lies above the
        /// deeper member's depth less both of its flange thicknesses.
        /// </summary>
        public bool IsDepthEqualTaperedTapered(string Section1, string Section2, double Section1InitialDepth, double Section2InitialDepth)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            // Each minimum is the initial depth less the top and bottom flange thicknesses, for
            // example 500 - 20 - 20 = 460.
            double MinSection1Depth = Section1InitialDepth - aSection1.tfTop - aSection1.tfBot;
            double MinSection2Depth = Section2InitialDepth - aSection2.tfTop - aSection2.tfBot;
            // With Section1 at 500 (minimum 460) and Section2 at 480, 460 < 480 gives true;
            // Section2 at 450 gives false. Equal initial depths take the else branch, which
            // compares against Section2's minimum instead.
            if (Section1InitialDepth > Section2InitialDepth)
            {
                return MinSection1Depth < Section2InitialDepth;
            }
            else
            {
                return Section1InitialDepth > MinSection2Depth;
            }
        }

        public bool IsDepthEqualPrismaticTapered(string Section1, string Section2, double Section2InitialDepth)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            // The tolerance depends on which member is deeper: Section1's tf when the prismatic
            // one is deeper, Section2's tfBot otherwise. For Depth 300, an initial depth of 290
            // and tf 15, the difference 10 < 15 gives true.
            if (aSection1.Depth > Section2InitialDepth)
            {
                return (aSection1.Depth - Section2InitialDepth) < aSection1.tf;
            }
            else
            {
                return (Section2InitialDepth - aSection1.Depth) < aSection2.tfBot;
            }
        }

        public bool IsDepthEqualPrismaticHaunched(string Section1, string Section2, double Section2HaunchInitialDepth)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            return aSection1.IsDepthEqual(aSection2, Section2HaunchInitialDepth);
        }

        /// <summary>
        /// Only Section2 is looked up. Section1 is given by its initial depth alone, so none of
        /// Section1's flange data is used.
        /// </summary>
        public bool IsDepthEqualTaperedHaunched(double Section1InitialDepth, string Section2, double Section2HaunchInitialDepth)
        {
            Section aSection2 = this[Section2];
            if (aSection2 == null)
            {
                return false;
            }
            return aSection2.IsCompoundDepthEqual(Section2HaunchInitialDepth, Section1InitialDepth);
        }

        public bool IsDepthEqualHaunchedHaunched(string Section1, string Section2, double Section1HaunchInitialDepth, double Section2HaunchInitialDepth)
        {
            Section aSection1 = this[Section1];
            Section aSection2 = this[Section2];
            if (aSection1 == null || aSection2 == null)
            {
                return false;
            }
            // Both the flange check and a haunch depth difference below MathEx.ZERO must hold.
            return aSection1.PrismaticFlangesCoincide(aSection2) && Math.Abs(Section1HaunchInitialDepth - Section2HaunchInitialDepth) < MathEx.ZERO;
        }

        /// <summary>
        /// Adds an I section.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddSectionI(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // The section gets whatever handler is current at this moment. AddItem runs before the
            // default is recorded, so if AddItem throws, the section does not become a default.
            Section New = new SectionI(DataBaseIndex, TableIndex, ID, Name, OnGetSectionIData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        /// <summary>
        /// Add an HSS Rect section.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddSectionHSSRect(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionHSSRect(DataBaseIndex, TableIndex, ID, Name, OnGetSectionHSSRectData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        public void AddSectionC(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionC(DataBaseIndex, TableIndex, ID, Name, OnGetSectionCData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        public void AddSectionI2C(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // Passes the field directly; it holds the same delegate that the OnGetSectionI2CData
            // property returns.
            Section New = new SectionI2C(DataBaseIndex, TableIndex, ID, Name, FOnGetSectionI2CData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        /// <summary>
        /// Adds an HSS Circular Section.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddSectionHSSCirc(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionHSSCirc(DataBaseIndex, TableIndex, ID, Name, OnGetSectionHSSCircData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        /// <summary>
        /// Adds a L section.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddSectionL(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionL(DataBaseIndex, TableIndex, ID, Name, OnGetSectionLData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        public void AddSectionT2L(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // A T2L section is built with the T2L handler, not the L one, even though both use
            // GetSectionLDataDelegate.
            Section New = new SectionT2L(DataBaseIndex, TableIndex, ID, Name, FOnGetSectionT2LData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        /// <summary>
        /// Adds a T section.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddSectionT(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionT(DataBaseIndex, TableIndex, ID, Name, OnGetSectionTData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        public void AddSectionRoundBar(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Section New = new SectionRoundBar(DataBaseIndex, TableIndex, ID, Name, OnGetSectionRoundBarData);
            AddItem(New);
            AssignDefaultSectionsIfEmpty(New);
        }

        /// <summary>
        /// Clears all stored data.
        /// </summary>
        public override void Clear()
        {
            // Defaults are cleared together with the base data, so the next section added of each
            // shape becomes that shape's new default.
            base.Clear();
            ClearDefaults();
        }

        /// <summary>
        /// Assigns a list of allowed shapes.
        /// </summary>
        /// <param name="Filter"></param>
        /// <param name="SelectedFilters"></param>
        public override void AssignFilters(SectionFilter Filter, out Type[] SelectedFilters)
        {
            // Each case yields the concrete classes it allows. SectionFilter.All and any value not
            // listed give null instead of a type array.
            switch (Filter)
            {
                case SectionFilter.All:
                    SelectedFilters = null;
                break;
                case SectionFilter.I:
                    SelectedFilters = new [] { typeof(SectionI) };
                break;
                case SectionFilter.HSSRECT:
                    SelectedFilters = new [] { typeof(SectionHSSRect) };
                break;
                case SectionFilter.HSSCIRCLE:
                    SelectedFilters = new [] { typeof(SectionHSSCirc) };
                break;
                case SectionFilter.L:
                    SelectedFilters = new [] { typeof(SectionL) };
                break;
                case SectionFilter.T2L:
                    SelectedFilters = new [] { typeof(SectionT2L) };
                break;
                case SectionFilter.T:
                    SelectedFilters = new [] { typeof(SectionT) };
                    break;
                case SectionFilter.C:
                    SelectedFilters = new [] { typeof(SectionC) };
                break;
                case SectionFilter.I2C:
                    SelectedFilters = new [] { typeof(SectionI2C) };
                break;
                case SectionFilter.I_HSSRECT:
                    SelectedFilters = new [] { typeof(SectionI), typeof(SectionHSSRect) };
                break;
                case SectionFilter.I_HSSRECT_HSSCIRCLE:
                    SelectedFilters = new [] { typeof(SectionI), typeof(SectionHSSRect), typeof(SectionHSSCirc) };
                break;
                case SectionFilter.T_L:
                    SelectedFilters = new [] { typeof(SectionT), typeof(SectionL) };
                break;
                case SectionFilter.L_T2L:
                    SelectedFilters = new [] { typeof(SectionL), typeof(SectionT2L) };
                break;
                case SectionFilter.HSSRECT_HSSCIRCLE:
                    SelectedFilters = new [] { typeof(SectionHSSRect), typeof(SectionHSSCirc) };
                break;
                case SectionFilter.I_I2C_HSSRECT_HSSCIRCLE:
                    SelectedFilters = new [] { typeof(SectionI), typeof(SectionI2C), typeof(SectionHSSRect), typeof(SectionHSSCirc) };
                break;
                case SectionFilter.GUSSET_BRACE:
                    // The gusset/brace set lists every concrete shape except SectionRoundBar.
                    SelectedFilters = new Type[] { typeof(SectionI), typeof(SectionT), typeof(SectionT2L), typeof(SectionC), typeof(SectionI2C), typeof(SectionL),
                        typeof(SectionT2L), typeof(SectionHSSRect), typeof(SectionHSSCirc) };
                break;
                default:
                    SelectedFilters = null;
                break;
            }
        }

        /// <summary>
        /// Default I shape.
        /// </summary>
        public Section DefaultI => GetDefault(SectionShapes.I);

        /// <summary>
        /// Each default stays null until a section of that shape is added, and becomes null again
        /// after Clear.
        /// </summary>
        public Section DefaultHssRect => GetDefault(SectionShapes.HSS_RECT);

        public Section DefaultC => GetDefault(SectionShapes.C);

        public Section DefaultI2C => GetDefault(SectionShapes.I2C);

        public Section DefaultHssCirc => GetDefault(SectionShapes.HSS_CIRC);

        public Section DefaultL => GetDefault(SectionShapes.L);

        public Section DefaultT2L => GetDefault(SectionShapes.T2L);

        /// <summary>
        /// Default T section.
        /// </summary>
        public Section DefaultT => GetDefault(SectionShapes.T);

        /// <summary>
        /// Default round bar.
        /// </summary>
        public Section DefaultRoundBar => GetDefault(SectionShapes.ROUND_BAR);

        public GetSectionIDataDelegate OnGetSectionIData
        {
            get { return FOnGetSectionIData; }
            set { FOnGetSectionIData = value; }
        }

        public GetSectionTDataDelegate OnGetSectionTData
        {
            get { return FOnGetSectionTData; }
            set { FOnGetSectionTData = value; }
        }

        public GetSectionHSSRectDataDelegate OnGetSectionHSSRectData
        {
            get { return FOnGetSectionHSSRectData; }
            set { FOnGetSectionHSSRectData = value; }
        }

        public GetSectionHSSCircDataDelegate OnGetSectionHSSCircData
        {
            get { return FOnGetSectionHSSCircData; }
            set { FOnGetSectionHSSCircData = value; }
        }

        /// <summary>
        /// This handler is used for SectionL only; SectionT2L takes OnGetSectionT2LData instead.
        /// </summary>
        public GetSectionLDataDelegate OnGetSectionLData
        {
            get { return FOnGetSectionLData; }
            set { FOnGetSectionLData = value; }
        }

        public GetSectionLDataDelegate OnGetSectionT2LData
        {
            get { return FOnGetSectionT2LData; }
            set { FOnGetSectionT2LData = value; }
        }

        public GetSectionCDataDelegate OnGetSectionCData
        {
            get { return FOnGetSectionCData; }
            set { FOnGetSectionCData = value; }
        }

        public GetSectionCDataDelegate OnGetSectionI2CData
        {
            get { return FOnGetSectionI2CData; }
            set { FOnGetSectionI2CData = value; }
        }

        public GetSectionRoundBarDataDelegate OnGetSectionRoundBarData
        {
            get { return FOnGetSectionRoundBarData; }
            set { FOnGetSectionRoundBarData = value; }
        }
    }
}
