#region ' Using directives'

using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Bentley.GeometryNET;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;


#endregion

namespace ASConnectionDesign.Connections
{
    #region ' End plate '

    [Connection("Bentley.AS.EndPlateCS", "EP", "EndPlateCS.html", "{532641B4-DD08-429A-B3D8-B251E370F9E4}"),
    ASConnection("Combined", "ColumnSplice", "End plate"),
    Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamAS)),
    Design(typeof(EndPlateCSJoint), typeof(DesignParametersAS))]
    public class EndPlateCS : SteelConnectionElements.SteelConnection, IEndPlateCS, IConnection
    {
        #region ' Private variables '

        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region ' Private methods '

        /// <summary>
        /// Copy the spreadsheet data to another connection
        /// </summary>
        /// <param name="Target">Target connection</param>
        private void CopySpreadsheetsTo(IEndPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assign default values to variables
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base defaults are applied first, and then the values below overwrite them.
            base.ResetToDefaults();

            // Connection parameters
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            CheckRecommendedLimits = true;

            // Column 
            ColumnSection = mDatabase.Sections.DefaultHssRect.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;

            // End plate
            tp = Quantity.ParsePersistenceString("60 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // default(PlateComponentType) is the enum member whose value is zero.
            PlateComponentType = default(PlateComponentType);

            // Welds
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");

            // Bolts
            BoltsOnFourSides = false;
            Bolt = mDatabase.Bolts.Default.Name;
            // With these defaults, every bolt-count check in HasError passes: Ncol 2 and Nrow 2
            // are both at least 2, and Nbolts 6 is at least 4.
            Ncol = 2;
            Nrow = 2;
            Nbolts = 6;
            // The lengths are parsed from persistence strings, so each one carries its unit. For
            // example, "70 mm" is stored as a quantity in millimetres.
            SpaH = Quantity.ParsePersistenceString("70 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Number of variables
        /// </summary>
        /// <returns>Número de variables</returns>
        protected override int GetDataCount()
        {
            // This count is the declared number of variables. It must be kept in line with the IDs
            // handled in VariableName, HasError and IsActive, which run from 1 to 25.
            return 26;
        }

        /// <summary>
        /// Name of variable
        /// </summary>
        /// <param name="ID">Identification</param>
        /// <returns>Name of variable</returns>
        protected override string VariableName(int ID)
        {
            // IDs with no label fall through to an empty string.
            switch (ID)
            {
                case 1:
                    return ASStrings.LABEL_SER_0000001E; // Loads
                case 2:
                    return ASStrings.LABEL_SER_0000001F; // Tipo de placa de extremo
                case 3:
                    return ASStrings.LABEL_SER_00000020; // Medio corrosivo?
                case 4:
                    return ASStrings.LABEL_SER_00000021; // Incluir rosca en plano de corte
                case 5:
                    return ASStrings.LABEL_SER_00000022; // Categoría de la operación de soldadura
                case 6:
                    return ASStrings.LABEL_SER_000000CE; // Check recommended limits
                case 7:
                    return ASStrings.LABEL_SER_00000076; // Columna (IPE)
                case 8:
                    return ASStrings.LABEL_SER_00000033; // Material
                case 9:
                    return ASStrings.LABEL_MAR_0000001E; // Thickness of plate
                case 10:
                    return ASStrings.LABEL_SER_00000033; // Material
                case 11:
                    return ASStrings.LABEL_SER_000000C1; // Componente
                case 12:
                    return ASStrings.LABEL_SER_0000008E; // Soldadura
                case 13:
                    return ASStrings.LABEL_SER_0000008F; // Espesor de soldadura
                case 14:
                    return ASStrings.LABEL_MAR_0000000C; // Dos tornillos en columna
                case 15:
                    return ASStrings.LABEL_SER_0000003A; // Tornillo
                case 16:
                    return ASStrings.LABEL_MAR_00000013; // Nº de columnas
                case 17:
                    return ASStrings.LABEL_MAR_00000014; // Nº de filas
                case 18:
                    return ASStrings.LABEL_MAR_00000015; // Número total de tornillos
                case 19:
                    return ASStrings.LABEL_MAR_00000016; // Separación horizontal
                case 20:
                    return ASStrings.LABEL_MAR_00000017; // Separación vertical
                case 21:
                    return ASStrings.LABEL_MAR_0000001F; // Distancia vertical
                case 22:
                    return ASStrings.LABEL_MAR_00000020; // Distancia horizontal
                case 23:
                    return ASStrings.LABEL_MAR_00000021; // Distancia
                case 24:
                    return ASStrings.LABEL_SER_00000124; // Tipo de horificación
                case 25:
                    return ASStrings.LABEL_SER_00000125; // Orientación de la horificación
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Returns an error code for the variable, or null when there is none. Code 0 means a
        /// required name is blank, and code 1 means the name is not found in the database.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:  // Column shape
                    // The blank check comes before the lookup, so a blank name reports 0 rather
                    // than 1.
                    if (string.IsNullOrWhiteSpace(ColumnSection))
                        return 0;
                    if (mDatabase.Sections[ColumnSection] == null)
                        return 1;
                    // Only rectangular and circular hollow sections are accepted. Any other shape
                    // reports 54.
                    if (!MatchesShape(ColumnSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 54;
                    break;

                case 8: // Material of column
                    if (string.IsNullOrWhiteSpace(ColumnMaterial))
                        return 0;
                    if (mDatabase.Materials[ColumnMaterial] == null)
                        return 1;
                    if (!ValidMaterial(ColumnMaterial))
                        return 4;
                    break;

                case 9: // End plate's thickness
                    // Writing the test as "not greater than zero" rejects zero and negative
                    // values. It also rejects NaN, which a "<= 0" test would let through.
                    if (!(tp.ToDouble() > 0))
                        return 5;
                    break;

                case 10: // Material of the end plate
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(EndPlateMaterial))
                        return 4;
                    break;

                case 12: // Weld to the column type
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1;
                    if (!ValidWelds(EndPlateWeldsWeld))
                        return 9;
                    break;

                case 13: // Size of the weld
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 5;
                    break;

                case 15: // Bolf of the column
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (!ValidBolt(Bolt))
                        return 10;
                    break;

                case 16: // Number of bolts in the horizontal direction of the column
                    // At least two bolts across the column are required. The default of 2 is
                    // exactly this minimum.
                    if (Ncol < 2)
                        return 18;
                    break;

                case 17: // Number of bolts in the vertical direction of the column
                    if (Nrow < 2)
                        return 18;
                    break;

                case 18: // Total number of bolts
                    // A circular column needs at least 4 bolts in total. The default of 6 meets
                    // this.
                    if (Nbolts < 4)
                        return 55;
                    break;

                case 19: // Horizontal spacing
                    if (!(SpaH.ToDouble() > 0))
                        return 5;
                    break;

                case 20: // Vertical spacing
                    if (!(SpaV.ToDouble() > 0))
                        return 5;
                    break;

                case 21: // Vertical distance to the edge of the plate
                    if (!(Lev.ToDouble() > 0))
                        return 5;
                    break;

                case 22: // Horizontal distance to the edge of the plate
                    if (!(Leh.ToDouble() > 0))
                        return 5;
                    break;

                case 23: // Distance to the column edge of the plate
                    if (!(DistanceToColumn.ToDouble() > 0))
                        return 5;
                    break;
            }
            return null;
        }

        #endregion

        #region ' Constructor '

        ///<summary>
        ///Constructor
        ///</summary>
        ///<param name="ID">Identification (GUID: Global Unique Identification)</param>
        ///<param name="Database">Reference to the connection database</param>
        public EndPlateCS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database must be stored before the defaults are assigned, because the defaults
            // read section, material, weld and bolt names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // The loads sheet is created only here. ResetToDefaults does not recreate it, so a
            // reset keeps the existing loads.
            Loads = new LoadsCM3Ax("Loads");
        }

        #endregion

        #region ' Public methods '

        /// <summary>
        /// Copy data
        /// </summary>
        /// <param name="Target">Target connection</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Copy data
            base.CopyDataTo(Target);

            // End plate
            IEndPlateCS T = Target as IEndPlateCS;
            T.EdgeType = EdgeType;
            T.IsCorrosionExposed = IsCorrosionExposed;
            T.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            T.WeldCategory = WeldCategory;
            T.CheckRecommendedLimits = CheckRecommendedLimits;
            T.ColumnSection = ColumnSection;
            T.ColumnMaterial = ColumnMaterial;
            T.tp = tp;
            T.EndPlateMaterial = EndPlateMaterial;
            T.PlateComponentType = PlateComponentType;
            T.EndPlateWeldsWeld = EndPlateWeldsWeld;
            T.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            T.BoltsOnFourSides = BoltsOnFourSides;
            T.Bolt = Bolt;
            T.Ncol = Ncol;
            T.Nrow = Nrow;
            T.Nbolts = Nbolts;
            T.SpaH = SpaH;
            T.SpaV = SpaV;
            T.Lev = Lev;
            T.Leh = Leh;
            T.DistanceToColumn = DistanceToColumn;
            T.EndPlateBoltHT = EndPlateBoltHT;
            T.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            // Spreadsheet data
            CopySpreadsheetsTo(T);
        }

        /// <summary>
        /// Active variables
        /// </summary>
        /// <param name="ID">Identification</param>
        /// <returns>Active or not</returns>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 14:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 16:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 17:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;

                case 18:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);

                case 19:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 20:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 21:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 25:
                    // The slot orientation only matters for slotted or oversized holes. For
                    // standard holes it is hidden and is not compared.
                    return EndPlateBoltHT == HoleTypes.Slotted || EndPlateBoltHT == HoleTypes.Oversize;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compare it with other
        /// </summary>
        /// <param name="Other">Other</param>
        /// <returns>Is equals?</returns>
        public override Boolean EqualData(CDFConnection Other)
        {
            // If it isn't the same class return false
            // 'The 'as' operator differs from a cast in that it yields null on a conversion failure, rather than raising an exception'
            if (!(Other is EndPlateCS))
                return false;

            // Get others data
            EndPlateCS O = Other as EndPlateCS;
            // Only variables that IsActive reports as active are compared, so two connections that
            // differ only in hidden fields count as equal. Changing IsActive therefore changes
            // what equality means here.
            if (IsActive(2) && O.EdgeType != EdgeType) return false;
            if (IsActive(3) && O.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && O.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5) && O.WeldCategory != WeldCategory) return false;
            if (IsActive(6) && O.CheckRecommendedLimits != CheckRecommendedLimits) return false;
            // The string comparisons ignore case, so "Grade350" and "grade350" match. They call
            // Equals on the other connection's value, so that value must not be null.
            if (IsActive(7) && !O.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !O.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && O.tp != tp) return false;
            if (IsActive(10) && !O.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && O.PlateComponentType != PlateComponentType) return false;
            if (IsActive(12) && !O.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && O.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
            if (IsActive(14) && O.BoltsOnFourSides != BoltsOnFourSides) return false;
            if (IsActive(15) && !O.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16) && O.Ncol != Ncol) return false;
            if (IsActive(17) && O.Nrow != Nrow) return false;
            if (IsActive(18) && O.Nbolts != Nbolts) return false;
            if (IsActive(19) && O.SpaH != SpaH) return false;
            if (IsActive(20) && O.SpaV != SpaV) return false;
            if (IsActive(21) && O.Lev != Lev) return false;
            if (IsActive(22) && O.Leh != Leh) return false;
            if (IsActive(23) && O.DistanceToColumn != DistanceToColumn) return false;
            if (IsActive(24) && O.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(25) && O.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;

            // If all passed return true
            return true;
        }

        /// <summary>
        /// Assing data to the joint and design parameters
        /// </summary>
        /// <param name="Joint">Joint</param>
        /// <param name="DesignParameters">Design parameters</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Get the joint and the design parameters
            EndPlateCSJoint J = Joint as EndPlateCSJoint;
            // The design parameters may be of another type. In that case only the design options
            // are skipped, while the joint itself must be an EndPlateCSJoint.
            DesignParametersAS DP = DesignParameters as DesignParametersAS;

            // Design parameters
            if (DP != null) DP.EdgeType = EdgeType;
            if (DP != null) DP.IsCorrosionExposed = IsCorrosionExposed;
            if (DP != null) DP.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (DP != null) DP.WeldCategory = WeldCategory;
            if (DP != null) DP.CheckRecommendedLimits = CheckRecommendedLimits;

            // Column 
            J.ColumnSection = mDatabase.Sections[ColumnSection];
            J.ColumnMaterial = mDatabase.Materials[ColumnMaterial];

            // End plate
            J.EndPlateThickness = tp.ToDouble();
            J.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            J.PlateComponentType = PlateComponentType;

            // Welds
            J.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            J.ColumnWeldSize = EndPlateWeldsWeldSize.ToDouble();

            // Bolts
            J.BoltsOnFourSides = BoltsOnFourSides;
            J.Bolts = mDatabase.Bolts[Bolt];
            J.EndPlateNcol = Ncol;
            J.EndPlateNrow = Nrow;
            J.EndPlateNbolts = Nbolts;
            J.EndPlateSpaH = SpaH.ToDouble();
            J.EndPlateSpaV = SpaV.ToDouble();
            J.EndPlateLeV = Lev.ToDouble();
            J.EndPlateLeH = Leh.ToDouble();
            J.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            J.EndPlateHoleType = EndPlateBoltHT;
            J.EndPlateVertSlot = EndPlateBoltVertSlot;

            // Reset
            J.UpdateData();
        }

        /// <summary>
        /// Acquire data from joint and design parameters
        /// </summary>
        /// <param name="Joint">Joint</param>
        /// <param name="DesignParameters">Design parameters</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Get the joint
            EndPlateCSJoint J = Joint as EndPlateCSJoint;

            // Column 
            if (IsActive(7) && J.ColumnSection != null) ColumnSection = J.ColumnSection.Name;
            if (IsActive(8) && J.ColumnMaterial != null) ColumnMaterial = J.ColumnMaterial.Name;

            // End plate
            if (IsActive(9)) tp = Quantity.FromSample(J.EndPlateThickness, tp);
            if (IsActive(10) && J.EndPlateMaterial != null) EndPlateMaterial = J.EndPlateMaterial.Name;
            if (IsActive(11)) PlateComponentType = J.PlateComponentType;

            // Welds
            if (IsActive(12) && J.ColumnWeld != null) EndPlateWeldsWeld = J.ColumnWeld.Name;
            if (IsActive(13)) EndPlateWeldsWeldSize = Quantity.FromSample(J.ColumnWeldSize, EndPlateWeldsWeldSize);

            // Bolts
            if (IsActive(14)) BoltsOnFourSides = J.BoltsOnFourSides;
            if (IsActive(15) && J.Bolts != null) Bolt = J.Bolts.Name;
            if (IsActive(16)) Ncol = J.EndPlateNcol;
            if (IsActive(17)) Nrow = J.EndPlateNrow;
            if (IsActive(18)) Nbolts = J.EndPlateNbolts;
            if (IsActive(19)) SpaH = Quantity.FromSample(J.EndPlateSpaH, SpaH);
            if (IsActive(20)) SpaV = Quantity.FromSample(J.EndPlateSpaV, SpaV);
            if (IsActive(21)) Lev = Quantity.FromSample(J.EndPlateLeV, Lev);
            if (IsActive(22)) Leh = Quantity.FromSample(J.EndPlateLeH, Leh);
            if (IsActive(23)) DistanceToColumn = Quantity.FromSample(J.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(24)) EndPlateBoltHT = J.EndPlateHoleType;
            if (IsActive(25)) EndPlateBoltVertSlot = J.EndPlateVertSlot;
        }

        /// <summary>
        /// Reset data to default
        /// </summary>
        public override void ResetToDefaults()
        {
            // Set available data
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save data to the connection repository
        /// </summary>
        /// <param name="Data">Repository data</param>
        public override void Save(IData Data)
        {
            // The base data is written first. Load reads it back in the same order.
            base.Save(Data);
            // Loads
            Loads.SaveToRepository("Loads", Data);

            // Elements
            Data.Write("EdgeType", (Int32)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (Int32)WeldCategory);
            Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);

            // Column 
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);

            // End plate
            Data.Write("tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateComponentType", (Int32)PlateComponentType);

            // Welds
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);

            // Bolts
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Load data from the connection repository
        /// </summary>
        /// <param name="Data">Repository data</param>
        public override void Load(IData Data)
        {
            // Every Read passes the current value as its default. A key missing from older data
            // therefore keeps whatever the connection held before loading, usually the defaults
            // set by the constructor.
            base.Load(Data);

            // Loads
            Loads.ReadFromRepository(Data, "Loads");

            // Elements
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (Int32)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)WeldCategory);
            CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);

            // Column 
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);

            // End plate
            tp = Data.Read("tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (Int32)PlateComponentType);

            // Welds
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);

            // Bolts
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            DistanceToColumn = Data.Read("DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Get the edition variable data
        /// </summary>
        /// <param name="Location">Location</param>
        /// <param name="VariableName">Variable name</param>
        /// <returns>Edition variable data</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    //IPE
                    case 35:
                        // If the variable is inactive for the current column shape, an invalid
                        // marker is returned instead of a value.
                        return (IsActive(7)) ? new EditionVariableData(7, ColumnSection) : EditionVariableData.CreateAsInvalid();

                    //IPE - Material
                    case 36:
                        return (IsActive(8)) ? new EditionVariableData(8, ColumnMaterial) : EditionVariableData.CreateAsInvalid();

                    //Placa
                    case 50:
                        // Quantities are turned into the current unit system before being
                        // formatted as text for display.
                        return (IsActive(9)) ? new EditionVariableData(9, tp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    //Placa - Material
                    case 54:
                        return (IsActive(10)) ? new EditionVariableData(10, EndPlateMaterial) : EditionVariableData.CreateAsInvalid();

                    // Size of the weld
                    case 37:
                        return (IsActive(13)) ? new EditionVariableData(13, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Tornillo a cortadura
                    case 30:
                        return (IsActive(15)) ? new EditionVariableData(15, Bolt) : EditionVariableData.CreateAsInvalid();

                    // Separación horizontal
                    case 25:
                        return (IsActive(19)) ? new EditionVariableData(19, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Separación vertical
                    case 26:
                        return (IsActive(20)) ? new EditionVariableData(20, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Distancia Vertical
                    case 28:
                        return (IsActive(21)) ? new EditionVariableData(21, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Distancia Horizontal
                    case 29:
                        return (IsActive(22)) ? new EditionVariableData(22, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Distancia a soldadura
                    case 39:
                        return (IsActive(23)) ? new EditionVariableData(23, DistanceToColumn.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    // Tipo de horificación
                    case 33:
                        // Enum values are shown through their localized description, not their
                        // numeric value.
                        return (IsActive(24)) ? new EditionVariableData(24, LanguageReport.Description(EndPlateBoltHT)) : EditionVariableData.CreateAsInvalid();

                    // Orientación horificación
                    case 34:
                        return (IsActive(25)) ? new EditionVariableData(25, LanguageReport.Description(EndPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                }
            }
            // Any other location, and any variable number not listed above, ends here and throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Assign model data to the joint (only if the connection can be associated to a model)
        /// </summary>
        /// <param name="ModelJoint">Model joint</param>
        /// <param name="ModelDesignParameters">Model design parameters</param>
        /// <param name="Conversors">Model table conversors</param>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Get the model joint
            IModelJointColumnSplice MJ = ModelJoint as IModelJointColumnSplice;

            // Parameters of the joint
            if (MJ.BottomColumn != null) ColumnSection = MJ.BottomColumn.Section;
            if (MJ.BottomColumn != null) ColumnMaterial = MJ.BottomColumn.Material;
        }

        /// <summary>
        /// Visibility of the variables
        /// </summary>
        /// <returns>Is visible?</returns>
        public bool ASNZSEPColumnSplice_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && !BoltsOnFourSides;
        }

        /// <summary>
        /// Visibility of the variables
        /// </summary>
        /// <returns>Is visible?</returns>
        public bool ASNZSEPColumnSpliceFourSides_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
        }

        /// <summary>
        /// Visibility of the variables
        /// </summary>
        /// <returns>Is visible?</returns>
        public bool ASNZSEPColumnSpliceCirc_Visible()
        {
            // A section that is neither a rectangular nor a circular hollow section makes all
            // three checks false.
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Can this connection be assigned to a model joint
        /// </summary>
        /// <param name="ModelJoint">ModelJoint</param>
        /// <param name="Errors">Errors</param>
        /// <returns>Yes or not</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            IModelJointColumnSplice MJ = ModelJoint as IModelJointColumnSplice;
            DesignParametersAS DP = ModelJoint.DesignParameters as DesignParametersAS;

            List<Int32> Er = new List<Int32>();
            // Error 13 is reported for non-prismatic members and error 52 for unequal members.
            // Both errors can be reported together, and the method succeeds only when the list is
            // empty.
            if (!MJ.AreMembersPrismatic) Er.Add(13);
            if (!MJ.AreMembersEqual) Er.Add(52);
            Errors = Er.ToArray();
            return Er.Count == 0;
        }

        #endregion

        #region ' Properties '

        /// <summary>
        /// Spreadsheet with loads information
        /// </summary>
        [Descriptor()]
        public LoadsCM3Ax Loads { get; private set; }

        /// <summary>
        /// Element edge type
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        /// <summary>
        /// Is corrosion exposed?
        /// </summary>
        [Descriptor()]
        public Boolean IsCorrosionExposed { get; set; }

        /// <summary>
        /// Include threads in shear plane?
        /// </summary>
        [Descriptor()]
        public Boolean ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// Weld category
        /// </summary>
        [Descriptor()]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// Check recommended limits
        /// </summary>
        [Descriptor()]
        public Boolean CheckRecommendedLimits { get; set; }

        /// <summary>
        /// Section of the column
        /// </summary>
        [Descriptor]
        public String ColumnSection { get; set; }

        /// <summary>
        /// Material of the column
        /// </summary>
        [Descriptor]
        public String ColumnMaterial { get; set; }

        /// <summary>
        /// Thickness of the plate
        /// </summary>
        [Descriptor()]
        public Quantity tp { get; set; }

        /// <summary>
        /// Material of the end plate
        /// </summary>
        [Descriptor]
        public String EndPlateMaterial { get; set; }

        /// <summary>
        /// End plate component type
        /// </summary>
        [Descriptor()]
        public PlateComponentType PlateComponentType { get; set; }

        /// <summary>
        /// Weld type
        /// </summary>
        [Descriptor()]
        public String EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Weld size
        /// </summary>
        [Descriptor()]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Two rows of bolts by flange
        /// </summary>
        [Descriptor()]
        public Boolean BoltsOnFourSides { get; set; }

        /// <summary>
        /// Shear bolt
        /// </summary>
        [Descriptor()]
        public String Bolt { get; set; }

        /// <summary>
        /// Number of bolts in the x direction of the column
        /// </summary>
        [Descriptor()]
        public Int32 Ncol { get; set; }

        /// <summary>
        /// Number of bolts in the y direction of the column
        /// </summary>
        [Descriptor()]
        public Int32 Nrow { get; set; }

        /// <summary>
        /// Total number of bolts
        /// </summary>
        [Descriptor()]
        public Int32 Nbolts { get; set; }

        /// <summary>
        /// Horizontal spacing
        /// </summary>
        [Descriptor()]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// Vertical spacing
        /// </summary>
        [Descriptor()]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// Vertical distance to the edge of the plate
        /// </summary>
        [Descriptor()]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Horizontal distance to the edge of the plate
        /// </summary>
        [Descriptor()]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Distance to the edge of the plate
        /// </summary>
        [Descriptor()]
        public Quantity DistanceToColumn { get; set; }

        /// <summary>
        /// Bolt hole type
        /// </summary>
        [Descriptor()]
        public HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Vertical orientation of the slot
        /// </summary>
        [Descriptor()]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion
    }

    #endregion
}
