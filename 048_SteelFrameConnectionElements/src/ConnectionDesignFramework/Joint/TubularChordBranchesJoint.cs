using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionGraphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;
using General.Core;
using General.Core.Drawing;
using General.Data;
using SteelTrussConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ConnectionDesignFramework.Joint
{
    /// <summary> Joint to design CHS and RHS bars joined to RHS chord. </summary>
    public class TubularChordBranchesJoint : SteelTrussJoint
    {
        /// <summary> Chord data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_chordData;

        /// <summary> Top right branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_topRightBranchData;

        /// <summary> Top branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_topBranchData;

        /// <summary> Top left branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_topLeftBranchData;

        /// <summary> Bottom right branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_bottomRightBranchData;

        /// <summary> Bottom branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_bottomBranchData;

        /// <summary> Bottom left branch data. </summary>
        private SteelTrussConnectionElements.TrussMemberData m_bottomLeftBranchData;

        /// <summary> Weld data. </summary>
        private SteelTrussConnectionElements.TrussWeldData m_weldData;

        /// <summary> Reinforcing data. </summary>
        private SteelTrussConnectionElements.TrussReinforcingPlateData m_reinforcingPlateData;

        /// <summary> Top chord joint. </summary>
        private SteelTrussConnectionElements.Drawing.ChordJoint m_topJoint;

        /// <summary> Bottom chord joint. </summary>
        private SteelTrussConnectionElements.Drawing.ChordJoint m_bottomJoint;

        /// <summary> List of branches orientations. </summary>
        private List<SteelFrameConnectionElements.BranchOrientation> m_branchesOrientations = new List<SteelFrameConnectionElements.BranchOrientation>();

        /// <summary> Branch position. </summary>
        private enum BranchPosition
        {
            /// <summary> Right position. </summary>
            Right,

            /// <summary> Vertical position. </summary>
            Vertical,

            /// <summary> Left position. </summary>
            Left
        }

        /// <summary> Initializes a new instance of the <see cref="TubularChordBranchesJoint"/> class. </summary>
        public TubularChordBranchesJoint() { }

        /// <summary> Gets design tag. </summary>
        public override string DesignTag
        {
            get
            {
                // This joint has no design tag and always returns an empty string.
                return string.Empty;
            }
        }

        /// <summary> Gets a value indicating whether this instance has top right branch. </summary>
        public bool HasTopRightBranch { get; set; }

        /// <summary> Gets a value indicating whether this instance has top branch. </summary>
        public bool HasTopBranch { get; set; }

        /// <summary> Gets a value indicating whether this instance has top left branch. </summary>
        public bool HasTopLeftBranch { get; set; }

        /// <summary> Gets a value indicating whether this instance has bottom left branch. </summary>
        public bool HasBottomLeftBranch { get; set; }

        /// <summary> Gets a value indicating whether this instance has bottom branch. </summary>
        public bool HasBottomBranch { get; set; }

        /// <summary> Gets a value indicating whether this instance has bottom right branch. </summary>
        public bool HasBottomRightBranch { get; set; }

        /// <summary> Gets or sets a value indicating the configuration of the top adjacent branches. </summary>
        public SteelFrameConnectionElements.AdjacentBranchConfiguration TopBranchesConfiguration { get; set; }

        /// <summary> Gets or sets a value indicating the configuration of the bottom adjacent branches. </summary>
        public SteelFrameConnectionElements.AdjacentBranchConfiguration BottomBranchesConfiguration { get; set; }

        /// <summary> Gets or sets the branch placement order of the top branches. </summary>
        public SteelFrameConnectionElements.TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        /// <summary> Gets or sets the branch placement order of the bottom branches. </summary>
        public SteelFrameConnectionElements.TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        /// <summary> Gets or sets the top gap between branches. </summary>
        public double TopGap { get; set; }

        /// <summary> Gets or sets the top overlap between branches. </summary>
        public double TopOverlap { get; set; }

        /// <summary> Gets or sets the user eccentricity between top branches (horizontal projection of chord between branches members). </summary>
        public double TopUserEccentricity { get; set; }

        /// <summary> Gets or sets the user eccentricity between bottom branches (horizontal projection of chord between branches members). </summary>
        public double BottomUserEccentricity { get; set; }

        /// <summary> Gets or sets the bottom gap between branches. </summary>
        public double BottomGap { get; set; }

        /// <summary> Gets or sets the bottom overlap between branches. </summary>
        public double BottomOverlap { get; set; }

        /// <summary> Gets or sets chord section. </summary>
        public Section ChordSection
        {
            get
            {
                return m_chordData.Section;
            }

            set
            {
                m_chordData.Section = value;
            }
        }

        /// <summary> Gets or sets chord material. </summary>
        public Material ChordMaterial
        {
            get
            {
                return m_chordData.Material;
            }

            set
            {
                m_chordData.Material = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether the chord section is rotated. </summary>
        public bool ChordRotated
        {
            get
            {
                return m_chordData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_chordData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_chordData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets top right branch section. </summary>
        public Section TopRightBranchSection
        {
            get
            {
                return m_topRightBranchData.Section;
            }

            set
            {
                m_topRightBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets top right branch material. </summary>
        public Material TopRightBranchMaterial
        {
            get
            {
                return m_topRightBranchData.Material;
            }

            set
            {
                m_topRightBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets the top right branch angle between chord axis and branch axis. The center of the chord section is the point of intersection.  </summary>
        public double TopRightBranchSlopeAngle
        {
            get
            {
                return m_topRightBranchData.SlopeAngle;
            }

            set
            {
                m_topRightBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether top right branch section is rotated. </summary>
        public bool TopRightBranchRotated
        {
            get
            {
                return m_topRightBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_topRightBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_topRightBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets top branch section. </summary>
        public Section TopBranchSection
        {
            get
            {
                return m_topBranchData.Section;
            }

            set
            {
                m_topBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets top branch material. </summary>
        public Material TopBranchMaterial
        {
            get
            {
                return m_topBranchData.Material;
            }

            set
            {
                m_topBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether top branch section is rotated. </summary>
        public bool TopBranchRotated
        {
            get
            {
                return m_topBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_topBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_topBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets the top branch angle between chord axis and branch axis. The center of the chord section is the point of intersection. </summary>
        public double TopBranchSlopeAngle
        {
            get
            {
                return m_topBranchData.SlopeAngle;
            }

            set
            {
                m_topBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets top left branch section. </summary>
        public Section TopLeftBranchSection
        {
            get
            {
                return m_topLeftBranchData.Section;
            }

            set
            {
                m_topLeftBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets top left branch material. </summary>
        public Material TopLeftBranchMaterial
        {
            get
            {
                return m_topLeftBranchData.Material;
            }

            set
            {
                m_topLeftBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets the top left branch angle between chord axis and branch axis. The center of the chord section is the point of intersection. </summary>
        public double TopLeftBranchSlopeAngle
        {
            get
            {
                return m_topLeftBranchData.SlopeAngle;
            }

            set
            {
                m_topLeftBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether top left branch section is rotated. </summary>
        public bool TopLeftBranchRotated
        {
            get
            {
                return m_topLeftBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_topLeftBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_topLeftBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets bottom left branch section. </summary>
        public Section BottomLeftBranchSection
        {
            get
            {
                return m_bottomLeftBranchData.Section;
            }

            set
            {
                m_bottomLeftBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets bottom left branch material. </summary>
        public Material BottomLeftBranchMaterial
        {
            get
            {
                return m_bottomLeftBranchData.Material;
            }

            set
            {
                m_bottomLeftBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets the bottom left branch angle between chord axis and branch axis. The center of the chord section is the point of intersection. </summary>
        public double BottomLeftBranchSlopeAngle
        {
            get
            {
                return m_bottomLeftBranchData.SlopeAngle;
            }

            set
            {
                m_bottomLeftBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether bottom left branch section is rotated. </summary>
        public bool BottomLeftBranchRotated
        {
            get
            {
                return m_bottomLeftBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_bottomLeftBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_bottomLeftBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets bottom branch section. </summary>
        public Section BottomBranchSection
        {
            get
            {
                return m_bottomBranchData.Section;
            }

            set
            {
                m_bottomBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets bottom branch material. </summary>
        public Material BottomBranchMaterial
        {
            get
            {
                return m_bottomBranchData.Material;
            }

            set
            {
                m_bottomBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether bottom branch section is rotated. </summary>
        public bool BottomBranchRotated
        {
            get
            {
                return m_bottomBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_bottomBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_bottomBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets the bottom branch angle between chord axis and branch axis. The center of the chord section is the point of intersection. </summary>
        public double BottomBranchSlopeAngle
        {
            get
            {
                return m_bottomBranchData.SlopeAngle;
            }

            set
            {
                m_bottomBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets bottom right branch section. </summary>
        public Section BottomRightBranchSection
        {
            get
            {
                return m_bottomRightBranchData.Section;
            }

            set
            {
                m_bottomRightBranchData.Section = value;
            }
        }

        /// <summary> Gets or sets bottom right branch material. </summary>
        public Material BottomRightBranchMaterial
        {
            get
            {
                return m_bottomRightBranchData.Material;
            }

            set
            {
                m_bottomRightBranchData.Material = value;
            }
        }

        /// <summary> Gets or sets the bottom right branch angle between chord axis and branch axis. The center of the chord section is the point of intersection. </summary>
        public double BottomRightBranchSlopeAngle
        {
            get
            {
                return m_bottomRightBranchData.SlopeAngle;
            }

            set
            {
                m_bottomRightBranchData.SlopeAngle = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether bottom right branch section is rotated. </summary>
        public bool BottomRightBranchRotated
        {
            get
            {
                return m_bottomRightBranchData.Rotated;
            }

            set
            {
                if (value)
                {
                    m_bottomRightBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle90;
                }
                else
                {
                    m_bottomRightBranchData.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle0;
                }
            }
        }

        /// <summary> Gets or sets weld. </summary>
        public Weld Weld
        {
            get
            {
                return m_weldData.Weld;
            }

            set
            {
                m_weldData.Weld = value;
            }
        }

        /// <summary> Gets or sets the weld type. </summary>
        public SteelFrameConnectionElements.TrussWeldType WeldType
        {
            get
            {
                return m_weldData.WeldType;
            }

            set
            {
                m_weldData.WeldType = value;
            }
        }

        /// <summary> Gets or sets the weld d parameter. </summary>
        public int WeldD
        {
            get
            {
                return m_weldData.WeldD;
            }

            set
            {
                m_weldData.WeldD = value;
            }
        }

        /// <summary> Gets or sets the size of the weld. </summary>
        public double WeldSize
        {
            get
            {
                return m_weldData.WeldSize;
            }

            set
            {
                m_weldData.WeldSize = value;
            }
        }

        /// <summary> Gets or sets a value indicating the location of the joint within the truss. </summary>
        public int Location { get; set; }

        /// <summary> Gets or sets the length of the reinforcing plate. </summary>
        public double ReinforcingPlateLength
        {
            get
            {
                return m_reinforcingPlateData.Length;
            }

            set
            {
                m_reinforcingPlateData.Length = value;
            }
        }

        /// <summary> Gets or sets the width of the reinforcing plate. </summary>
        public double ReinforcingPlateWidth
        {
            get
            {
                return GetReinforcingPlateWidth();
            }

            set
            {
                m_reinforcingPlateData.Width = value;
            }
        }

        /// <summary> Gets or sets the thickness of the reinforcing plate. </summary>
        public double ReinforcingPlateThickness
        {
            get
            {
                return m_reinforcingPlateData.Thickness;
            }

            set
            {
                m_reinforcingPlateData.Thickness = value;
            }
        }

        /// <summary> Gets or sets the material of the reinforcing plate. </summary>
        public Material ReinforcingPlateMaterial
        {
            get
            {
                return m_reinforcingPlateData.Material;
            }

            set
            {
                m_reinforcingPlateData.Material = value;
            }
        }

        /// <summary> Gets or sets the type of the reinforcing plate. </summary>
        public SteelFrameConnectionElements.TrussReinforcingPlateType ReinforcingPlateType
        {
            get
            {
                return m_reinforcingPlateData.Type;
            }

            set
            {
                m_reinforcingPlateData.Type = value;
            }
        }

        /// <summary> Gets a value indicating whether this joint is reinforced. </summary>
        public bool ReinforcedJoint
        {
            get
            {
                return ReinforcingPlateType == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange || ReinforcingPlateType == SteelFrameConnectionElements.TrussReinforcingPlateType.Side;
            }
        }

        /// <summary> Gets information data of each branch. </summary>
        public SteelTrussConnectionElements.TrussMemberData[] BranchesData
        {
            get
            {
                return GetBranchesData();
            }
        }

        /// <summary> Gets the orientations of the branches. </summary>
        public SteelFrameConnectionElements.BranchOrientation[] BranchesOrientations
        {
            get
            {
                return m_branchesOrientations.ToArray();
            }
        }

        /// <summary> Gets the locations of the branches for report. </summary>
        public string[] BranchesLocationsForReport
        {
            get
            {
                return GetBranchesLocationsForReport();
            }
        }

        /// <summary> Gets the connected chord faces of the branches. </summary>
        public SteelFrameConnectionElements.ChordConnectedFaceLocation[] ChordConnectedFacesPerBranch
        {
            get
            {
                return GetChordConnectedFacesPerBranch();
            }
        }

        /// <summary> Gets a value indicating whether this joint is a gap K joint. </summary>
        public bool KGappedJoint
        {
            get
            {
                return IsKGappedJoint();
            }
        }

        /// <summary> Gets the gap. </summary>
        public double Gap
        {
            get
            {
                return GetGap();
            }
        }

        /// <summary> Gets the overlap. </summary>
        public double Overlap
        {
            get
            {
                return GetOverlap();
            }
        }

        /// <summary> Gets the user eccentricity. </summary>
        public double UserEccentricity
        {
            get
            {
                return GetUserEccentricity();
            }
        }

        /// <summary> Gets an value indicating whether this joint is a overlapped K joint. </summary>
        public bool KOverlappedJoint
        {
            get
            {
                return IsKOverlappedJoint();
            }
        }

        /// <summary> Gets a value indicating whether this joint is a K joint. </summary>
        public bool IsKJoint
        {
            get
            {
                return IsKGappedJoint() || IsKOverlappedJoint();
            }
        }

        /// <summary> Gets or sets a value indicating whether to weld size conventional dimensions. </summary>
        public bool WeldSizeConventionalDimensions { get; set; }

        /// <summary> Gets a valid configuration of adjacent branches (if all combinations are possible). </summary>
        public SteelFrameConnectionElements.AdjacentBranchConfiguration KConfiguration
        {
            get
            {
                return GetKConfiguration();
            }
        }

        /// <summary> Gets the limits of the 3D drawing. </summary>
        /// <param name="Aminx">Minimum x.</param>
        /// <param name="Aminy">Minimum y.</param>
        /// <param name="Aminz">Minimum z.</param>
        /// <param name="Amaxx">Maximum x.</param>
        /// <param name="Amaxy">Maximum y.</param>
        /// <param name="Amaxz">Maximum z.</param>
        /// <returns>Always <see langword="true"/>.</returns>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            GetXLimits(out Amaxx, out Aminx);
            // The y and z limits are symmetric at ± the branch length, which covers branches drawn
            // both above and below the chord.
            Aminy = -GetBranchLength();
            Aminz = -GetBranchLength();
            Amaxy = GetBranchLength();
            Amaxz = GetBranchLength();
            return true;
        }

        /// <summary> Gets code of valid truss branch configuration. </summary>
        /// <param name="hasBranch">Array indicating if brace is present on its location.</param>
        /// <returns>Code of valid branch.</returns>
        public static SteelFrameConnectionElements.TrussBranchValidConfiguration ValidConfiguration(IReadOnlyList<bool> hasBranch)
        {
            // Indexes 0 to 5 must follow this order: top right, top, top left, bottom left,
            // bottom, bottom right. A list shorter than six throws.
            Tuple<SteelFrameConnectionElements.BranchOrientation, bool>[] boolList =
            {
               new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.TopRight, hasBranch[0]),
                new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.Top, hasBranch[1]),
                new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.TopLeft, hasBranch[2]),
                new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.BottomLeft, hasBranch[3]),
                new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.Bottom, hasBranch[4]),
                new Tuple<SteelFrameConnectionElements.BranchOrientation, bool>(SteelFrameConnectionElements.BranchOrientation.BottomRight, hasBranch[5])
            };

            // The code is the sum of the orientation values of the branches that are present.
            int code = 0;

            foreach (Tuple<SteelFrameConnectionElements.BranchOrientation, bool> item in boolList)
            {
                if (item.Item2)
                {
                    code += (int)item.Item1;
                }
            }

            // Any sum that is not a defined configuration, including the empty one, becomes None,
            // so unsupported layouts are never reported as valid.
            if (Enum.IsDefined(typeof(SteelFrameConnectionElements.TrussBranchValidConfiguration), code))
            {
                return (SteelFrameConnectionElements.TrussBranchValidConfiguration)code;
            }
            else
            {
                return SteelFrameConnectionElements.TrussBranchValidConfiguration.None;
            }
        }

        /// <summary> Assigns the welds of the joint to the connection element list. </summary>
        /// <param name="connectionElementList">Connection element list.</param>
        public override void AssignConnectionElementList(SteelConnectionElements.Elements.TConnectionElementListBase connectionElementList)
        {
            // Each face adds at most three weld groups, for the right, vertical and left branches,
            // each tagged with its face for the report.
            SteelTrussConnectionElements.Drawing.ChordJoint topJoint = GetTopJoint();
            if (topJoint != null)
            {
                AddWeld(connectionElementList, topJoint.RightWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.TopInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.RightBranch);
                AddWeld(connectionElementList, topJoint.VerticalWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.TopInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.VerticalBranch);
                AddWeld(connectionElementList, topJoint.LeftWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.TopInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.LeftBranch);
            }

            SteelTrussConnectionElements.Drawing.ChordJoint bottomJoint = GetBottomJoint();
            if (bottomJoint != null)
            {
                AddWeld(connectionElementList, bottomJoint.RightWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.BottomInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.RightBranch);
                AddWeld(connectionElementList, bottomJoint.VerticalWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.BottomInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.VerticalBranch);
                AddWeld(connectionElementList, bottomJoint.LeftWeldLength, SteelFrameConnectionElements.LanguageStrings.LanguageReport.BottomInterface, SteelFrameConnectionElements.LanguageStrings.LanguageReport.LeftBranch);
            }
        }

        /// <summary> Gets valid configuration of top branches. </summary>
        /// <returns>Code of valid configuration.</returns>
        private SteelFrameConnectionElements.TrussBranchValidConfiguration GetBranchValidConfiguration()
        {
            // The flags are passed in the index order that ValidConfiguration expects.
            return ValidConfiguration(new bool[] { HasTopRightBranch, HasTopBranch, HasTopLeftBranch, HasBottomLeftBranch, HasBottomBranch, HasBottomRightBranch });
        }

        /// <summary> Gets all branches data. </summary>
        /// <returns>Array of branches data.</returns>
        private SteelTrussConnectionElements.TrussMemberData[] GetBranchesData()
        {
            List<SteelTrussConnectionElements.TrussMemberData> membersData = new List<SteelTrussConnectionElements.TrussMemberData>();
            m_branchesOrientations.Clear();
            SteelFrameConnectionElements.TrussBranchValidConfiguration configuration = GetBranchValidConfiguration();
            // The members are listed top face first, then right before left, and the face and
            // report lists use the same order for the same configuration. A layout reported as
            // None gives an empty array.
            switch (configuration)
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                    membersData.Add(m_topRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                    membersData.Add(m_topLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                    membersData.Add(m_bottomLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                    membersData.Add(m_topBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                    membersData.Add(m_bottomBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                    membersData.Add(m_topRightBranchData);
                    membersData.Add(m_bottomLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                    membersData.Add(m_topLeftBranchData);
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                    membersData.Add(m_topBranchData);
                    membersData.Add(m_bottomBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Top);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                    membersData.Add(m_topRightBranchData);
                    membersData.Add(m_topLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                    membersData.Add(m_topRightBranchData);
                    membersData.Add(m_topBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                    membersData.Add(m_topBranchData);
                    membersData.Add(m_topLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Top);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                    membersData.Add(m_bottomLeftBranchData);
                    membersData.Add(m_bottomBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                    membersData.Add(m_bottomLeftBranchData);
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                    membersData.Add(m_bottomBranchData);
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Bottom);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    membersData.Add(m_topRightBranchData);
                    membersData.Add(m_topBranchData);
                    membersData.Add(m_topLeftBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Top);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    membersData.Add(m_bottomLeftBranchData);
                    membersData.Add(m_bottomBranchData);
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.Bottom);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    membersData.Add(m_topRightBranchData);
                    membersData.Add(m_topLeftBranchData);
                    membersData.Add(m_bottomLeftBranchData);
                    membersData.Add(m_bottomRightBranchData);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopRight);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.TopLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomLeft);
                    m_branchesOrientations.Add(SteelFrameConnectionElements.BranchOrientation.BottomRight);
                    break;
            }

            return membersData.ToArray();
        }

        /// <summary> Gets gap between branches. </summary>
        /// <returns>Value of gap.</returns>
        private double GetGap()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    return 0.0;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    return TopGap;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomGap;
                default:
                   // Only a configuration value that none of the cases handle can reach here.
                   throw new ArgumentException();
            }
        }

        /// <summary> Gets overlap between branches. </summary>
        /// <returns>Value of overlap.</returns>
        private double GetOverlap()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    return 0.0;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    return TopOverlap;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomOverlap;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Get configuration of adjacent branches (if all combinations are possible). </summary>
        /// <returns>Configuration of adjacent branches.</returns>
        private SteelFrameConnectionElements.AdjacentBranchConfiguration GetKConfiguration()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    // Configurations that are not K have no adjacent-branch configuration, so
                    // asking for one throws instead of returning a default.
                    throw new ArgumentException();
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    return TopBranchesConfiguration;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Gets the user eccentricity. </summary>
        /// <returns>Value of user eccentricity.</returns>
        private double GetUserEccentricity()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                    // Only three-branch KT layouts carry a user eccentricity. Two-branch K and KN
                    // layouts report zero here, even though their gap or overlap still shifts the
                    // branches.
                    return 0.0;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    return TopUserEccentricity;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomUserEccentricity;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Gets a value indicating whether this joint is a gapped K joint. </summary>
        /// <returns><see langword="true"/> if this joint is a gapped K; otherwise, <see langword="false"/>.</returns>
        private bool IsKGappedJoint()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    // A K layout counts as gapped or overlapped according to the setting for the
                    // face that holds its branches.
                    return TopBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Gapped;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Gapped;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Gets an value indicating whether this joint is a overlapped K joint. </summary>
        /// <returns><see langword="true"/> if is a overlapped K_ joint; otherwise, <see langword="false"/>.</returns>
        private bool IsKOverlappedJoint()
        {
            switch (GetBranchValidConfiguration())
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    return TopBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Overlapped;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    return BottomBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Overlapped;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Gets the locations of the branches for report. </summary>
        /// <returns>Array of strings.</returns>
        private string[] GetBranchesLocationsForReport()
        {
            List<string> angles = new List<string>();

            SteelFrameConnectionElements.TrussBranchValidConfiguration configuration = GetBranchValidConfiguration();
            switch (configuration)
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch2NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch5NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch2NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch5NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch2NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch2NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch5NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch5NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch2NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch5NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch1NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch3NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch4NumberLocation);
                    angles.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Branch6NumberLocation);
                    break;
            }

            return angles.ToArray();
        }

        /// <summary> Gets the connected chord faces of the branches. </summary>
        /// <returns>Array of connected faces location.</returns>
        private SteelFrameConnectionElements.ChordConnectedFaceLocation[] GetChordConnectedFacesPerBranch()
        {
            List<SteelFrameConnectionElements.ChordConnectedFaceLocation> chordConnectedFaceLocation = new List<SteelFrameConnectionElements.ChordConnectedFaceLocation>();

            SteelFrameConnectionElements.TrussBranchValidConfiguration configuration = GetBranchValidConfiguration();
            // The entries line up one to one with GetBranchesData, so the same index refers to the
            // same branch.
            switch (configuration)
            {
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.None:
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_1:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_3:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_4:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.Y_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_2:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.T_5:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_4:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_3_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_2_5:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_1_3:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_1_2:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_2_3:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_4_5:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.K_4_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KN_5_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_1_2_3:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.KT_4_5_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
                case SteelFrameConnectionElements.TrussBranchValidConfiguration.X_1_3_4_6:
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Top);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    chordConnectedFaceLocation.Add(SteelFrameConnectionElements.ChordConnectedFaceLocation.Bottom);
                    break;
            }

            return chordConnectedFaceLocation.ToArray();
        }

        /// <summary> Gets member radius. </summary>
        /// <param name="member">Given member.</param>
        /// <returns>Value of radius.</returns>
        private double GetRadius(SteelTrussConnectionElements.TrussMemberData member)
        {
            switch (member.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                    // A rotated rectangular section uses b, so the half-depth is taken in the
                    // plane of the truss after rotation.
                    if (member.Rotated)
                    {
                        return member.Section.b / 2;
                    }
                    else
                    {
                        return member.Section.a / 2;
                    }

                case SectionShapes.HSS_CIRC:
                    return member.Section.d / 2;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }
        }

        /// <summary> Creates the joint. </summary>
        /// <param name="right">Right member.</param>
        /// <param name="vertical">Vertical member.</param>
        /// <param name="left">Left member.</param>
        /// <param name="gap">Gap.</param>
        /// <param name="coverPlatethickness">Cover plate thickness.</param>
        /// <param name="overlapped">Value indicating whether is overlapped.</param>
        /// <returns>Chord joint.</returns>
        private SteelTrussConnectionElements.Drawing.ChordJoint CreateJoint(SteelTrussConnectionElements.TrussMemberData? right, SteelTrussConnectionElements.TrussMemberData? vertical, SteelTrussConnectionElements.TrussMemberData? left, double gap, double? coverPlatethickness, bool overlapped)
        {
            // Create joint
            SteelTrussConnectionElements.Drawing.ChordJoint joint;
            switch (m_chordData.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                    // A rotated chord passes b and a in swapped order, so the joint sees the
                    // dimensions as they lie after rotation.
                    if (m_chordData.Rotated)
                    {
                        joint = new SteelTrussConnectionElements.Drawing.RectangularChordJoint(m_chordData.Section.b, m_chordData.Section.a, m_chordData.Section.T, overlapped, m_chordData.Description)
                        {
                            CoverPlateThickness = coverPlatethickness
                        };
                    }
                    else
                    {
                        joint = new SteelTrussConnectionElements.Drawing.RectangularChordJoint(m_chordData.Section.a, m_chordData.Section.b, m_chordData.Section.T, overlapped, m_chordData.Description)
                        {
                            CoverPlateThickness = coverPlatethickness
                        };
                    }

                    break;
                case SectionShapes.HSS_CIRC:
                    // A circular chord has no cover plate thickness assigned.
                    joint = new SteelTrussConnectionElements.Drawing.CircularChordJoint(m_chordData.Section.d, m_chordData.Section.T, overlapped, m_chordData.Description);
                    break;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }

            // Position branches
            double rightX, leftX;
            // Offsets have to be known before the branches are placed, because SetBranch fixes
            // each position from them.
            CalculateDeltaX(right, vertical, left, gap, coverPlatethickness, out rightX, out leftX);

            if (right != null)
            {
                SetBranch(joint, (SteelTrussConnectionElements.TrussMemberData)right, BranchPosition.Right, rightX);
            }

            if (vertical != null)
            {
                SetBranch(joint, (SteelTrussConnectionElements.TrussMemberData)vertical, BranchPosition.Vertical, 0.0);
            }

            if (left != null)
            {
                SetBranch(joint, (SteelTrussConnectionElements.TrussMemberData)left, BranchPosition.Left, leftX);
            }

            // Return joint
            return joint;
        }

        /// <summary> Calculates the delta x. </summary>
        /// <param name="right">Right member.</param>
        /// <param name="vertical">Vertical member.</param>
        /// <param name="left">Left member.</param>
        /// <param name="gap">Gap.</param>
        /// <param name="coverPlatethickness">Cover plate thickness.</param>
        /// <param name="rightX">Right branch delta x.</param>
        /// <param name="leftX">Left branch delta x.</param>
        private void CalculateDeltaX(SteelTrussConnectionElements.TrussMemberData? right, SteelTrussConnectionElements.TrussMemberData? vertical, SteelTrussConnectionElements.TrussMemberData? left, double gap, double? coverPlatethickness, out double rightX, out double leftX)
        {
            rightX = 0.0;
            leftX = 0.0;

            // When branches sit on both faces, every inclined branch is placed with zero offset,
            // so all branch axes meet at the chord centre and gap, overlap and cover plate have no
            // effect on position.
            if (HasAnyTopBranches() && HasAnyBottomBranches())
            {
                return;
            }

            // The cover plate thickness is added to the chord half-depth so that offsets are
            // measured from the plate surface, not from the chord face. A missing plate counts as
            // zero.
            double radiusChord = GetRadius(m_chordData) + coverPlatethickness.GetValueOrDefault();

            // Only these four combinations produce an offset. A lone branch, or any other
            // combination, keeps zero and sits on the chord centre.
            if (right != null && left != null && vertical == null)
            {
                CalculateDeltaX(((SteelTrussConnectionElements.TrussMemberData)right).SlopeAngle, ((SteelTrussConnectionElements.TrussMemberData)left).SlopeAngle, GetRadius((SteelTrussConnectionElements.TrussMemberData)right), GetRadius((SteelTrussConnectionElements.TrussMemberData)left), gap, radiusChord, out rightX, out leftX);
            }
            else if (right != null && vertical != null && left == null)
            {
                // For a diagonal beside a vertical, the gap is measured from the vertical's face,
                // so the vertical's half-width is added on top of the single-branch offset.
                rightX = CalculateDeltaX(((SteelTrussConnectionElements.TrussMemberData)right).SlopeAngle, GetRadius((SteelTrussConnectionElements.TrussMemberData)right), gap, radiusChord) + GetRadius((SteelTrussConnectionElements.TrussMemberData)vertical);
            }
            else if (right == null && vertical != null && left != null)
            {
                // This mirrors the right-plus-vertical case. The value is stored as a positive
                // distance, and the sign is applied in SetBranch.
                leftX = CalculateDeltaX(((SteelTrussConnectionElements.TrussMemberData)left).SlopeAngle, GetRadius((SteelTrussConnectionElements.TrussMemberData)left), gap, radiusChord) + GetRadius((SteelTrussConnectionElements.TrussMemberData)vertical);
            }
            else if (right != null && vertical != null && left != null)
            {
                // With all three branches on one face, the gap is the user eccentricity. Dividing
                // it by tan(angle) gives the x offset of each inclined branch: an eccentricity of
                // 50 at 45° gives 50, and at 60° gives 28.87.
                rightX = gap / Math.Tan(((SteelTrussConnectionElements.TrussMemberData)right).SlopeAngle * (Math.PI / 180));
                leftX = gap / Math.Tan(((SteelTrussConnectionElements.TrussMemberData)left).SlopeAngle * (Math.PI / 180));
            }
        }

        /// <summary> Sets the branch in the joint. </summary>
        /// <param name="joint">Joint to set branch.</param>
        /// <param name="branch">Branch to be set.</param>
        /// <param name="branchPosition">Position of branch withing joint.</param>
        /// <param name="deltaX">Eccentricity.</param>
        private void SetBranch(SteelTrussConnectionElements.Drawing.ChordJoint joint, SteelTrussConnectionElements.TrussMemberData branch, BranchPosition branchPosition, double deltaX)
        {
            switch (branchPosition)
            {
                case BranchPosition.Right:
                    joint.SetRightBranch(branch.ToTubeSection(), DPoint2d.FromXY(deltaX, 0.0), branch.SlopeAngle, branch.Description);
                    break;
                case BranchPosition.Vertical:
                    // The vertical branch is always placed at the joint origin, and its angle is
                    // left to the joint.
                    joint.SetVerticalBranch(branch.ToTubeSection(), DPoint2d.Zero, branch.Description);
                    break;
                case BranchPosition.Left:
                    // The left branch is placed at minus the offset, so both offsets are kept as
                    // positive distances away from the centre line.
                    joint.SetLeftBranch(branch.ToTubeSection(), DPoint2d.FromXY(-deltaX, 0.0), branch.SlopeAngle, branch.Description);
                    break;
                default:
                    throw new ArgumentException("Invalid branch position.");
            }
        }

        /// <summary> Calculates the delta x. </summary>
        /// <param name="branchAngle">Angle of branch.</param>
        /// <param name="branchR">Value of R of branch.</param>
        /// <param name="gap">Gap.</param>
        /// <param name="chordR">Value of R of chord.</param>
        /// <returns>Value of delta x.</returns>
        private double CalculateDeltaX(double branchAngle, double branchR, double gap, double chordR)
        {
            double aTan = Math.Tan(branchAngle * (Math.PI / 180));
            double aSin = Math.Sin(branchAngle * (Math.PI / 180));
            // The chord-axis offset of a branch whose edge lands the gap away from the joint
            // centre line, found from the branch half-width over sin(angle) minus the chord
            // half-depth over tan(angle). For a 45° branch with a 50 half-width, a 100 chord
            // half-depth and a gap of 20, this gives 20 + 70.71 − 100 = −9.29. A negative result
            // puts the branch axis on the other side of the chord centre. The angle must not be 0°
            // or 180°, because sin and tan would then be zero.
            return gap + (branchR / aSin) - (chordR / aTan);
        }

        /// <summary> Calculates the delta x. </summary>
        /// <param name="rightAngle">Angle of right branch.</param>
        /// <param name="leftAngle">Angle of left branch.</param>
        /// <param name="rightR">Value of R of right branch.</param>
        /// <param name="leftR">Value of R of left brace.</param>
        /// <param name="gap">Gap.</param>
        /// <param name="chordR">Value of R of chord.</param>
        /// <param name="right">Value of delta x of right branch.</param>
        /// <param name="left">Value of delta x of left brace.</param>
        private void CalculateDeltaX(double rightAngle, double leftAngle, double rightR, double leftR, double gap, double chordR, out double right, out double left)
        {
            double aTanRight = Math.Tan(rightAngle * (Math.PI / 180));
            double aTanLeft = Math.Tan(leftAngle * (Math.PI / 180));

            // The gap is split between the two branches in proportion to the tangent of each
            // slope, so the steeper branch takes the larger share. With 60° on the right (tan
            // 1.732) and 45° on the left (tan 1.0), a gap of 30 splits into 19.02 on the right and
            // 10.98 on the left. Equal angles split it in half. If the two tangents sum to zero,
            // the division is not finite.
            double gapRight = (gap * aTanRight) / (aTanLeft + aTanRight);
            // The left share is what remains, so the two shares always add up to the full gap.
            double gapLeft = gap - gapRight;

            // Each branch is then offset by its own share, as if it were a single branch next to
            // the joint centre line.
            right = CalculateDeltaX(rightAngle, rightR, gapRight, chordR);
            left = CalculateDeltaX(leftAngle, leftR, gapLeft, chordR);
        }

        /// <summary> Calculates the delta x. </summary>
        /// <param name="branchAngle">Angle of branch.</param>
        /// <param name="branchR">Value of R of branch.</param>
        /// <param name="vertR">Value of R of vertical brace.</param>
        /// <param name="gap">Gap.</param>
        /// <param name="chordR">Value of R of chord.</param>
        /// <returns>Value of delta x.</returns>
        private double CalculateDeltaX(double branchAngle, double branchR, double vertR, double gap, double chordR)
        {
            return CalculateDeltaX(branchAngle, branchR, gap, chordR) + vertR;
        }

        /// <summary> Gets reinforcing plate thickness. </summary>
        /// <param name="configuration">Configuration of joint.</param>
        /// <returns>Value of reinforcing plate thickness (<see langword="null"/> in no reinforcing plate in gapped K).</returns>
        private double? GetReinforcingPlateThickness(SteelFrameConnectionElements.AdjacentBranchConfiguration configuration)
        {
            if (configuration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Overlapped)
            {
                // Overlapped joints never get a cover plate thickness, even when a flange plate is
                // chosen, so branch offsets stay on the bare chord face.
                return null;
            }

            // Only a flange plate raises the branch seat. A side plate leaves the chord half-depth
            // unchanged.
            if (m_reinforcingPlateData.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange)
            {
                return m_reinforcingPlateData.Thickness;
            }
            else
            {
                return null;
            }
        }

        /// <summary> Returns a value indicating whether this joint is reinforced. </summary>
        /// <param name="configuration">Configuration of joint.</param>
        /// <returns><see langword="true"/> if this joint has reinforcing plate; otherwise, <see langword="false"/>.</returns>
        private bool HasReinforcingPlate(SteelFrameConnectionElements.AdjacentBranchConfiguration configuration)
        {
            switch (m_reinforcingPlateData.Type)
            {
                case SteelFrameConnectionElements.TrussReinforcingPlateType.None:
                    return false;
                case SteelFrameConnectionElements.TrussReinforcingPlateType.Flange:
                case SteelFrameConnectionElements.TrussReinforcingPlateType.Side:
                    // A flange or side plate counts only on a gapped face. On an overlapped face
                    // it is neither drawn nor reported here.
                    return configuration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Gapped;
                default:
                    // Any plate type other than none, flange or side throws.
                    throw new ArgumentException();
            }
        }

        /// <summary> Returns a value indicating whether this instance has top right branch, top left branch or top branch. </summary>
        /// <returns><see langword="true"/> if this instance has top right branch, top left branch or top branch; otherwise, <see langword="false"/>.</returns>
        private bool HasAnyTopBranches()
        {
            return HasTopRightBranch || HasTopLeftBranch || HasTopBranch;
        }

        /// <summary> Returns a value indicating whether this instance has top right branch, top left branch y top branch. </summary>
        /// <returns><see langword="true"/> if this instance has top right branch, top left branch y top branch; otherwise, <see langword="false"/>.</returns>
        private bool HasAllTopBranches()
        {
            return HasTopRightBranch && HasTopLeftBranch && HasTopBranch;
        }

        /// <summary> Returns a value indicating whether this instance has bottom right branch, bottom left branch or bottom branch is K configuration. </summary>
        /// <returns><see langword="true"/> if this instance has bottom right branch, bottom left branch or bottom branch and is a K configuration; otherwise, <see langword="false"/>.</returns>
        private bool HasBottomKNGeometry()
        {
            return (HasBottomRightBranch && HasBottomLeftBranch) || (HasBottomRightBranch && HasBottomBranch) || (HasBottomLeftBranch && HasBottomBranch);
        }

        /// <summary> Returns a value indicating whether this instance has bottom right branch, bottom left branch y bottom branch. </summary>
        /// <returns><see langword="true"/> if this instance has bottom right branch, bottom left branch y bottom branch; otherwise, <see langword="false"/>.</returns>
        private bool HasAllBottomBranches()
        {
            return HasBottomLeftBranch && HasBottomRightBranch && HasBottomBranch;
        }

        /// <summary> Returns a value indicating whether this instance has bottom right branch, bottom left branch or bottom branch. </summary>
        /// <returns><see langword="true"/> if this instance has bottom right branch, bottom left branch or bottom branch; otherwise, <see langword="false"/>.</returns>
        private bool HasAnyBottomBranches()
        {
            return HasBottomLeftBranch || HasBottomRightBranch || HasBottomBranch;
        }

        /// <summary> Returns the top joint. </summary>
        /// <returns>Top joint.</returns>
        private SteelTrussConnectionElements.Drawing.ChordJoint GetTopJoint()
        {
            // With no top branch there is no top joint, and every caller has to accept a null
            // result.
            if (!HasAnyTopBranches())
            {
                return null;
            }

            // The joint is built on the first request and kept. Properties changed later do not
            // reach this joint, the welds, the drawings or the limits.
            if (m_topJoint == null)
            {
                m_topJoint = CreateJoint(HasTopRightBranch ? m_topRightBranchData : null, HasTopBranch ? m_topBranchData : null, HasTopLeftBranch ? m_topLeftBranchData : null, GetTopGap(), GetReinforcingPlateThickness(TopBranchesConfiguration), TopBranchPlacementOrder == SteelFrameConnectionElements.TrussBranchPlacementOrder.OverlappedOrder);
            }

            return m_topJoint;
        }

        /// <summary> Gets depending on the conditions the gap in user eccentricity. </summary>
        /// <returns>Value of gap.</returns>
        private double GetTopGap()
        {
            if (HasAllTopBranches())
            {
                // When all three top branches are present, the user eccentricity takes the place
                // of the gap, whatever the gapped or overlapped setting is.
                return TopUserEccentricity;
            }
            else if (TopBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Gapped)
            {
                return TopGap;
            }
            else
            {
                // An overlap is passed on as a negative gap, so the same offset formulas pull the
                // branches past each other. An overlap of 15 becomes a gap of −15.
                return -TopOverlap;
            }
        }

        /// <summary> Returns the bottom joint. </summary>
        /// <returns>Bottom joint.</returns>
        private SteelTrussConnectionElements.Drawing.ChordJoint GetBottomJoint()
        {
            // With no bottom branch there is no bottom joint, and every caller has to accept a
            // null result.
            if (!HasAnyBottomBranches())
            {
                return null;
            }

            // The joint is built on the first request and kept. Properties changed later do not
            // reach this joint, the welds, the drawings or the limits.
            if (m_bottomJoint == null)
            {
                m_bottomJoint = CreateJoint(HasBottomRightBranch ? m_bottomRightBranchData : null, HasBottomBranch ? m_bottomBranchData : null, HasBottomLeftBranch ? m_bottomLeftBranchData : null, GetBottomGap(), GetReinforcingPlateThickness(BottomBranchesConfiguration), BottomBranchPlacementOrder == SteelFrameConnectionElements.TrussBranchPlacementOrder.OverlappedOrder);
            }

            return m_bottomJoint;
        }

        /// <summary> Gets depending on the conditions the gap in user eccentricity. </summary>
        /// <returns>Value of gap.</returns>
        private double GetBottomGap()
        {
            if (HasAllBottomBranches())
            {
                // When all three bottom branches are present, the user eccentricity takes the
                // place of the gap, whatever the gapped or overlapped setting is.
                return BottomUserEccentricity;
            }
            else if (BottomBranchesConfiguration == SteelFrameConnectionElements.AdjacentBranchConfiguration.Gapped)
            {
                return BottomGap;
            }
            else
            {
                // An overlap is passed on as a negative gap, so the same offset formulas pull the
                // branches past each other.
                return -BottomOverlap;
            }
        }

        /// <summary> Gets the branch length. </summary>
        /// <returns>Branch length.</returns>
        private double GetBranchLength()
        {
            // Between 2.0 and 3.0 times the greater chord dimension
            double maxDepth = 0.0;

            // The top joint takes precedence. The bottom joint is used only when there is no top
            // joint. With neither joint, the length is zero.
            if (GetTopJoint() != null)
            {
                maxDepth = GetTopJoint().MaxDepth;
            }
            else if (GetBottomJoint() != null)
            {
                maxDepth = GetBottomJoint().MaxDepth;
            }

            // The drawn branch length is 2.5 times the joint's maximum depth. A depth of 200 gives
            // branches 500 long.
            return 2.5 * maxDepth;
        }

        /// <summary> Gets the width of the reinforcing plate. </summary>
        /// <returns>Width of the reinforcing plate.</returns>
        private double GetReinforcingPlateWidth()
        {
            switch (m_reinforcingPlateData.Type)
            {
                case SteelFrameConnectionElements.TrussReinforcingPlateType.None:
                    // With no plate the width is zero, whatever was stored.
                    return 0.0;
                case SteelFrameConnectionElements.TrussReinforcingPlateType.Flange:
                    return m_reinforcingPlateData.Width;
                case SteelFrameConnectionElements.TrussReinforcingPlateType.Side:
                    // A side plate's width is taken from the chord's in-plane depth, so a width
                    // set by the user has no effect for this type.
                    return m_chordData.InPlaneDepth;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary> Gets the chord weld limits. </summary>
        /// <param name="maxX">The maximum x.</param>
        /// <param name="minX">The minimum x.</param>
        private void GetXLimits(out double maxX, out double minX)
        {
            // The limits start at zero and the joints only widen them, so the range always
            // contains the joint origin.
            maxX = 0.0;
            minX = 0.0;

            if (GetTopJoint() != null)
            {
                GetTopJoint().GetXLimits(ref maxX, ref minX);
            }

            if (GetBottomJoint() != null)
            {
                GetBottomJoint().GetXLimits(ref maxX, ref minX);
            }
        }

        /// <summary> Adds a weld group to the connection element list. </summary>
        /// <param name="connectionElementList">Connection element list.</param>
        /// <param name="length">Weld length (<see langword="null"/> if there is no weld).</param>
        /// <param name="connectorLocation">Location of the connector.</param>
        /// <param name="elementLocation">Location of the element.</param>
        private void AddWeld(SteelConnectionElements.Elements.TConnectionElementListBase connectionElementList, double? length, string connectorLocation, string elementLocation)
        {
            if (length == null)
            {
                return;
            }

            connectionElementList.AddWeldGroup(m_weldData.Weld.Name, m_weldData.WeldType.ToWeldType(), m_weldData.Weld.Fexx, length.Value, m_weldData.WeldSize, connectorLocation, elementLocation);
        }

        /// <summary> Renders the 3D model of the joint. </summary>
        /// <param name="d3d">Interface to render the 3D model.</param>
        /// <param name="drawMembers">Value indicating whether to draw the members that frame into the joint.</param>
        [Rendering3DMethod]
        public void Render3D(SteelTrussConnectionElements.Drawing.Id3d d3d, bool drawMembers)
        {
            d3d.PushMatrix();
            // The matrix is popped in finally, so a failed drawing still leaves the caller's
            // transform unchanged.
            try
            {
                // These two rotations turn the joint's drawing plane into the 3D view axes.
                // Everything below is drawn inside this frame.
                d3d.Rotate(-90, DVector3d.UnitX);
                d3d.Rotate(180, DVector3d.UnitY);

                if (drawMembers)
                {
                    SteelTrussConnectionElements.Joint3DDrawer.DrawBranchMembers(d3d, GetTopJoint(), 0.0, GetBranchLength());
                    // The bottom joint is drawn with a 180° turn, so it hangs below the chord.
                    SteelTrussConnectionElements.Joint3DDrawer.DrawBranchMembers(d3d, GetBottomJoint(), 180.0, GetBranchLength());

                    double maxX, minX;
                    GetXLimits(out maxX, out minX);

                    // Draw the chord member
                    SteelTrussConnectionElements.Joint3DDrawer.DrawChordMember(d3d, GetBottomJoint() ?? GetTopJoint(), maxX, minX);
                }

                SteelTrussConnectionElements.Joint3DDrawer.DrawWelds(d3d, GetTopJoint(), m_weldData.WeldSize, 0.0);
                SteelTrussConnectionElements.Joint3DDrawer.DrawWelds(d3d, GetBottomJoint(), m_weldData.WeldSize, 180.0);

                // No plate is drawn in 3D if either face is overlapped, even when the other face
                // is gapped.
                if (TopBranchesConfiguration != SteelFrameConnectionElements.AdjacentBranchConfiguration.Overlapped && BottomBranchesConfiguration != SteelFrameConnectionElements.AdjacentBranchConfiguration.Overlapped)
                {
                    switch (m_reinforcingPlateData.Type)
                    {
                        case SteelFrameConnectionElements.TrussReinforcingPlateType.None:
                            break;
                        case SteelFrameConnectionElements.TrussReinforcingPlateType.Flange:
                            SteelTrussConnectionElements.Joint3DDrawer.DrawFlangeReinforcementPlate(d3d, GetTopJoint(), 0.0, m_reinforcingPlateData.Length, m_reinforcingPlateData.Width, m_reinforcingPlateData.Thickness);
                            SteelTrussConnectionElements.Joint3DDrawer.DrawFlangeReinforcementPlate(d3d, GetBottomJoint(), 180.0, m_reinforcingPlateData.Length, m_reinforcingPlateData.Width, m_reinforcingPlateData.Thickness);
                            break;
                        case SteelFrameConnectionElements.TrussReinforcingPlateType.Side:
                            double chordMaxX, chordMinX, chordDepthZ;
                            // Side plates need a rectangular chord and at least one rectangular
                            // joint, and are sized from the weld limits.
                            if (m_chordData.Section.Shape == SectionShapes.HSS_RECT && GetJointInfo(out chordMaxX, out chordMinX, out chordDepthZ))
                            {
                                SteelTrussConnectionElements.Joint3DDrawer.DrawSideReinforcementPlates(d3d, chordMaxX, chordMinX, chordDepthZ, m_reinforcingPlateData.Length, m_chordData.Rotated ? m_chordData.Section.b : m_chordData.Section.a, m_reinforcingPlateData.Thickness);
                            }

                            break;
                    }
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary> Gets the joint information. </summary>
        /// <param name="maxX">The maximum chord x.</param>
        /// <param name="minX">The minimum chord x.</param>
        /// <param name="depthZ">The chord depth z.</param>
        /// <returns><see langword="true" /> if the joint is a rectangular one; otherwise <see langword="false" />.</returns>
        private bool GetJointInfo(out double maxX, out double minX, out double depthZ)
        {
            maxX = 0.0;
            minX = 0.0;
            depthZ = 0.0;

            SteelTrussConnectionElements.Drawing.RectangularChordJoint topJoint = GetTopJoint() as SteelTrussConnectionElements.Drawing.RectangularChordJoint;
            SteelTrussConnectionElements.Drawing.RectangularChordJoint bottomJoint = GetBottomJoint() as SteelTrussConnectionElements.Drawing.RectangularChordJoint;

            if (topJoint != null && bottomJoint != null)
            {
                double topJointMaxX, topJointMinX;
                topJoint.GetWeldXLimits(out topJointMaxX, out topJointMinX);

                double bottomJointMaxX, bottomJointMinX;
                bottomJoint.GetWeldXLimits(out bottomJointMaxX, out bottomJointMinX);

                // When both faces have joints, the side plate spans the widest weld extent of the
                // two. The depth is taken from the top joint.
                maxX = Math.Max(topJointMaxX, bottomJointMaxX);
                minX = Math.Min(topJointMinX, bottomJointMinX);
                depthZ = topJoint.Width;
                return true;
            }

            if (topJoint != null)
            {
                topJoint.GetWeldXLimits(out maxX, out minX);
                depthZ = topJoint.Width;
                return true;
            }

            if (bottomJoint != null)
            {
                bottomJoint.GetWeldXLimits(out maxX, out minX);
                depthZ = bottomJoint.Width;
                return true;
            }

            return false;
        }

        /// <summary> Renders the drawing of the joint. </summary>
        /// <param name="dxf">Interface to render the 2D drawing.</param>
        /// <param name="index">Index of the drawing.</param>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            double maxChordX, minChordX;
            GetXLimits(out maxChordX, out minChordX);

            // Text, line and arrow sizes scale with the drawn chord length. A length of 1000 gives
            // a font size of 20, a line scale of 50 and arrows of 20.
            double lenGdraw = maxChordX - minChordX;

            // Graphic attributes of the parameter set
            dxf.PushAttrib();
            dxf.Color(RGBAColor.White);
            dxf.LineWidth(LineWidth.Normal);
            dxf.GroupLayer(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfGroupLayerGeometry);
            dxf.Layer(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerMembers);
            dxf.FontSize(0.02 * lenGdraw);
            dxf.LineScale(0.05 * lenGdraw);
            dxf.ArrowHeadSize(0.02 * lenGdraw);

            try
            {
                double branchLength = GetBranchLength();

                SteelTrussConnectionElements.Drawing.ChordJoint topJoint = GetTopJoint();
                SteelTrussConnectionElements.Drawing.ChordJoint bottomJoint = GetBottomJoint();

                // Draw the top joint
                if (topJoint != null)
                {
                    SteelTrussConnectionElements.Drawing.JointDXFDrawer drawer = new SteelTrussConnectionElements.Drawing.JointDXFDrawer(dxf, topJoint, branchLength, maxChordX, minChordX, WeldSizeConventionalDimensions);
                    drawer.DrawBranchMembers(false);
                    drawer.DrawWeldSymbol(m_weldData.WeldType, m_weldData.WeldSize, false, false);
                    drawer.DrawChordMember();
                    // The second argument tells the drawer whether the opposite face is empty.
                    drawer.DrawChordWall(false, bottomJoint == null);
                    drawer.OnGetJointInfo = GetJointInfo;

                    if (HasReinforcingPlate(TopBranchesConfiguration))
                    {
                        DrawReinforcingPlate(dxf, drawer, false, true);
                    }
                }

                // Draw the bottom joint
                if (bottomJoint != null)
                {
                    SteelTrussConnectionElements.Drawing.JointDXFDrawer drawer = new SteelTrussConnectionElements.Drawing.JointDXFDrawer(dxf, bottomJoint, branchLength, maxChordX, minChordX, WeldSizeConventionalDimensions);
                    drawer.DrawBranchMembers(true);
                    drawer.DrawChordWall(true, topJoint == null);
                    drawer.OnGetJointInfo = GetJointInfo;

                    if (HasReinforcingPlate(BottomBranchesConfiguration))
                    {
                        // Side plates span both faces, so the bottom face draws them only when
                        // there is no top joint. Otherwise they would be drawn twice.
                        DrawReinforcingPlate(dxf, drawer, true, topJoint == null);
                    }

                    // The chord is drawn by the top drawer when there is a top joint, so here it
                    // is drawn only when that joint is absent.
                    if (topJoint == null)
                    {
                        drawer.DrawChordMember();
                    }

                    // The weld symbol is drawn last and told whether a top joint exists,
                    // presumably so the two symbols do not overlap.
                    drawer.DrawWeldSymbol(m_weldData.WeldType, m_weldData.WeldSize, true, topJoint != null);
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        private void DrawReinforcingPlate(IDxf dxf, SteelTrussConnectionElements.Drawing.JointDXFDrawer drawer, bool flip, bool drawSide)
        {
            // Plates are drawn in the DXF drawing only on a rectangular chord.
            if (m_chordData.Section.Shape != SectionShapes.HSS_RECT)
            {
                return;
            }

            // The plate colour is pushed and popped on its own, so the caller's attributes come
            // back even if the plate drawing fails.
            dxf.PushAttrib();
            dxf.Color(RGBAColor.LightSkyBlue);
            try
            {
                switch (m_reinforcingPlateData.Type)
                {
                    case SteelFrameConnectionElements.TrussReinforcingPlateType.Flange:
                        drawer.DrawFlangeReinforcingPlate(flip, m_reinforcingPlateData.Length, GetReinforcingPlateDescription());
                        break;
                    case SteelFrameConnectionElements.TrussReinforcingPlateType.Side:
                        if (drawSide)
                        {
                            drawer.DrawSideReinforcingPlates(m_reinforcingPlateData.Length, GetReinforcingPlateDescription());
                        }

                        break;
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        private double GetChordHeight()
        {
            // This is the chord depth after rotation, the same choice of a or b that GetRadius
            // makes.
            switch (m_chordData.Section.Shape)
            {
                case SectionShapes.HSS_RECT:
                    if (m_chordData.Rotated)
                    {
                        return m_chordData.Section.b;
                    }
                    else
                    {
                        return m_chordData.Section.a;
                    }

                case SectionShapes.HSS_CIRC:
                    return m_chordData.Section.d;
                default:
                    throw new ArgumentException("Invalid section shape.");
            }
        }

        /// <summary> Gets the reinforcing plate description. </summary>
        /// <returns>Reinforcing plate description.</returns>
        private string GetReinforcingPlateDescription()
        {
            StringBuilder description = new StringBuilder();

            description.AppendLine(string.Format(
                "{0}PL {1}X{2}X{3}",
                m_reinforcingPlateData.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Side ? "2" : string.Empty,
                (m_reinforcingPlateData.Length).ToSmartStringDXF(DataType.Length),
                (m_reinforcingPlateData.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Side ? GetChordHeight() : m_reinforcingPlateData.Width).ToSmartStringDXF(DataType.Length),
                (m_reinforcingPlateData.Thickness).ToSmartStringDXF(DataType.Length)));

            description.AppendLine(m_reinforcingPlateData.Material.Name);
            return description.ToString();
        }
    }
}
