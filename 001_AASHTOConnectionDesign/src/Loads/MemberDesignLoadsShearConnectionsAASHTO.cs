/*
 * Stores the design loads for each load combination used in a member's vertical shear connections,
 * and exposes them through IDesignLoads. A caller builds the store from a loads cursor, fills each
 * slot with Assign, and then reads values either for the cursor's current combination or for an
 * explicit index. Each combination is a Load struct. It splits six load groups into Force rows and
 * five factor pairs into LoadCombinationFactors rows, and both are indexed by the LoadGroupType
 * values. The same structs feed report tables through their DataTableColumn attributes, and an
 * alpha or eta value near zero is read back as 1.0.
 */
using System;
using System.ComponentModel;
using General.Core;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace AASHTOConnectionDesign.Loads
{
    /// <summary>
    /// Stores the input design loads for the vertical shear connections for a vertical member
    /// </summary>
    public class MemberDesignLoadsShearConnectionsAASHTO : IDesignLoads
    {
        #region Data Members

        /// <summary>
        /// Supplies the combination count, the current index used by every parameterless accessor,
        /// and the current ID. This class only reads the cursor and never moves it.
        /// </summary>
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Holds one Load per combination, indexed the same way as the cursor's Current value.
        /// </summary>
        private readonly Load[] m_loads;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the cursor whose Count decides how many combination slots Assign can fill.
        /// </summary>
        public MemberDesignLoadsShearConnectionsAASHTO(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Count reads m_loadsCursor, so this line must stay after the assignment above, or
            // Count would read a null field. The length is fixed from the cursor's count at this
            // moment and is not resized later. Slots hold default Load values until Assign fills
            // them, and a default Load has null arrays, so each slot needs an Assign before its
            // forces or factors are read.
            m_loads = new Load[Count]; 
        }       

        #endregion

        #region Methods

        /// <summary>
        /// Builds the Load for one combination and stores it at index. The index must lie in 0 to
        /// Count minus 1, or the array access throws, and assigning the same index twice keeps only
        /// the last call. Parameters pass straight through to the Load constructor in the same
        /// order, so both argument lists must change together. The FSW group takes no torsion
        /// value.
        /// </summary>
        public void Assign(int index, string description, DesignLoadType designLoadType, CompositeLoadType compositeLoadType, 
                           double AlphaTopPos, double AlphaBottomPos, double AlphaTopNeg, double AlphaBottomNeg, double Eta,
                           double minFactorDC1, double maxFactorDC1, double minFactorDC2, double maxFactorDC2, double minFactorDW, double maxFactorDW, double minFactorFSW, double maxFactorFSW, double minFactorLL, double maxFactorLL,
                           double V2DC1, double M22TopDC1, double M22BottomDC1, double M33DC1, double M11DC1,
                           double V2DC2, double M22TopDC2, double M22BottomDC2, double M33DC2, double M11DC2,  
                           double V2DW, double M22TopDW, double M22BottomDW, double M33DW, double M11DW,
                           double V2FSW, double M22TopFSW, double M22BottomFSW, double M33FSW,
                           double V2LLPositive, double M22TopLLPositive, double M22BottomLLPositive, double M33LLPositive, double M11LLPositive,
                           double V2LLNegative, double M22TopLLNegative, double M22BottomLLNegative, double M33LLNegative, double M11LLNegative)
        {
            // Load splits these arguments into its force and factor row arrays in LoadGroupType
            // order.
            m_loads[index] = new Load(description, designLoadType, compositeLoadType, AlphaTopPos, AlphaBottomPos, AlphaTopNeg, AlphaBottomNeg, Eta,
                                    minFactorDC1, maxFactorDC1, minFactorDC2, maxFactorDC2, minFactorDW, maxFactorDW, minFactorFSW, maxFactorFSW, minFactorLL, maxFactorLL,
            V2DC1, M22TopDC1, M22BottomDC1, M33DC1, M11DC1, V2DC2, M22TopDC2, M22BottomDC2, M33DC2, M11DC2, V2DW, M22TopDW, M22BottomDW, M33DW, M11DW,
            V2FSW, M22TopFSW, M22BottomFSW, M33FSW,
            V2LLPositive, M22TopLLPositive, M22BottomLLPositive, M33LLPositive, M11LLPositive,
            V2LLNegative, M22TopLLNegative, M22BottomLLNegative, M33LLNegative, M11LLNegative);
        }

        #endregion

        #region IDesignLoads Members

        /// <summary>
        /// Read from the cursor on each call, unlike the array length, which was fixed at
        /// construction.
        /// </summary>
        public int Count => m_loadsCursor.Count;
        /// <summary>
        /// Every accessor keyed on Current reads the combination the cursor points at. The caller
        /// moves the cursor between combinations, and Current must be a valid index into m_loads.
        /// </summary>
        public string Description => m_loads[m_loadsCursor.Current].Description;
        /// <summary>
        /// The ID comes from the cursor, not from the stored Load, which keeps no ID of its own.
        /// </summary>
        public int ID => m_loadsCursor.CurrentID;
        public DesignLoadType CombinationType => m_loads[m_loadsCursor.Current].CombinationType;
        public CompositeLoadType Composite => m_loads[m_loadsCursor.Current].Composite;
        /// <summary>
        /// A magnitude below 1e-7 counts as undefined and reads as 1.0. For example, 0 or 5e-8
        /// gives 1.0, while 0.85 or -0.5 is returned as it is. The Load property applies the same
        /// threshold, so both layers give the same result.
        /// </summary>
        public double AlphaTopPos() {
            if(Math.Abs(m_loads[m_loadsCursor.Current].AlphaTopPos) < .0000001){ //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                    //this is backwards compatible for when the loads does not have alpha values defined.
            }                                                                  
            else
            { 
                return m_loads[m_loadsCursor.Current].AlphaTopPos; 
            }
        }

        /// <summary>
        /// Applies the same 1e-7 rule to the bottom positive alpha of the current combination.
        /// </summary>
        public double AlphaBottomPos() {
            if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaBottomPos) < .0000001) { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                           //this is backwards compatible for when the loads does not have alpha values defined.
            }
            else
            {
                return m_loads[m_loadsCursor.Current].AlphaBottomPos;
            }
        }
        /// <summary>
        /// Applies the same 1e-7 rule to the top negative alpha of the current combination.
        /// </summary>
        public double AlphaTopNeg() {
            if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaTopNeg) < .0000001) { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                     //this is backwards compatible for when the loads does not have alpha values defined.
            }
            else
            {
                return m_loads[m_loadsCursor.Current].AlphaTopNeg;
            }
        }

        /// <summary>
        /// Applies the same 1e-7 rule to the bottom negative alpha of the current combination.
        /// </summary>
        public double AlphaBottomNeg() {//this is backwards compatible for when the loads does not have alpha values defined.
            if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaBottomNeg) < .0000001) { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                           
            }
            else
            {
                return m_loads[m_loadsCursor.Current].AlphaBottomNeg;
            }
        }
        /// <summary>
        /// Reads m_loads[index] directly instead of the cursor's current slot, with the same
        /// fallback to 1.0, so a caller can scan all combinations without moving the cursor.
        /// </summary>
        public double AlphaTopPos(int index)
        {
            if (Math.Abs(m_loads[index].AlphaTopPos) < .0000001)
            { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                    //this is backwards compatible for when the loads does not have alpha values defined.
            }
            else
            {
                return m_loads[index].AlphaTopPos;
            }
        }

        /// <summary>
        /// Indexed form of the bottom positive alpha. The index must be in range of m_loads.
        /// </summary>
        public double AlphaBottomPos(int index)
        {
            if (Math.Abs(m_loads[index].AlphaBottomPos) < .0000001)
            { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                           //this is backwards compatible for when the loads does not have alpha values defined.
            }
            else
            {
                return m_loads[index].AlphaBottomPos;
            }
        }
        /// <summary>
        /// Indexed form of the top negative alpha, using the same 1e-7 threshold.
        /// </summary>
        public double AlphaTopNeg(int index)
        {
            if (Math.Abs(m_loads[index].AlphaTopNeg) < .0000001)
            { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;                                                     //this is backwards compatible for when the loads does not have alpha values defined.
            }
            else
            {
                return m_loads[index].AlphaTopNeg;
            }
        }

        /// <summary>
        /// Indexed form of the bottom negative alpha, using the same 1e-7 threshold.
        /// </summary>
        public double AlphaBottomNeg(int index)
        {//this is backwards compatible for when the loads does not have alpha values defined.
            if (Math.Abs(m_loads[index].AlphaBottomNeg) < .0000001)
            { //if user didn't define an alpha, then use alpha = 1.0
                return 1.0;
            }
            else
            {
                return m_loads[index].AlphaBottomNeg;
            }
        }
        /// <summary>
        /// Eta of the current combination, with the same rule: a stored 0 reads as 1.0, and any
        /// value of magnitude 1e-7 or more is returned unchanged.
        /// </summary>
        public double Eta() {
            if (Math.Abs(m_loads[m_loadsCursor.Current].Eta) < .0000001) { //if user didn't define an eta value, then use eta = 1.0
                return 1.0;                                                  //This is backwards compatible for models that do not have an eta value defined for their load cases.
            }
            else
            {
                return m_loads[m_loadsCursor.Current].Eta;
            }
        }
        /// <summary>
        /// Factor lookups index the five-entry factor array by the enum value, so DC1 reads slot 0,
        /// DC2 slot 1, DW slot 2 and FSW slot 3.
        /// </summary>
        public double MinFactorDC1() => m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DC1);
        public double MinFactorDC2() => m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DC2);
        public double MinFactorDW() => m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DW);
        public double MinFactorFSW() => m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.FSW);
        /// <summary>
        /// Live load uses LLPos, value 4, which selects the single LL+IM factor pair in slot 4. The
        /// same factors therefore apply to both live-load envelopes.
        /// </summary>
        public double MinFactorLL() => m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.LLPos);
        public double MaxFactorDC1() => m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DC1);
        public double MaxFactorDC2() => m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DC2);
        public double MaxFactorDW() => m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DW);
        public double MaxFactorFSW() => m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.FSW);
        public double MaxFactorLL() => m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.LLPos);


        /// <summary>
        /// Force lookups index the six-entry force array by the enum value, so DC1 reads
        /// m_Forces[0] and DC2 reads m_Forces[1].
        /// </summary>
        public double ShearDC1 => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DC1);
        public double MomentDC1 => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DC1);
        public double LateralMomentTopDC1 => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DC1);
        public double LateralMomentBottomDC1 => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DC1);
        public double TorsionMomentDC1 => m_loads[m_loadsCursor.Current].TorsionMoment(Load.LoadGroupType.DC1);   

        public double ShearDC2 => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DC2);
        public double MomentDC2 => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DC2);
        public double LateralMomentTopDC2 => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DC2);
        public double LateralMomentBottomDC2 => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DC2);
        public double TorsionMomentDC2 => m_loads[m_loadsCursor.Current].TorsionMoment(Load.LoadGroupType.DC2);

        public double ShearDW => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DW);
        public double MomentDW => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DW);
        public double LateralMomentTopDW => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DW);
        public double LateralMomentBottomDW => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DW);
        public double TorsionMomentDW => m_loads[m_loadsCursor.Current].TorsionMoment(Load.LoadGroupType.DW);

        /// <summary>
        /// The FSW row always holds zero torsion, because the Load constructor passes 0 for that
        /// group.
        /// </summary>
        public double ShearFSW => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.FSW);
        public double MomentFSW => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.FSW);
        public double LateralMomentTopFSW => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.FSW);
        public double LateralMomentBottomFSW => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.FSW);


        /// <summary>
        /// The positive and negative live-load envelopes are separate Force rows, at slots 4 and 5.
        /// </summary>
        public double ShearLLPos => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.LLPos);
        public double MomentLLPos => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.LLPos);
        public double LateralMomentTopLLPos => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.LLPos);
        public double LateralMomentBottomLLPos => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.LLPos);
        public double TorsionMomentLLPositive => m_loads[m_loadsCursor.Current].TorsionMoment(Load.LoadGroupType.LLPos);

        public double ShearLLNeg => m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.LLNeg);
        public double MomentLLNeg => m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.LLNeg);
        public double LateralMomentTopLLNeg => m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.LLNeg);
        public double LateralMomentBottomLLNeg => m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.LLNeg);
        public double TorsionMomentLLNegative => m_loads[m_loadsCursor.Current].TorsionMoment(Load.LoadGroupType.LLNeg);
        
        /// <summary>
        /// These four members return the constant 0 for every combination, whatever was assigned.
        /// </summary>
        public double InPlaneMoment() => 0;
        public double OutOfPlaneMoment() => 0;
        public double MaxAxialCompression() => 0;
        public double MaxAxialTension() => 0;
        /// <summary>
        /// The indexed accessors read m_loads directly and skip the cursor. The index must be in
        /// range.
        /// </summary>
        public string LoadDescription(int index) => m_loads[index].Description;
        /// <summary>
        /// Returns the stored eta with no fallback, so a stored 0 reads as 0 here but as 1.0
        /// through Eta().
        /// </summary>
        public double Eta(int index) => m_loads[index].Eta;
        public DesignLoadType Type(int index) => m_loads[index].CombinationType;
                                                           
        /// <summary>
        /// A new table over the whole array is built on each read. Its columns come from the
        /// DataTableColumn attributes on Load.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);
        /// <summary>
        /// Returns one table per combination, each with the six Force rows in group order. The
        /// array length follows m_loads, not the cursor's current count.
        /// </summary>
        public IDataTable[] DataTableLoadsOnly
        {
            get
            {
                var tables = new StructArrayDataTable<Force>[m_loads.Length];
                var index = 0;
                foreach (var load in m_loads)
                    tables[index++] = new StructArrayDataTable<Force>(load.Forces);
                return tables;
            }
        }

        /// <summary>
        /// Returns one table per combination, each with its five min and max factor rows in the
        /// same group order.
        /// </summary>
        public IDataTable[] DataCombinationFactorsOnly
        {
            get
            {
                var tables = new StructArrayDataTable<LoadCombinationFactors>[m_loads.Length];
                var index = 0;
                foreach (var load in m_loads)
                    tables[index++] = new StructArrayDataTable<LoadCombinationFactors>(load.CombinationFactors);
                return tables;
            }
        }
        #endregion
 
        #region Nested Types

        /// <summary>
        /// One report row for a load group: its shear plus its lateral, major-axis and torsion
        /// moments. Columns are ordered by the first attribute argument.
        /// </summary>
        private struct Force
        {
            #region Constructors

            public Force(string description, double V2, double M22Top, double M22Bottom, double M33, double M11)
            {
                m_description = description;
                m_V2 = V2;
                m_M22Top = M22Top;
                m_M22Bottom = M22Bottom;
                m_M33 = M33;
                m_M11 = M11;
            }

            #endregion

            #region Properties

            /// <summary>
            /// Column headers map to the stored fields as follows: Vu shows V2, Mu shows M33, the
            /// lateral columns show the top and bottom M22 values, and Mx shows M11.
            /// </summary>
            [DataTableColumn(0, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000323), typeof(LanguageStrings.AASHTOStrings))]
            public string Description => m_description;
            [DataTableColumn(1, "Vu", DataType.Force)]
            public double Vup => m_V2;
            [DataTableColumn(2, "Mu", DataType.Torque)]
            public double Moment => m_M33;
            [DataTableColumn(3, "Mu, Top (Lateral)", DataType.Torque)]
            public double LateralMomentTop => m_M22Top;
            [DataTableColumn(4, "Mu, Bottom (Lateral)", DataType.Torque)]
            public double LateralMomentBottom => m_M22Bottom;
            [DataTableColumn(5, "Mx", DataType.Torque)]
            public double TorsionMoment => m_M11;

            #endregion

            #region Data Members

            private readonly string m_description;
            private readonly double m_V2;
            private readonly double m_M22Top;
            private readonly double m_M22Bottom;
            private readonly double m_M33;
            private readonly double m_M11;

            #endregion
        }

        /// <summary>
        /// The minimum and maximum load factor for one group, shown as a three-column report row.
        /// </summary>
        private struct LoadCombinationFactors
        {
            #region Constructors

            public LoadCombinationFactors(string description, double minFactor, double maxFactor)
            {
                m_description = description;
                m_MinFactor = minFactor;
                m_MaxFactor = maxFactor;
            }

            #endregion

            #region Properties

            [DataTableColumn(0, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000323), typeof(LanguageStrings.AASHTOStrings))]
            public string Description => m_description;
            [DataTableColumn(1, "Min Factor", DataType.General)]
            public double MinFactor => m_MinFactor;
            [DataTableColumn(2, "Max Factor", DataType.General)]
            public double MaxFactor => m_MaxFactor;

            #endregion

            #region Data Members

            private readonly string m_description;
            private readonly double m_MinFactor;
            private readonly double m_MaxFactor;

            #endregion
        }

        /// <summary>
        /// One combination: six Force rows, five factor rows, its combination type, composite
        /// state, eta and four alphas. The rows are stored in arrays, which are reference types, so
        /// a copy of a Load shares them with the original.
        /// </summary>
        private struct Load
        {
            #region Constructors
        
                /// <summary>
                /// Lays out the row arrays so that each LoadGroupType value is the index of its own
                /// group.
                /// </summary>
                public Load(string description, DesignLoadType combinationType, CompositeLoadType compositeLoadType,
                    double AlphaTopPos, double AlphaBottomPos, double AlphaTopNeg, double AlphaBottomNeg, double Eta,
                    double minFactorDC1, double maxFactorDC1, double minFactorDC2, double maxFactorDC2, double minFactorDW, double maxFactorDW, double minFactorFSW, double maxFactorFSW, double minFactorLL, double maxFactorLL,
                    double V2DC1, double M22TopDC1, double M22BottomDC1, double M33DC1, double M11DC1, 
                    double V2DC2, double M22TopDC2, double M22BottomDC2, double M33DC2, double M11DC2, 
                    double V2DW, double M22TopDW, double M22BottomDW, double M33DW, double M11DW, 
                    double V2FSW, double M22TopFSW, double M22BottomFSW, double M33FSW, 
                    double V2LLPositive, double M22TopLLPositive, double M22BottomLLPositive, double M33LLPositive, double M11LLPositive,
                    double V2LLNegative, double M22TopLLNegative, double M22BottomLLNegative, double M33LLNegative, double M11LLNegative)
                {
                    var force1 = new Force("DC1", V2DC1, M22TopDC1, M22BottomDC1, M33DC1, M11DC1);
                    var force2 = new Force("DC2", V2DC2, M22TopDC2, M22BottomDC2, M33DC2, M11DC2);
                    var force3 = new Force("DW", V2DW, M22TopDW, M22BottomDW, M33DW, M11DW);
                    // The FSW row carries the report label FWS and always gets zero torsion.
                    var force4 = new Force("FWS", V2FSW, M22TopFSW, M22BottomFSW, M33FSW, 0);
                    var force5 = new Force("LL+IM(+)", V2LLPositive, M22TopLLPositive, M22BottomLLPositive, M33LLPositive, M11LLPositive);
                    var force6 = new Force("LL+IM(-)", V2LLNegative, M22TopLLNegative, M22BottomLLNegative, M33LLNegative, M11LLNegative);
                    // The order here must match LoadGroupType: DC1, DC2, DW, FSW, positive live
                    // load and negative live load at indices 0 to 5. Swapping two entries would
                    // make every accessor for those groups read the other group's forces.
                    m_Forces = new Force[6];
                    m_Forces[0] = force1;
                    m_Forces[1] = force2;
                    m_Forces[2] = force3;
                    m_Forces[3] = force4;
                    m_Forces[4] = force5;
                    m_Forces[5] = force6;

                    // Live load has a single factor pair shared by both envelopes, so this array
                    // holds five entries against six force rows.
                    var loadfactor1 = new LoadCombinationFactors("DC1", minFactorDC1, maxFactorDC1);
                    var loadfactor2 = new LoadCombinationFactors("DC2", minFactorDC2, maxFactorDC2);
                    var loadfactor3 = new LoadCombinationFactors("DW", minFactorDW, maxFactorDW);
                    var loadfactor4 = new LoadCombinationFactors("FWS", minFactorFSW, maxFactorFSW);
                    var loadfactor5 = new LoadCombinationFactors("LL+IM", minFactorLL, maxFactorLL);
                    m_LoadCombinationFactors = new LoadCombinationFactors[5];
                    m_LoadCombinationFactors[0] = loadfactor1;
                    m_LoadCombinationFactors[1] = loadfactor2;
                    m_LoadCombinationFactors[2] = loadfactor3;
                    m_LoadCombinationFactors[3] = loadfactor4;
                    m_LoadCombinationFactors[4] = loadfactor5;

                    m_description = description;
                m_CompositeLoadType = compositeLoadType;
                m_CombinationType = combinationType;
                    // Eta and the alphas are stored raw here, and the 1.0 fallback is applied only
                    // when they are read.
                    m_Eta = Eta; 
                    m_AlphaTopPos = AlphaTopPos;
                    m_AlphaBottomPos = AlphaBottomPos;
                    m_AlphaTopNeg = AlphaTopNeg;
                    m_AlphaBottomNeg = AlphaBottomNeg;
            }

            #endregion

            #region Properties

            [DataTableColumn(0, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000323), typeof(LanguageStrings.AASHTOStrings))]
            public string Description => m_description;

            /// <summary>
            /// The report column shows the enum name as text, while Composite gives the typed value
            /// to code.
            /// </summary>
            [DataTableColumn(1, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000324), typeof(LanguageStrings.AASHTOStrings))]
            public string CompositeLoadType => m_CompositeLoadType.ToString();
            public CompositeLoadType Composite => m_CompositeLoadType;

            /// <summary>
            /// Casting the enum to int selects the row, so only values 0 to 5 fall inside the
            /// array.
            /// </summary>
            public double Vup(LoadGroupType grpType) => m_Forces[(int)grpType].Vup;
            public double Moment(LoadGroupType grpType) => m_Forces[(int)grpType].Moment;
            public double TorsionMoment(LoadGroupType grpType) => m_Forces[(int)grpType].TorsionMoment;
            public double LateralMomentTop(LoadGroupType grpType) => m_Forces[(int)grpType].LateralMomentTop;
            public double LateralMomentBottom(LoadGroupType grpType) => m_Forces[(int)grpType].LateralMomentBottom;

            public double Eta { get { return m_Eta; } }

            /// <summary>
            /// Only values 0 to 4 fall inside the factor array. LLNeg, value 5, has no factor slot.
            /// </summary>
            public double Minfactor(LoadGroupType grpType) => m_LoadCombinationFactors[(int)grpType].MinFactor;
            public double Maxfactor(LoadGroupType grpType) => m_LoadCombinationFactors[(int)grpType].MaxFactor;

            public DesignLoadType CombinationType => m_CombinationType;

            /// <summary>
            /// Alpha report columns 3 to 6 show each value after the 1.0 fallback, so an undefined
            /// alpha appears as 1.0 in the report.
            /// </summary>
            [DataTableColumn(3, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000328), typeof(LanguageStrings.AASHTOStrings))]
            public double AlphaTopPos {
                get{
                    if (Math.Abs(m_AlphaTopPos) < .0000001){ //assigned a safety factor of 1 if the load does not indicate the safety factor
                        return (1.0);
                    }
                    else
                    {
                        return m_AlphaTopPos;
                    }
                }
            }
            [DataTableColumn(4, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000332), typeof(LanguageStrings.AASHTOStrings))]
            public double AlphaBottomPos { 
                get {
                    if (Math.Abs(m_AlphaBottomPos) < .0000001)
                    {//assigned a safety factor of 1 if the load does not indicate the safety factor
                        return (1.0);
                    }
                    else
                    {
                        return m_AlphaBottomPos;
                    }
                }
            }
            [DataTableColumn(5, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000330), typeof(LanguageStrings.AASHTOStrings))]
            public double AlphaTopNeg { 
                get{
                    if (Math.Abs(m_AlphaTopNeg) < .0000001){ //assigned a safety factor of 1 if the load does not indicate the safety factor
                        return (1.0);
                    }
                    else
                    {
                        return m_AlphaTopNeg;
                    }
                }
            }
            [DataTableColumn(6, nameof(LanguageStrings.AASHTOStrings.REPORT_SCR_00000334), typeof(LanguageStrings.AASHTOStrings))]
            public double AlphaBottomNeg { 
                get {
                    if (Math.Abs(m_AlphaBottomNeg) < .0000001){//assigned a safety factor of 1 if the load does not indicate the safety factor
                        {
                            return (1.0);
                        }
                    }
                    else
                    {
                        return m_AlphaBottomNeg;
                    }
                }
            }

            /// <summary>
            /// Returns the stored arrays themselves, which the outer class wraps in per-combination
            /// report tables.
            /// </summary>
            public Force[] Forces => m_Forces;
            public LoadCombinationFactors[] CombinationFactors => m_LoadCombinationFactors;

            #endregion

            #region Data Members

            private readonly string m_description;
            private readonly CompositeLoadType m_CompositeLoadType;
            private readonly Force[] m_Forces;
            private readonly LoadCombinationFactors[] m_LoadCombinationFactors;
            private readonly DesignLoadType m_CombinationType;
            private readonly double m_Eta;
            private readonly double m_AlphaTopPos;
            private readonly double m_AlphaBottomPos;
            private readonly double m_AlphaTopNeg;
            private readonly double m_AlphaBottomNeg;

            #endregion

            /// <summary>
            /// Each value doubles as an array index into m_Forces and m_LoadCombinationFactors.
            /// Renumbering or reordering the values changes which row every accessor reads.
            /// </summary>
            public enum LoadGroupType
            {
                DC1 = 0,
                DC2 = 1,
                DW = 2,
                FSW = 3,
                LLPos = 4,
                LLNeg = 5,
            }
        }
        #endregion


    }
}
