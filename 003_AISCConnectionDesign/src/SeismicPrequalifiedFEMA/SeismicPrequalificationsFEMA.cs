/*
 * Base for FEMA-style seismic prequalification checks of a beam framing into a support. The
 * constructor captures the design code, design parameters, section names, beam flange thickness
 * and both materials, and the protected helpers turn them into Requirement rows and dimension
 * checks. Report writes one geometry-check paragraph by calling the beam, support and connector
 * hooks in that order. When CheckPrequalificationAvailable is false, it writes only a
 * not-prequalified note instead. ReportPermisibleValues gathers connector, beam and support
 * requirements into a PermisibleValuesDataTable and follows it with the protected-zone note.
 * Subclasses supply the abstract members and override the virtual limits and hooks, whose defaults
 * are zeros, empty text or no output.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign;
using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.LanguageStrings;
using System.Text.RegularExpressions;
using AISCConnectionDesign.SeismicPrequalified;
using SteelFrameConnectionElements;
using System.Collections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using General.Core;

namespace AISCConnectionDesign.SeismicPrequalifiedFEMA
{

    public abstract class SeismicPrequalificationsFEMA : TSeismicPrequalifications
    {
        /// <summary>
        /// Set once in the constructor and never changed. The section names feed the W-shape depth
        /// parse, and the materials feed the permissible-material rows.
        /// </summary>
        private readonly TDesignCodeAISCSeismic m_designCodeAISC;
        private readonly DesignParametersAISC m_designParameters;
        private readonly string m_supportSectionName;
        private readonly string m_beamSectionName;
        private readonly double m_beamFlangeThickness;
        private readonly Material m_beamMaterial;
        private readonly Material m_supportMaterial;

        protected TDesignCodeAISCSeismic GetDesignCodeAISC()
        {
            return m_designCodeAISC;
        }

        /// <summary>
        /// Uppercases and trims the name, then keeps the text before the first space; for example,
        /// " a572 gr 50 " becomes "A572". A name without spaces is returned whole.
        /// </summary>
        protected string GetNominalMaterial(string Material)
        {
            string materialDesignation = Material.ToUpper().Trim();
            int index = materialDesignation.IndexOf(' ');
            if (index == -1)
                return materialDesignation;
            else
                return materialDesignation.Substring(0, index);
        }

        protected string GetMaterialAndGrade(Material Material)
        {
            return GetMaterialAndGrade(Material.Name, Material.Fy);
        }

        /// <summary>
        /// Designations equal to LanguageReport.Steel_A36 or Steel_A992, compared after uppercasing
        /// and trimming, are returned without a suffix. Otherwise only Grade42, Grade50 and Grade65
        /// add a grade suffix, so Grade55, Grade60 and GradeNone leave the designation bare.
        /// </summary>
        protected static string MaterialGrade(string ASTMMaterialDesignation, MaterialGrades Grade)
        {
            if (ASTMMaterialDesignation.ToUpper().Trim() == LanguageReport.Steel_A36 || ASTMMaterialDesignation.ToUpper().Trim() == LanguageReport.Steel_A992)
                return ASTMMaterialDesignation;
            switch (Grade)
            {
                case MaterialGrades.Grade42:
                    return ASTMMaterialDesignation + LanguageReport.Material_Grade_Gr42;
                case MaterialGrades.Grade50:
                    return ASTMMaterialDesignation + LanguageReport.Material_Grade_Gr50;
                case MaterialGrades.Grade65:
                    return ASTMMaterialDesignation + LanguageReport.Material_Grade_Gr65;
            }
            return ASTMMaterialDesignation;
        }
    /// <summary>
    /// Combines the nominal designation with the grade found from Fy. For example, the name "A572
    /// Gr 50" with Fy at 50 ksi gives "A572" plus the Gr50 suffix.
    /// </summary>
    protected string GetMaterialAndGrade(string MaterialName, double MaterialFy)
        {
            return MaterialGrade(GetNominalMaterial(MaterialName), GetGrade(MaterialFy));
        }

        protected MaterialGrades GetGrade(Material Material)
        {
            return GetGrade(Material.Fy);
        }

        /// <summary>
        /// Matches Fy to 42, 50, 55, 60 or 65 ksi, converted through the global stress unit, within
        /// DesignTolerances.Force. For example, 50 ksi gives Grade50, while 46 ksi falls through to
        /// GradeNone.
        /// </summary>
        protected MaterialGrades GetGrade(double MaterialFy)
        {
            if (Math.Abs(MaterialFy - 42 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force)
                return MaterialGrades.Grade42;
            else if (Math.Abs(MaterialFy - 50 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force)
                return MaterialGrades.Grade50;
            else if (Math.Abs(MaterialFy - 55 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force)
                return MaterialGrades.Grade55;
            else if (Math.Abs(MaterialFy - 60 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force)
                return MaterialGrades.Grade60;
            else if (Math.Abs(MaterialFy - 65 * GlobalUnitSystem.Stress.ksi) < DesignTolerances.Force)
                return MaterialGrades.Grade65;
            else
                return MaterialGrades.GradeNone;
        }

        /// <summary>
        /// Reads the integer between the first 'W' and the first 'X', so "W24X68" yields 24. The
        /// search is case-sensitive. No 'W', an 'X' that is missing or comes before the 'W', or
        /// non-numeric text between them all leave HasNominalDepth false and NominalDepth 0.
        /// </summary>
        static void GetIShapeNominalDepth(string SectionName, out bool HasNominalDepth, out int NominalDepth)
        {
            HasNominalDepth = false;
            NominalDepth = 0;
            int Index1, Index2, Rslt;
            Index1 = SectionName.IndexOf('W');
            if (Index1 < 0)
                return;
            Index2 = SectionName.IndexOf('X');
            if (Index2 < Index1)
                return;
            if (int.TryParse(SectionName.Substring(Index1 + 1, Index2 - Index1 - 1).Trim(), out Rslt))
            {
                HasNominalDepth = true;
                NominalDepth = Rslt;
            }
        }

        /// <summary>
        /// Only the enum's default hole type is accepted. The row shows the current type, uses the
        /// default type as the permissible text, and passes when the two are equal.
        /// </summary>
        protected Requirement GetMemberHoleTypeRequirement(SteelFrameConnectionElements.HoleTypes HoleType)
        {
            ArrayList StdHoles = new ArrayList(new HoleTypes[] { default(HoleTypes) });

            return new Requirement(
                LanguageReport.HoleType,
                LanguageReport.Description(HoleType),
                LanguageReport.Description(default(SteelFrameConnectionElements.HoleTypes)),
                StdHoles.Contains(HoleType));
        }
        /// <summary>
        /// The permissible text and the pass flag come from the virtual GetBoltGradeChecked, so
        /// subclasses can change which bolts are accepted without touching the row layout.
        /// </summary>
        protected Requirement GetBoltASTMDesignationStatusRequirement(ConnectionDesignFramework.Database.Bolt Bolt)
        {
            string Permissible;
            bool IsChecked;
            GetBoltGradeChecked(Bolt, out Permissible, out IsChecked);
            return new Requirement(
                LanguageReport.BoltASTMDesignation,
                GetGradeAndThreadConditionDescription(Bolt.Grade, Bolt.Threads),
                Permissible,
                IsChecked);
        }

        /// <summary>
        /// Adds the thread condition after a space unless Threads is None, in which case only the
        /// grade description is shown.
        /// </summary>
        static string GetGradeAndThreadConditionDescription(BoltGrade Grade, BoltThreads Threads)
        {
            if (Threads == BoltThreads.None)
                return LanguageReport.Description(Grade);
            else
                return LanguageReport.Description(Grade) + ' ' + LanguageReport.Description(Threads);
        }

        /// <summary>
        /// The pass status comes from GetMembersPermissibleMaterial on the beam's name and Fy; the
        /// shown value uses the same pair through GetMaterialAndGrade.
        /// </summary>
        protected Requirement GetBeamPermissibleMaterial()
        {
            return new Requirement(
                LanguageReport.Material,
                GetMaterialAndGrade(m_beamMaterial.Name, m_beamMaterial.Fy),
                LanguageReport.PermissibleBeamMaterialsFEMA,
                GetMembersPermissibleMaterial(m_beamMaterial.Name, m_beamMaterial.Fy));
        }
        /// <summary>
        /// Same layout as the beam row, but with the support material and the support's
        /// permissible-materials text.
        /// </summary>
        protected Requirement GetSupportPermissibleMaterialRequirement()
        {
            return new Requirement(
                LanguageReport.Material,
                GetMaterialAndGrade(m_supportMaterial.Name, m_supportMaterial.Fy),
                LanguageReport.PermissibleSupportMaterialsFEMA,
                GetMembersPermissibleMaterial(m_supportMaterial.Name, m_supportMaterial.Fy));
        }
        /// <summary>
        /// Only Groove passes. Every other weld type is shown as a fillet weld, and both branches
        /// show the same full-penetration requirement as the permissible text.
        /// </summary>
        protected Requirement GetGrooveWeldStatusRequirement(WeldTypeDraw WeldType)
        {
            ArrayList GrooveWelds = new ArrayList(new WeldTypeDraw[] { WeldTypeDraw.Groove });
            if (GrooveWelds.Contains(WeldType))
                return new Requirement(
                    LanguageReport.WeldType,
                    LanguageReport.IsFullPenetrationWeld,
                    LanguageReport.RequieresFullPenetrationWeld,
                    GrooveWelds.Contains(WeldType));
            else
                return new Requirement(
                    LanguageReport.WeldType,
                    LanguageReport.IsFilletWeld,
                    LanguageReport.RequieresFullPenetrationWeld,
                    GrooveWelds.Contains(WeldType));
        }
        /// <summary>
        /// With the base GetConnectorHoleType, the row has empty permissible text and always fails;
        /// subclasses supply both values.
        /// </summary>
        protected Requirement GetConnectorHoleTypeRequirement(SteelFrameConnectionElements.HoleTypes CurrentHoleType)
        {
            string Permissible;
            bool Ischecked;
            GetConnectorHoleType(CurrentHoleType, out Permissible, out Ischecked);
            return new Requirement(
                LanguageReport.HoleType,
                LanguageReport.Description(CurrentHoleType),
                Permissible,
                Ischecked);
        }

        /// <summary>
        /// Returns null when the beam section name yields no W nominal depth. The limits come from
        /// the virtual GetBeamDepthLimits and are both zero in the base.
        /// </summary>
        protected SmallDimensionCheckConstrains GetBeamMaxDepthCheck()
        {
            int NominalDepth;
            bool HasNominalDepth;
            GetIShapeNominalDepth(m_beamSectionName, out HasNominalDepth, out NominalDepth);
            int MinLimit, MaxLimit;
            GetBeamDepthLimits(out MinLimit, out MaxLimit);
            return HasNominalDepth ? new SmallDimensionCheckConstrains(NominalDepth, MinLimit, MaxLimit) : null;
        }

        /// <summary>
        /// Same as the beam check but with double limits from GetSupportDepthLimits; a null result
        /// makes ReportGeometrySupportSide skip its paragraph.
        /// </summary>
        protected SmallDimensionCheckConstrains GetSupportMaxDepthCheck()
        {
            int NominalDepth;
            bool HasNominalDepth;
            GetIShapeNominalDepth(m_supportSectionName, out HasNominalDepth, out NominalDepth);
            double MinLimit, MaxLimit;
            GetSupportDepthLimits(out MinLimit, out MaxLimit);
            return HasNominalDepth ? new SmallDimensionCheckConstrains(NominalDepth, MinLimit, MaxLimit) : null;
        }

        protected int TruncMaterial(Material Material)
        {
            return TruncMaterial(Material.Name);
        }

        /// <summary>
        /// Collects the digits that appear before the first space and parses them; for example,
        /// "A572 Gr 50" gives 572 and "A992" gives 992. Letters are skipped, and a name with no
        /// digits before its first space gives -1. A digit run too long for int makes int.Parse
        /// throw.
        /// </summary>
        protected int TruncMaterial(string MaterialName)
        {
            string MaterialType = string.Empty;
            for (int i = 0; i <= MaterialName.Length - 1; i++)
            {
                if (MaterialName[i] == ' ')
                    break;

                if (Regex.Match(MaterialName[i].ToString(), "[0-9]").Success)
                    MaterialType = MaterialType + MaterialName[i];
            }

            if (MaterialType == string.Empty)
                return -1;

            return int.Parse(MaterialType);
        }


        private bool GetMembersPermissibleMaterial(Material Material)
        {
            return GetMembersPermissibleMaterial(Material.Name, Material.Fy);
        }

        /// <summary>
        /// Accepts designations 36, 529, 588 and 992 at any Fy, 572 only at grade 42, 50 or 55, and
        /// 913 only at grade 50, 60 or 65. For example, "A572 Gr 60" with Fy at 60 ksi parses to
        /// 572 at Grade60, so it fails.
        /// </summary>
        private bool GetMembersPermissibleMaterial(string MaterialName, double MaterialFy)
        {

            if (TruncMaterial(MaterialName) == 36 || TruncMaterial(MaterialName) == 529 || (TruncMaterial(MaterialName) == 572 && (GetGrade(MaterialFy) == MaterialGrades.Grade42 ||
                GetGrade(MaterialFy) == MaterialGrades.Grade50 || GetGrade(MaterialFy) == MaterialGrades.Grade55)) ||
                TruncMaterial(MaterialName) == 588 || TruncMaterial(MaterialName) == 992 || (TruncMaterial(MaterialName) == 913 && (GetGrade(MaterialFy) == MaterialGrades.Grade50 ||
                GetGrade(MaterialFy) == MaterialGrades.Grade60 || GetGrade(MaterialFy) == MaterialGrades.Grade65)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rows are appended to one shared list in connector, beam, support order, and that is the
        /// row order of the report table.
        /// </summary>
        private IDataTable GetPermisibleValuesDataTable()
        {
            List<Requirement> RequirementsList = new List<Requirement>();
            CollectPermissibleConnectorSideRequirements(RequirementsList);
            CollectPermissibleBeamSideRequirements(RequirementsList);
            CollectPermissibleSupportSideRequirements(RequirementsList);
            return new PermisibleValuesDataTable(RequirementsList);
        }

        protected virtual double GetMaxBoltDiameter()
        {
            return 1.125 * GlobalUnitSystem.Length.In;
        }

        protected abstract SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck();

        /// <summary>
        /// IMF gives 5 and SMF gives 7; any other framing system gives 0.
        /// </summary>
        protected virtual double GetMinSpanToDepthRatio()
        {
            switch (m_designParameters.FramingSystem)
            {
                case MomentFrameType.IMF:
                    return 5;
                case MomentFrameType.SMF:
                    return 7;
            }
            return 0;
        }

        /// <summary>
        /// The base value is zero, so the flange thickness check built from it has a maximum of 0
        /// unless a subclass overrides this method.
        /// </summary>
        protected virtual double GetMaxBeamFlangeThickness()
        {
            return 0 * GlobalUnitSystem.Length.In;
        }


        /// <summary>
        /// Passes null as the minimum, so only the maximum limit from GetMaxBeamFlangeThickness is
        /// supplied.
        /// </summary>
        protected virtual SmallDimensionCheckConstrains GetBeamFlangeThicknessCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamFlangeThickness, null, GetMaxBeamFlangeThickness());
        }

        protected abstract double GetProtectedZone();

        protected abstract bool CheckPrequalificationAvailable();

        private bool CheckNominalDeph(double NominalDepth, double MinLimit, double MaxLimit)
        {
            return NominalDepth < MaxLimit + MathExtensions.MathEx.ZERO && NominalDepth + MathExtensions.MathEx.ZERO > MinLimit;
        }

        /// <summary>
        /// The title is the prequalification label followed by the design code's own description in
        /// parentheses.
        /// </summary>
        protected virtual string GetReportPrecalificationTitle()
        {
            return LanguageReport.SeismicPrequalification + " (" + m_designCodeAISC.SeismicPrequalificationDescription + ")";
        }

        protected virtual string GetReportGeometryBeamSide()
        {
            return LanguageReport.Beam;
        }

        /// <summary>
        /// The base depth limits are zero, both here for the beam and below for the support, unless
        /// a subclass overrides them.
        /// </summary>
        protected virtual void GetBeamDepthLimits(out int minLimit, out int maxLimit)
        {
            minLimit = 0;
            maxLimit = 0;
        }

        protected virtual void GetSupportDepthLimits(out double minLimit, out double maxLimit)
        {
            minLimit = 0;
            maxLimit = 0;
        }

        protected virtual void GetConnectorHoleType(SteelFrameConnectionElements.HoleTypes CurrentHoleType, out string Permissible, out bool Ischecked)
        {
            Permissible = "";
            Ischecked = false;
        }

        /// <summary>
        /// A bolt passes only when its threads are Excluded and its grade is A325, F1852, A490 or
        /// F2280; any other combination fails. The permissible text is fixed and does not depend on
        /// the bolt.
        /// </summary>
        protected virtual void GetBoltGradeChecked(ConnectionDesignFramework.Database.Bolt Bolt, out string Permissible, out bool IsChecked)
        {
            Permissible = string.Format("{0}, {1}", "A490 X", "A325 X");
            IsChecked = Bolt.Threads == BoltThreads.Excluded && (Bolt.Grade == BoltGrade.A325 || Bolt.Grade == BoltGrade.F1852 || Bolt.Grade == BoltGrade.A490 || Bolt.Grade == BoltGrade.F2280);
        }

        /// <summary>
        /// The single-argument Requirement adds a heading row with empty values before the material
        /// row. An override that skips this call also drops the heading row.
        /// </summary>
        protected virtual void CollectPermissibleBeamSideRequirements(List<Requirement> RequirementList)
        {
            RequirementList.Add(new Requirement(LanguageReport.Beam));
            RequirementList.Add(GetBeamPermissibleMaterial());
        }

        protected virtual void CollectPermissibleSupportSideRequirements(List<Requirement> RequirementList)
        {
            RequirementList.Add(new Requirement(LanguageReport.Support));
            RequirementList.Add(GetSupportPermissibleMaterialRequirement());
        }

        /// <summary>
        /// Adds nothing in the base, so by default the table holds only beam and support rows.
        /// </summary>
        protected virtual void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
        {
        }

        /// <summary>
        /// The depth check is first computed only to decide whether to report, then passed on as a
        /// method group rather than as the computed value. The finally block keeps ReportEnd paired
        /// with ReportBegin if reporting throws.
        /// </summary>
        protected virtual void ReportGeometrySupportSide()
        {
            if (GetSupportMaxDepthCheck() == null)
                return;
            ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                ReportDimensionGeometryNoUnits(LanguageReport.MaximumDepth, GetSupportMaxDepthCheck);
            }
            finally
            {
                ReportEnd();
            }
        }

        protected virtual void ReportGeometryConnectorSide()
        {
        }

        protected virtual void ReportGeometryBeamSide()
        {
        }

        /// <summary>
        /// Writes the not-prequalified note followed by an empty note. Report calls this and
        /// returns when no prequalification is available.
        /// </summary>
        protected virtual void ReportNonSeismicPrecalificationMessage()
        {
            ReportNote(LanguageReport.NonSeismicPrecalification);
            ReportNote(string.Empty);
        }

        /// <summary>
        /// The ratio check itself comes from the abstract GetBeamSpanToDepthRatioCheck, passed as a
        /// method group.
        /// </summary>
        protected virtual void ReportBeamSpanToDepthRatio()
        {
            ReportDimensionGeometryNoUnits(LanguageReport.SpanToDepthRatio, GetBeamSpanToDepthRatioCheck);
        }

        /// <summary>
        /// Reached only from ReportPermisibleValues, after the table, when a prequalification is
        /// available.
        /// </summary>
        private void ReportProtectedZone()
        {
            // The protected zone length is formatted using the Length data type.
            ReportNote(string.Format("{0} = {1}", LanguageReport.ProtectedZone, GetProtectedZone().FromDataType(DataType.Length).ToString(true)));
            ReportNote(string.Empty);
        }

        /// <summary>
        /// Only the designer goes to the base; the other arguments are stored unchanged and later
        /// read by the requirement and check helpers.
        /// </summary>
        public SeismicPrequalificationsFEMA(ConnectionDesignFramework.Design.ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters, string BeamSectionName, Material BeamMaterial, double BeamFlangeThickness, string SupportSectionName, Material SupportMaterial) : base(Designer)
        {
            m_designCodeAISC = DesignCode;
            m_designParameters = DesignParameters;
            m_supportSectionName = SupportSectionName;
            m_beamSectionName = BeamSectionName;
            m_beamFlangeThickness = BeamFlangeThickness;
            m_beamMaterial = BeamMaterial;
            m_supportMaterial = SupportMaterial;
        }

        /// <summary>
        /// The same text that appears in parentheses in the report title.
        /// </summary>
        public string Description
        {
            get { return m_designCodeAISC.SeismicPrequalificationDescription; }
        }

        /// <summary>
        /// When no prequalification is available, only the note is written and no paragraph is
        /// opened. Otherwise the three geometry hooks run inside one paragraph in beam, support,
        /// connector order. The support hook opens its own paragraph inside this one, and the
        /// finally block guarantees the outer ReportEnd.
        /// </summary>
        public override void Report()
        {
            if (!CheckPrequalificationAvailable())
            {
                ReportNonSeismicPrecalificationMessage();
                return;
            }

            ReportBegin(EParagraphType.GeometryCheck, GetReportPrecalificationTitle());
            try
            {
                ReportGeometryBeamSide();
                ReportGeometrySupportSide();
                ReportGeometryConnectorSide();
            }
            finally
            {
                ReportEnd();
            }
        }

        /// <summary>
        /// Writes nothing when no prequalification is available. Otherwise the table is built fresh
        /// from the collect hooks on each call and is followed by the protected-zone note.
        /// </summary>
        public override void ReportPermisibleValues()
        {
            if (CheckPrequalificationAvailable())
            {
                ReportDataTable(LanguageReport.PermissibleValues, GetPermisibleValuesDataTable());
                ReportProtectedZone();
            }
        }
    }
}
