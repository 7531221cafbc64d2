/*
 * Defines a directly welded moment column splice whose editable state is a load spreadsheet, one
 * column section name, one material name and a flange position. Names stay as strings until
 * HasError validates them against the connection database or AssingData resolves them into objects
 * on a DirectlyWeldedColumnSpliceJoint; AcquireData reads the joint's objects back as names.
 * IsActive reports the flange position as always inactive, so equality, acquisition and editing
 * skip it, but saving, loading, copying and assignment still carry it. The constructor stores the
 * database before assigning defaults, which are read from it. Model assignment takes every value
 * from the top column.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CDFConnection = ConnectionDesignFramework.Framework.CDFConnection;

namespace ASConnectionDesign.Connections
{
    [Connection("Bentley.AS.DirectlyWeldedColumnSplice", "DWCS",
        "DWeldedCS.html", "{EC4AFB36-7A8B-49D5-B786-7BDF58B40515}"),
        ASConnection("Moment", "ColumnSplice", "DirectlyWelded")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(DirectlyWeldedColumnSpliceJoint), typeof(DesignParametersAS))]
    [SuppressMessage("Sonar Code Smell", "S3218:Inner class members should not shadow outer class \"static\" or type members")]
    public class DirectlyWeldedColumnSplice: SteelConnection, IDirectlyWeldedColumnSplice
    {
        // Variable IDs, 1 to 4 in the order VariableName lists them (GetDataCount is 5).
        public const int ID_Loads = 1;
        public const int ID_ColumnSection = 2;
        public const int ID_ColumnMaterial = 3;
        public const int ID_ColumnFlangePosition = 4;
        // Drawing locations of the two columns and the drawing's section and material variables
        // (15 and 16, as SectionIBeamDxfDrawing passes them).
        private const int ID_CDWCS_Column1Loads = 2;
        private const int ID_CDWCS_Column2Loads = 3;
        private const int ID_CDWCS_Column1SectionV = 15;
        private const int ID_CDWCS_Column1MaterialV = 16;
        // Error codes of HasError, as the part's other connections return them: an empty name,
        // a name missing from the database, an invalid material, a section of the wrong shape and
        // (the next free code) a variable whose triggering section does not allow it.
        private const int CONNECTIONERROR_EMPTY = 0;
        private const int CONNECTIONERROR_NOT_IN_DATABASE = 1;
        private const int CONNECTIONERROR_INVALID_MATERIAL = 4;
        private const int CONNECTIONERROR_SECTIONNOTBUILTUPI = 41;
        private const int CONNECTIONERROR_INVALID_TRIGGERER = 13;

        /// <summary>
        /// Database from the constructor, used for default names, the lookups in HasError and the
        /// objects that AssingData places on the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies just the load spreadsheet; CopyDataTo handles the scalar variables before calling
        /// this.
        /// </summary>
        private            void CopySpreadsheetsTo(IDirectlyWeldedColumnSplice Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Uses base.ResetToDefaults because the ResetToDefaults override calls back into this
        /// method and would otherwise loop forever. The Loads spreadsheet is left as it is.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
        }

        #region Auxiliary access to connection DB

        [Descriptor]
        public LoadsCM3Ax Loads { get; private set; }

        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnMaterial { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        #endregion Auxiliary access to connection DB

        protected override int GetDataCount()
        {
            return 5;
        }
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case DirectlyWeldedColumnSplice.ID_Loads: return ASStrings.LABEL_SER_0000001E;
                case DirectlyWeldedColumnSplice.ID_ColumnSection: return ASStrings.LABEL_SER_00000076;
                case DirectlyWeldedColumnSplice.ID_ColumnMaterial: return ASStrings.LABEL_SER_00000033;
                case DirectlyWeldedColumnSplice.ID_ColumnFlangePosition: return ASStrings.LABEL_SER_00000029;
                default: return String.Empty;
            }
        }
        /// <summary>
        /// The first failing check wins: a blank name returns 0 without touching the database, and
        /// a name the database does not know returns 1 before the shape test can return 41.
        /// Variables without checks, such as Loads, return null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case DirectlyWeldedColumnSplice.ID_ColumnSection:
                    if (String.IsNullOrWhiteSpace(ColumnSection)) return CONNECTIONERROR_EMPTY;
                    if (mDatabase.Sections[ColumnSection] is null) return CONNECTIONERROR_NOT_IN_DATABASE;
                    if (!MatchesShape(ColumnSection, SectionShapes.I)) return CONNECTIONERROR_SECTIONNOTBUILTUPI;
                    break;

                case DirectlyWeldedColumnSplice.ID_ColumnMaterial:
                    if (String.IsNullOrWhiteSpace(ColumnMaterial)) return CONNECTIONERROR_EMPTY;
                    if (mDatabase.Materials[ColumnMaterial] is null) return CONNECTIONERROR_NOT_IN_DATABASE;
                    if (!ValidMaterial(ColumnMaterial)) return CONNECTIONERROR_INVALID_MATERIAL;
                    break;

                case DirectlyWeldedColumnSplice.ID_ColumnFlangePosition:
                    // The stored position itself is never checked; code 13 comes back whenever the
                    // column section is not I-shaped.
                    if (!MatchesShape(ColumnSection, SectionShapes.I)) return CONNECTIONERROR_INVALID_TRIGGERER;
                    break;
            }

            return null;
        }


        #region Constructor and overriden methods

        /// <summary>
        /// The database must be stored before AssignDefaultVariablesValue runs, because that method
        /// reads default names from it; Loads is built after the defaults.
        /// </summary>
        public DirectlyWeldedColumnSplice(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
            mDatabase         = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCM3Ax("Loads");
        }
        /// <summary>
        /// Target has to implement IDirectlyWeldedColumnSplice; otherwise t is null and the first
        /// assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IDirectlyWeldedColumnSplice t = Target as IDirectlyWeldedColumnSplice;
            t.ColumnSection       = ColumnSection;
            t.ColumnMaterial      = ColumnMaterial;
            t.ColumnFlangePosition = ColumnFlangePosition;
            CopySpreadsheetsTo(t);
        }
        public override bool IsActive(int ID)
        {
            // With the flange position always inactive, EqualData does not compare it, AcquireData
            // does not read it and the editor is never offered it.
            if (ID == ID_ColumnFlangePosition) return false;
            return base.IsActive(ID);
        }
        public override bool EqualData(CDFConnection Other)
        {
            if (Other is not DirectlyWeldedColumnSplice) return false;

            DirectlyWeldedColumnSplice other = Other as DirectlyWeldedColumnSplice;
            // Ordinal, case-insensitive comparison, so two names differing only in letter case
            // count as equal.
            if (IsActive(ID_ColumnSection) && !other.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(ID_ColumnMaterial) && !other.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(ID_ColumnFlangePosition) && other.ColumnFlangePosition != ColumnFlangePosition) return false;
            return true;
        }

        /// <summary>
        /// Turns the stored names into database objects on the joint and then calls UpdateData so
        /// the joint recomputes from them; Joint must be a DirectlyWeldedColumnSpliceJoint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            (Joint as DirectlyWeldedColumnSpliceJoint).ColumnSection         = mDatabase.Sections[ColumnSection];
            (Joint as DirectlyWeldedColumnSpliceJoint).ColumnMaterial        = mDatabase.Materials[ColumnMaterial];
            (Joint as DirectlyWeldedColumnSpliceJoint).ColumnFlangePosition  = ColumnFlangePosition;
            (Joint as DirectlyWeldedColumnSpliceJoint).UpdateData();
        }
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            DirectlyWeldedColumnSpliceJoint dwcbsj = Joint as DirectlyWeldedColumnSpliceJoint;

            // A joint without a section or material keeps the current name instead of blanking it.
            if (IsActive(ID_ColumnSection)) if (!(dwcbsj.ColumnSection is null)) ColumnSection = dwcbsj.ColumnSection.Name;
            if (IsActive(ID_ColumnMaterial)) if (!(dwcbsj.ColumnMaterial is null)) ColumnMaterial = dwcbsj.ColumnMaterial.Name;
            if (IsActive(ID_ColumnFlangePosition))   ColumnFlangePosition = dwcbsj.ColumnFlangePosition;
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // Base state goes first, then this class's keys; Load must read them in the same order
            // and under identical key names.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("ColumnFlangePosition", (int)ColumnFlangePosition);
        }
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // The current value is passed as the default, so a repository lacking a key keeps the
            // value set by the constructor.
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            // The position round-trips through its int value, so the BuiltUpIFlangePosition
            // numbers must stay stable for older data to load.
            ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)ColumnFlangePosition);
        }
        /// <summary>
        /// Both column locations map to the same two variables, because one section and one
        /// material describe both columns; the Column1 variable IDs serve location 3 as well. For
        /// example, location 3 with variable 16 returns the material under ID 3. Any other location
        /// or variable throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case ID_CDWCS_Column1Loads:
                    switch (VariableName)
                    {
                        case ID_CDWCS_Column1SectionV:
                            if (IsActive(ID_ColumnSection)) return new EditionVariableData(ID_ColumnSection, ColumnSection, null, null);
                            break;
                        case ID_CDWCS_Column1MaterialV:
                            if (IsActive(ID_ColumnMaterial)) return new EditionVariableData(ID_ColumnMaterial, ColumnMaterial, null, null);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;

                case ID_CDWCS_Column2Loads:
                    switch (VariableName)
                    {
                        case ID_CDWCS_Column1SectionV:
                            if (IsActive(ID_ColumnSection)) return new EditionVariableData(ID_ColumnSection, ColumnSection, null, null);
                            break;
                        case ID_CDWCS_Column1MaterialV:
                            if (IsActive(ID_ColumnMaterial)) return new EditionVariableData(ID_ColumnMaterial, ColumnMaterial, null, null);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;

                default:
                    throw new ArgumentException();
            }
            // Reached only when the requested variable exists but is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion Constructor and overriden methods

        #region Model data management

        /// <summary>
        /// Only TopColumn is read; if it is null, section, material and flange position all keep
        /// their current values, and Loads is never set from the model.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnSplice model = ModelJoint as IModelJointColumnSplice;

            if (!(model.TopColumn is null)) ColumnSection = model.TopColumn.Section;
            if (!(model.TopColumn is null)) ColumnMaterial = model.TopColumn.Material;
            if (!(model.TopColumn is null)) ColumnFlangePosition = model.TopColumn.FlangePosition;
        }
        /// <summary>
        /// Collects every failing rule, so a joint that is both non-prismatic and not fixed gives
        /// Errors {13, 14} and returns false. Unlike the beam splice, member angles are not checked
        /// here.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnSplice model = ModelJoint as IModelJointColumnSplice;
            IModelJointDesignSupportBeamAS modelDP = ModelJoint.DesignParameters as IModelJointDesignSupportBeamAS;

            List<int> errors = new List<int>();
            if (!model.AreMembersPrismatic) errors.Add(13);                     // RA_Prismatic in .../Model/ConstantData.cs.
            if (!model.IsFixed) errors.Add(14);                                 // RA_IsFixed in .../Model/ConstantData.cs.

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion Model data management
    }
}
