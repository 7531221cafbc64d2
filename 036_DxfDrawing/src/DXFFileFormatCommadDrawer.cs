/*
 * Writes a drawing command's geometry as DXF entity records by overriding the drawing hooks of
 * DxfCommandDrawer and sending group-code/value pairs to one shared DXFFileFormatWriter. Each
 * entity follows the same layout: group 0 with the type, 5 with a handle from the writer, a 100
 * AcDbEntity marker, then layer (8), linetype (6) and color (62), followed by the type's own
 * subclass codes. The writer holds the running output state, including handles, dimension ids,
 * open sections and fonts, so the order of calls into it is the order of the file. A dimension
 * first writes an anonymous block in the dimensions section, then writes the DIMENSION entity that
 * names that block.
 */
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using System.Windows.Media;

namespace DxfDrawing
{
    public class DXFFileFormatCommadDrawer : DxfCommandDrawer
    {
        protected double m_LineDashedFactor = 0.1;
        /// <summary>
        /// All entities go to this writer in call order, and its handle and dimension-id counters
        /// advance with every entity written.
        /// </summary>
        DXFFileFormatWriter m_FileFormatWriter;

        /// <summary>
        /// The scale factor is stored in the inherited m_ScaleFactor, which is later used only to
        /// format dimension text.
        /// </summary>
        public DXFFileFormatCommadDrawer(Command Command, string[] inActiveLayers, DXFFileFormatWriter fileFormatWriter,
            GraphQuadrant graphQuadrant, double scaleFactor)
            : base(Command, inActiveLayers, graphQuadrant)
        {
            m_FileFormatWriter = fileFormatWriter;
            m_ScaleFactor = scaleFactor;
        }

        #region Draw base funcitons
        /// <summary>
        /// Writes one POINT per location with its full x, y and z, followed by the lineweight; an
        /// empty array writes nothing. The linetype is always Continuous and the color is the
        /// command's VertexColor.
        /// </summary>
        public override void DrawPoints(xyz[] locations)
        {
            for (int i = 0; i < locations.Length; i++)
            {
                m_FileFormatWriter.DXFwrite(0, "POINT"); // type entity
                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle
                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
                // layer
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
                m_FileFormatWriter.DXFwrite(6, LineStyles.Continuous);
                m_FileFormatWriter.DXFwrite(62, m_Command.VertexColor);

                m_FileFormatWriter.DXFwrite(100, "AcDbPoint");
                xyz P1 = locations[i];
                m_FileFormatWriter.DXFwrite(10, P1.x);
                m_FileFormatWriter.DXFwrite(20, P1.y);
                m_FileFormatWriter.DXFwrite(30, P1.z);
                WriteLineThickness();
            }
        }

        /// <summary>
        /// Writes one LINE entity. The lineweight (370) is written right after the AcDbLine marker
        /// and before the two endpoints.
        /// </summary>
        void WriteLine(xyz P1, xyz P2, RGBAColor color)
        {
            m_FileFormatWriter.DXFwrite(0, "LINE"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, color);


            m_FileFormatWriter.DXFwrite(100, "AcDbLine");
            WriteLineThickness();
            // start point of line
            m_FileFormatWriter.DXFwrite(10, P1.x);
            m_FileFormatWriter.DXFwrite(20, P1.y);
            // The z of both endpoints is always written as 0, so any z in P1 or P2 is dropped and
            // the line lies flat in the XY plane.
            m_FileFormatWriter.DXFwrite(30, 0);

            // end point of line
            m_FileFormatWriter.DXFwrite(11, P2.x);
            m_FileFormatWriter.DXFwrite(21, P2.y);
            m_FileFormatWriter.DXFwrite(31, 0);
        }

        /// <summary>
        /// Writes group 370 from the command's LineWidth. Points, lines, circles and arcs use it;
        /// text, solids, dimensions, leaders and ellipses do not.
        /// </summary>
        void WriteLineThickness()
        {
            m_FileFormatWriter.DXFwrite(370, m_Command.LineWidth);
        }

        public override void DrawLines(xyz[] locations, EElement option)
        {
            int iNum = locations.Length;
            // A single point, or no point, cannot form a segment, so nothing is written.
            if (iNum < 2)
            {
                return;
            }
            switch (option)
            {
                case EElement.Lines:
                    // Points are taken in separate pairs, and an odd point left at the end is
                    // ignored. For example, 5 points give 5/2 = 2 lines, 0–1 and 2–3, and point 4
                    // is dropped.
                    for (int i = 0; i < iNum / 2; i++)
                    {
                        WriteLine(locations[i * 2], locations[i * 2 + 1], m_Command.VertexColor);
                    }
                    break;
                case EElement.LineLoop:
                    // Writes iNum segments, and the last one closes back to the first point. For
                    // example, 3 points give 0–1, 1–2 and 2–0.
                    for (int i = 0; i < iNum; i++)
                    {
                        if (i == iNum - 1)
                        {
                            WriteLine(locations[i], locations[0], m_Command.VertexColor); // last line back to start point
                        }
                        else
                        {
                            WriteLine(locations[i], locations[i + 1], m_Command.VertexColor);
                        }
                    }
                    break;
                case EElement.LineStrip:
                    // Writes a connected chain of iNum − 1 segments. For example, 4 points give
                    // 0–1, 1–2 and 2–3.
                    for (int i = 0; i <= iNum - 2; i++)
                    {
                        WriteLine(locations[i], locations[i + 1], m_Command.VertexColor);
                    }
                    break;
                // Any other element option writes no entity.
                default:
                    break;
            }

        }

        /// <summary>
        /// Writes the arrowhead as a filled SOLID. It always uses the Continuous linetype, takes
        /// its color from the vertex pen, and has z fixed at 0.
        /// </summary>
        public override void DrawArrowHead(TVertex Vertex, xyz v1, xyz v2, xyz v3)
        {
            m_FileFormatWriter.DXFwrite(0, "SOLID");
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, LineStyles.Continuous);
            m_FileFormatWriter.DXFwrite(62, Vertex.PenColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbTrace");
            xyz v = v1;
            m_FileFormatWriter.DXFwrite(10, v.x);
            m_FileFormatWriter.DXFwrite(20, v.y);
            m_FileFormatWriter.DXFwrite(30, 0);
            v = v2;
            m_FileFormatWriter.DXFwrite(11, v.x);
            m_FileFormatWriter.DXFwrite(21, v.y);
            m_FileFormatWriter.DXFwrite(31, 0);
            v = v3;
            m_FileFormatWriter.DXFwrite(12, v.x);
            m_FileFormatWriter.DXFwrite(22, v.y);
            m_FileFormatWriter.DXFwrite(32, 0);
            // A DXF SOLID has four corners. Repeating the third corner as the fourth turns the
            // shape into a triangle.
            m_FileFormatWriter.DXFwrite(13, v.x);
            m_FileFormatWriter.DXFwrite(23, v.y);
            m_FileFormatWriter.DXFwrite(33, 0);
        }

        public override void DrawTextData(xyz location, TextData textData)
        {
            // The text is decorated according to the command's font decoration. The command font
            // is then passed to the writer's AddFont before the entity whose style (group 7) names
            // that font's export name.
            string txt = DxfHelper.DecorateText(textData.Text, m_Command.TextFontDecoration);
            FontExportAttributes attributes = new FontExportAttributes(m_Command.TextFont, m_Command.TextFontWeights);
            m_FileFormatWriter.AddFont(m_Command.TextFont);

            m_FileFormatWriter.DXFwrite(0, "TEXT"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle

            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            // 线型
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, DxfHelper.GetColorAsInt(textData.Color));

            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(10, location.x);
            m_FileFormatWriter.DXFwrite(20, location.y);
            m_FileFormatWriter.DXFwrite(30, location.z);
            // The height is 0.8 times the command's font size, so a size of 10 gives a height of
            // 8. DrawArrowArcsText writes the size without this factor.
            m_FileFormatWriter.DXFwrite(40, m_Command.TextfontSize * 0.8);
            m_FileFormatWriter.DXFwrite(7, attributes.Name);
            m_FileFormatWriter.DXFwrite(1, txt);

            // The rotation (group 50) is written only when the angle is strictly positive. A zero
            // or negative angle writes no rotation.
            if (textData.Angle > 0)
            {
                m_FileFormatWriter.DXFwrite(50, textData.Angle);
            }
            m_FileFormatWriter.DXFwrite(72, textData.HorizontalJustification); // 0 Left; 1=Center; 2=Right
            // The second alignment point is the same as the insertion point. The justification
            // codes 72 and 73 therefore align the text around that one location.
            m_FileFormatWriter.DXFwrite(11, location.x);
            m_FileFormatWriter.DXFwrite(21, location.y);
            m_FileFormatWriter.DXFwrite(31, location.z);
            // In the DXF TEXT layout, a second AcDbText marker comes before the vertical
            // justification code 73.
            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(73, textData.VerticalJustification);
        }

        #endregion

        #region Draw command functions

        /// <summary>
        /// Maps an angle in degrees through a matrix. It transforms the unit direction (cos, sin),
        /// takes Atan2 of the result and converts back to degrees. For example, with a matrix that
        /// mirrors Y, 30° becomes (0.866, −0.5), which gives −30 and then 330.
        /// </summary>
        public static double TransformAngle(Matrix matrix, double angle)
        {
            double angleByScreeLanguage;
            System.Windows.Point temp = new System.Windows.Point(MathExtensions.MathEx.CosDeg(angle), MathExtensions.MathEx.SinDeg(angle));
            System.Windows.Point p1 = matrix.Transform(temp);
            angleByScreeLanguage = System.Math.Atan2(p1.Y, p1.X) * 180 / System.Math.PI;
            // Atan2 returns values in (−180, 180]. Adding 360 to a negative result moves the
            // output into [0, 360).
            if (angleByScreeLanguage < 0)
            {
                angleByScreeLanguage = 360 + angleByScreeLanguage;
            }
            return angleByScreeLanguage;
        }

        /// <summary>
        /// Compares only x and y, with exact equality and no tolerance, so points that differ only
        /// in z count as equal.
        /// </summary>
        private bool AreEqualPoints(TVertex p1, TVertex p2)
        {
            if (p1.Location.x == p2.Location.x && p1.Location.y == p2.Location.y)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one CIRCLE per vertex, using that vertex's center (with z 0), radius and pen
        /// color. It then calls DrawText for the command's text, after all the circles.
        /// </summary>
        protected override void DrawCircles()
        {
            TVertex[] vertexs = m_Command.Vertexes;
            xyz p1;
            for (int i = 0; i < vertexs.Length; i++)
            {
                p1 = vertexs[i].Location;
                m_FileFormatWriter.DXFwrite(0, "CIRCLE"); // type entity
                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle

                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
                // layer
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
                // 线型
                m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
                m_FileFormatWriter.DXFwrite(62, vertexs[i].PenColor);

                m_FileFormatWriter.DXFwrite(100, "AcDbCircle");
                WriteLineThickness();
                m_FileFormatWriter.DXFwrite(10, p1.x);
                m_FileFormatWriter.DXFwrite(20, p1.y);
                m_FileFormatWriter.DXFwrite(30, 0.0);
                m_FileFormatWriter.DXFwrite(40, vertexs[i].Radius);
            }
            DrawText();
        }
        /// <summary>
        /// Solid circles are exported with the same outline entities as plain circles; no fill
        /// entity is written.
        /// </summary>
        protected override void DrawSolidCircles()
        {
            DrawCircles();
        }
        protected override void DrawSolid()
        {
            // The solid's outline is passed to the inherited DrawLeaderLines as a closed loop.
            DrawLeaderLines(EElement.LineLoop);
        }
        protected override void DrawDimension(TVertex p1, TVertex p2)
        {
            // A dimension between two points with the same x and y writes neither a block nor an
            // entity.
            if (AreEqualPoints(p1, p2))
            {
                return;
            }
            string block_name;
            m_FileFormatWriter.DXFSectionBegin(DxfFileSection.Dimensions);
            try
            {
                int iId = m_FileFormatWriter.DXFGetDimID();
                // The block name is "*D" followed by the writer's next dimension id; for example,
                // id 3 gives "*D3". Whatever base.DrawDimension writes while the block is open
                // becomes the content of that block.
                block_name = string.Format("*D{0}", iId);
                m_FileFormatWriter.DXFfileBeginBlock(block_name, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID), 1.ToString());
                base.DrawDimension(p1, p2);
                m_FileFormatWriter.DXFfileEndBlock(m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            }
            finally
            {
                // The finally block makes sure the section opened above is closed even if drawing
                // the block throws.
                m_FileFormatWriter.DXFSectionEnd();
            }
            // The DIMENSION entity is written after the section is closed, and it refers to the
            // block through group 2.
            m_FileFormatWriter.DXFwrite(0, "DIMENSION"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle

            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(62, p1.PenColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbDimension");

            m_FileFormatWriter.DXFwrite(2, block_name); // 块定义的名称

            // This measured length sets both the placement along the axis and the arrowhead size.
            double dimDistance = p1.Location.DistanceToPoint(p2.Location);

            Axis axis = AxisBuilder.Create(p1.Location.x, p1.Location.y, p2.Location.x, p2.Location.y);
            // If no axis can be built, the method returns after group 2, and no definition points
            // or style data follow.
            if (axis == null)
            {
                return;
            }
            // Local points are turned into global ones by axis.ToGlobal. Left sits at local x 0
            // and middle at dimDistance/2, both offset by the distance to the arrow; for example,
            // a length of 100 puts middle at x 50. The two extension points sit at x dimDistance
            // and x 0, offset by each vertex's DimOffset times the dimension direction.
            xyz left = axis.ToGlobal(new xyz(0, m_Command.GetDimDistanceToArrow(), 0));
            xyz middle = axis.ToGlobal(new xyz(dimDistance / 2, m_Command.GetDimDistanceToArrow(), 0));
            xyz dimNdc = axis.ToGlobal(new xyz(dimDistance, p1.DimOffset * m_Command.GetDimDirection(), 0));
            xyz dimNef = axis.ToGlobal(new xyz(0, p2.DimOffset * m_Command.GetDimDirection(), 0));

            m_FileFormatWriter.DXFwrite(10, left.x);
            m_FileFormatWriter.DXFwrite(20, left.y);
            m_FileFormatWriter.DXFwrite(30, left.z);
            m_FileFormatWriter.DXFwrite(11, middle.x);
            m_FileFormatWriter.DXFwrite(21, middle.y);
            m_FileFormatWriter.DXFwrite(31, middle.z);
            // In DXF, dimension type 0 marks a rotated, horizontal or vertical dimension.
            m_FileFormatWriter.DXFwrite(70, 0);
            string txt = DxfHelper.GetTextForDimensions(p1, p2, m_ScaleFactor);
            m_FileFormatWriter.DXFwrite(1, txt);
            m_FileFormatWriter.DXFwrite(3, "STANDARD");

            m_FileFormatWriter.DXFwrite(100, "AcDbAlignedDimension");
            m_FileFormatWriter.DXFwrite(13, dimNdc.x);
            m_FileFormatWriter.DXFwrite(23, dimNdc.y);
            m_FileFormatWriter.DXFwrite(33, dimNdc.z);
            m_FileFormatWriter.DXFwrite(14, dimNef.x);
            m_FileFormatWriter.DXFwrite(24, dimNef.y);
            m_FileFormatWriter.DXFwrite(34, dimNef.z);
            // The rotation is the direction from dimNef to dimNdc in degrees, in (−180, 180], and
            // unlike TransformAngle it is not moved into [0, 360). For example, a vector (0, 5)
            // gives 90.
            xyz vector = dimNdc - dimNef;
            double angle = System.Math.Atan2(vector.y, vector.x) * 180 / System.Math.PI;
            m_FileFormatWriter.DXFwrite(50, angle);
            m_FileFormatWriter.DXFwrite(100, "AcDbRotatedDimension");
            // The ACAD DSTYLE extended data overrides dimension style variables. Each 1070 names a
            // variable code and the following 1040 gives its value: 41 is the arrow size and 140
            // is the text height.
            m_FileFormatWriter.DXFwrite(1001, "ACAD");
            m_FileFormatWriter.DXFwrite(1000, "DSTYLE");
            m_FileFormatWriter.DXFwrite(1002, "{");
            m_FileFormatWriter.DXFwrite(1070, "41");
            m_FileFormatWriter.DXFwrite(1040, GetArrowHeadSize(dimDistance));
            m_FileFormatWriter.DXFwrite(1070, "140");
            m_FileFormatWriter.DXFwrite(1040, m_Command.TextfontSize);
            m_FileFormatWriter.DXFwrite(1002, "}");
        }

        /// <summary>
        /// Writes one ARC per vertex and then calls DrawText. The extrusion normal depends on
        /// whether the vertex is mirrored, and the center and angles are written in the coordinate
        /// system that normal defines.
        /// </summary>
        protected override void DrawArcs()
        {
            TVertex[] vertexs = m_Command.Vertexes;
            for (int i = 0; i < vertexs.Length; i++)
            {
                // 圆弧
                m_FileFormatWriter.DXFwrite(0, "ARC"); // type entity
                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle

                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");

                // layer
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));

                // 线型
                m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
                m_FileFormatWriter.DXFwrite(62, vertexs[i].PenColor);

                // A DXF ARC is written as an AcDbCircle subclass holding the center, normal and
                // radius, followed by an AcDbArc subclass holding the angles.
                m_FileFormatWriter.DXFwrite(100, "AcDbCircle");

                WriteLineThickness();

                xyz normal = GetNormalVector(vertexs[i]);
                xyz location = vertexs[i].Location;
                // DXF Center Point
                if (normal.z < -MathEx.ZERO)
                {
                    m_FileFormatWriter.DXFwrite(10, -location.x);
                }
                else
                {
                    m_FileFormatWriter.DXFwrite(10, location.x);
                }

                m_FileFormatWriter.DXFwrite(20, location.y);
                m_FileFormatWriter.DXFwrite(30, location.z);
                m_FileFormatWriter.DXFwrite(210, normal.x);
                m_FileFormatWriter.DXFwrite(220, normal.y);
                m_FileFormatWriter.DXFwrite(230, normal.z);

                m_FileFormatWriter.DXFwrite(40, vertexs[i].Radius);
                m_FileFormatWriter.DXFwrite(100, "AcDbArc");

                GetTransformedArcAngles(vertexs[i], normal.z, out double startAngle, out double endAngle);
                m_FileFormatWriter.DXFwrite(50, startAngle);
                m_FileFormatWriter.DXFwrite(51, endAngle);
            }
            DrawText();
        }

        /// <summary>
        /// The start and end angles go through the vertex rotation matrix. When the normal points
        /// down, they are mirrored with 180 − angle to match the reversed OCS x; for example,
        /// transformed angles 30 and 120 become 150 and 60.
        /// </summary>
        private void GetTransformedArcAngles(TVertex vertex, double normalZ, out double startAngle, out double endAngle)
        {
            startAngle = TransformAngle(vertex.RotationMat, vertex.StartAngle);
            endAngle = TransformAngle(vertex.RotationMat, vertex.EndAngle);

            if (normalZ < -MathEx.ZERO)
            {
                startAngle = 180 - startAngle;
                endAngle = 180 - endAngle;
            }
        }

        protected override void DrawLeader()
        {
            TVertex[] vertexs = m_Command.Vertexes;
            // A leader needs at least two vertices, so a shorter list writes nothing, not even
            // text.
            if (vertexs.Length < 2) return;

            // The leader takes its color from the last vertex.
            TVertex Vertex = vertexs[vertexs.Length - 1];
            m_FileFormatWriter.DXFwrite(0, "LEADER"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            // 线型
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, Vertex.PenColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbLeader");
            m_FileFormatWriter.DXFwrite(3, "STANDARD");
            // Standard LEADER codes are used here: 71=1 turns the arrowhead on, 73=3 means the
            // leader was created with no annotation, 75=0 means no hookline, and 76 gives the
            // vertex count.
            m_FileFormatWriter.DXFwrite(71, 1);
            m_FileFormatWriter.DXFwrite(73, 3);
            m_FileFormatWriter.DXFwrite(75, 0);
            m_FileFormatWriter.DXFwrite(76, vertexs.Length);
            // Vertices are written in reverse order. A DXF leader draws its arrowhead at the first
            // vertex, so the arrow lands on the command's last vertex.
            for (int i = vertexs.Length - 1; i >= 0; i--)
            {
                Vertex = vertexs[i];
                xyz p1 = Vertex.Location;
                m_FileFormatWriter.DXFwrite(10, p1.x);
                m_FileFormatWriter.DXFwrite(20, p1.y);
                m_FileFormatWriter.DXFwrite(30, p1.z);
            }

            // The arrow size is based on the length of the segment between the last two vertices,
            // which is the segment that carries the arrowhead.
            double dimDistance = vertexs[vertexs.Length - 1].Location.DistanceToPoint(vertexs[vertexs.Length - 2].Location);
            m_FileFormatWriter.DXFwrite(1001, "ACAD");
            m_FileFormatWriter.DXFwrite(1000, "DSTYLE");
            m_FileFormatWriter.DXFwrite(1002, "{");
            m_FileFormatWriter.DXFwrite(1070, "41");
            m_FileFormatWriter.DXFwrite(1040, GetArrowHeadSize(dimDistance));
            m_FileFormatWriter.DXFwrite(1002, "}");

            DrawText();
        }

        /// <summary>
        /// Writes an ELLIPSE using DXF's layout. The major axis endpoint (11/21/31) is given
        /// relative to the center, the ratio (40) is minor divided by major, so at most 1, and the
        /// start and end parameters (41/42) are in radians.
        /// </summary>
        protected override void DrawEllipse(TVertex v)
        {
            xyz p1 = v.Location;
            m_FileFormatWriter.DXFwrite(0, "ELLIPSE"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            // 线型
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, v.PenColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbEllipse");

            m_FileFormatWriter.DXFwrite(10, p1.x);
            m_FileFormatWriter.DXFwrite(20, p1.y);
            m_FileFormatWriter.DXFwrite(30, p1.z);
            double rateradius, para, pera;
            // When Radius is at least Radius2 (within tolerance), Radius is the major semi-axis
            // along the rotated x direction. Otherwise Radius2 is the major semi-axis along the
            // rotated y direction, and the angles are measured from that axis, which is why 90 is
            // subtracted.
            if (v.Radius - v.Radius2 > -MathEx.ZERO)
            {
                rateradius = v.Radius2 / v.Radius;
                // Converts a polar angle θ to the ellipse parameter t = atan2(a·sinθ, b·cosθ),
                // where a is the major and b the minor semi-axis. For example, a=10, b=5 and θ=45°
                // give about 1.107 rad (63.4°); the result lies in (−π, π].
                para = System.Math.Atan2(v.Radius * MathEx.SinDeg(v.StartAngle), v.Radius2 * MathEx.CosDeg(v.StartAngle));
                pera = System.Math.Atan2(v.Radius * MathEx.SinDeg(v.EndAngle), v.Radius2 * MathEx.CosDeg(v.EndAngle));

                // The major axis direction is the unit x vector passed through the vertex rotation
                // matrix, scaled by Radius, with z 0.
                System.Windows.Point endpoint = v.RotationMat.Transform(new System.Windows.Point(1, 0));
                m_FileFormatWriter.DXFwrite(11, endpoint.X * v.Radius);
                m_FileFormatWriter.DXFwrite(21, endpoint.Y * v.Radius);
                m_FileFormatWriter.DXFwrite(31, 0 * v.Radius);
            }
            else
            {
                // Here the major axis is the rotated unit y vector scaled by Radius2, and the
                // ratio becomes Radius/Radius2.
                System.Windows.Point endpoint = v.RotationMat.Transform(new System.Windows.Point(0, 1));
                m_FileFormatWriter.DXFwrite(11, endpoint.X * v.Radius2);
                m_FileFormatWriter.DXFwrite(21, endpoint.Y * v.Radius2);
                m_FileFormatWriter.DXFwrite(31, 0 * v.Radius2);
                rateradius = v.Radius / v.Radius2;
                para = System.Math.Atan2(v.Radius2 * MathEx.SinDeg(v.StartAngle - 90), v.Radius * MathEx.CosDeg(v.StartAngle - 90));
                pera = System.Math.Atan2(v.Radius2 * MathEx.SinDeg(v.EndAngle - 90), v.Radius * MathEx.CosDeg(v.EndAngle - 90));
            }

            // Extrusion direction (typically 0,0,1)normal vector of ellipse
            xyz normal = GetNormalVector(v);
            m_FileFormatWriter.DXFwrite(210, normal.x);
            m_FileFormatWriter.DXFwrite(220, normal.y);
            m_FileFormatWriter.DXFwrite(230, normal.z);

            m_FileFormatWriter.DXFwrite(40, rateradius);

            m_FileFormatWriter.DXFwrite(41, para);//可以为0.0

            m_FileFormatWriter.DXFwrite(42, pera);//可以为2*数学常数π
        }

        /// <summary>
        /// Each negative flip component flips the sign of z. One flip gives (0,0,−1), and flips on
        /// both axes cancel back to (0,0,1). The result is always a unit vector along z.
        /// </summary>
        private xyz GetNormalVector(TVertex vertex)
        {
            double normalZ = 1;
            if (vertex.FlipPoint.X < 0)
            {
                normalZ = -normalZ;
            }
            if (vertex.FlipPoint.Y < 0)
            {
                normalZ = -normalZ;
            }
            return new xyz(0, 0, normalZ);
        }

        protected override void DrawArrowArcsText(TVertex v, xyz p1)
        {
            xyz location = p1;
            // Only the vertex's first text is written, so Texts must contain at least one entry.
            TextData textData = v.Texts[0];
            m_FileFormatWriter.DXFwrite(0, "TEXT"); // type entity
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle()); // entity handle

            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            // layer
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            // 线型
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            // Unlike DrawTextData, this method applies no decoration, no text style and no 0.8
            // height factor. The color is written as textData.Color without
            // DxfHelper.GetColorAsInt, and the rotation threshold is MathEx.ZERO rather than 0.
            m_FileFormatWriter.DXFwrite(62, textData.Color);

            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(10, location.x);
            m_FileFormatWriter.DXFwrite(20, location.y);
            m_FileFormatWriter.DXFwrite(30, location.z);
            m_FileFormatWriter.DXFwrite(40, m_Command.TextfontSize);
            m_FileFormatWriter.DXFwrite(1, textData.Text);

            if (textData.Angle > MathEx.ZERO)
            {
                m_FileFormatWriter.DXFwrite(50, textData.Angle);
            }
            m_FileFormatWriter.DXFwrite(72, textData.HorizontalJustification); // 0 Left; 1=Center; 2=Right
            m_FileFormatWriter.DXFwrite(11, location.x);
            m_FileFormatWriter.DXFwrite(21, location.y);
            m_FileFormatWriter.DXFwrite(31, location.z);
            m_FileFormatWriter.DXFwrite(100, "AcDbText");

            m_FileFormatWriter.DXFwrite(73, GetArrowArcsTextSpecialJustification(textData.VerticalJustification));
        }

        /// <summary>
        /// Swaps Top and BaseLine and leaves every other alignment unchanged, so applying it twice
        /// gives back the original value.
        /// </summary>
        private VerticalTextAlignment GetArrowArcsTextSpecialJustification(VerticalTextAlignment vj)
        {
            switch (vj)
            {
                case VerticalTextAlignment.Top:
                    return VerticalTextAlignment.BaseLine;
                case VerticalTextAlignment.BaseLine:
                    return VerticalTextAlignment.Top;
                default:
                    return vj;
            }
        }

        #endregion

    }
}
