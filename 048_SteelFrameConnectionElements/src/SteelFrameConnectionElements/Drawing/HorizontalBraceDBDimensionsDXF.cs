/*
 * Draws the bolt annotations of a horizontal gusset brace connection into a DXF target.
 * DrawDimensions is the entry point: it translates to the view position, switches to dimension
 * settings, then draws the bolt pattern and its two spacing dimensions through private helpers.
 * Each helper wraps its own work in PushAll and a PopAll in finally. The location passed in keys
 * both the command ids and the variables written through the callback.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using dxfConnectionConstants = SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing
{
    internal class HorizontalBraceDBDimensionsDXF
    {
        // private members
        //-----------------------------------------------------------------------
        private IDxf m_dxf;
        /// <summary>
        /// May be null, in which case DxfVariablesForBraceBolts writes nothing.
        /// </summary>
        private TOnDxfVariable m_onDxfVariable;
        //-----------------------------------------------------------------------

        private void DxfVariablesForBraceBolts(object Sender, int BoltsCount, int location)
        {
            // Returns early with no callback. Otherwise it writes the bolt count text plus the
            // connector and member hole and slot labels under keys 6 to 10 for the given location.
            if (m_onDxfVariable == null) { return; }
            //----------------------------------------------
            m_onDxfVariable(location, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);

            m_onDxfVariable(location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDxfVariable(location, 10, LanguageDXF.DirectionSlot, string.Empty);

            m_onDxfVariable(location, 7, LanguageDXF.MemberHoleType, string.Empty);
            m_onDxfVariable(location, 8, LanguageDXF.DirectionSlot, string.Empty);

        }

        /// <summary>
        /// Command IDs are offset by location, so the same base id is unique for each connection
        /// location.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            // For example, base 9 at location 50 gives 59.
            return Id + location;
        }

        private double DimOffset()
        {
            // Twice the global unit system's inch length value.
            return 2.0 * GlobalUnitSystem.Length.In;
        }

        public HorizontalBraceDBDimensionsDXF(IDxf dxf, TOnDxfVariable onDxfVariable)
        {

            m_dxf = dxf;
            m_onDxfVariable = onDxfVariable;
        }

        private void DrawBoltGroupDescription(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            // ==============================================
            // ... bolts group
            // ==============================================
            m_dxf.PushAll();
            try
            {
                // The lambda captures location, so the bolt texts go to the same location as the
                // drawing.
                var boltsPattern = new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (Sender, BoltsCount) => DxfVariablesForBraceBolts(Sender, BoltsCount, location)
                };

                // The pattern starts at the right end of the brace, one horizontal edge distance
                // below the axis. The alignment spans twice each spacing; for example, SpaV 75 and
                // SpaH 60 give (150, 120).
                xyz position = new xyz(braceConnection.CalculatedLength / 2.0, -braceConnection.GussetLeH);
                xyz align = new xyz(2.0 * braceConnection.SpaV, braceConnection.SpaH * 2.0) - xyz.ZERO;
                // The bolt count is columns times rows. For example, 2 columns by 3 rows gives 6.
                int boltsCount = braceConnection.Ncols * braceConnection.Nrows;

                boltsPattern.Draw(0x03, position, align.x, align.y, boltsCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
            // ==============================================
        }        

        private void DrawBoltGroupSpaVDimension(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {

            m_dxf.PushAll();
            try
            {
                //-------------------------------------------------------
                xyz refPoint = new xyz(-braceConnection.CalculatedLength / 2.0, -braceConnection.CalculatedWidth - braceConnection.GussetLeH);
                // The reference point sits at the left end, below the calculated width plus edge
                // distance. The base distance is 2.75 edge distances.
                xyz offset = new xyz(braceConnection.SpaV, 0);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location,
                    1, refPoint, offset, 2.75 * braceConnection.GussetLeH);
                //-------------------------------------------------------

            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaHDimension(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            // With fewer than two columns there is no horizontal spacing, so the method returns
            // before any push.
            if (braceConnection.Ncols < 2) { return; }
            //----------------------------------------------------------------
            m_dxf.PushAll();
            try
            {
                //-------------------------------------------------------
                xyz refPoint = new xyz(-braceConnection.CalculatedLength / 2.0, -braceConnection.GussetLeH);
                xyz offset = new xyz(0, -braceConnection.SpaH);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location,
                    2, refPoint, offset, braceConnection.SpaV);
                //-------------------------------------------------------
            }
            finally
            {
                m_dxf.PopAll();
            }

        }

        private void DrawBoltGroupLevDimension(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {

            m_dxf.PushAll();
            try
            {
                //-------------------------------------------------------
                xyz refPoint = new xyz(0, 0);
                // Starts at the origin and offsets by both edge distances.
                xyz offset = new xyz(braceConnection.GussetLeV, braceConnection.GussetLeH);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location,
                    4, refPoint, offset, 1.75 * braceConnection.GussetLeH);
                //-------------------------------------------------------
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupLehDimension(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {

            m_dxf.PushAll();
            try
            {
                //-------------------------------------------------------
                xyz refPoint = new xyz(-braceConnection.CalculatedLength / 2.0, 0);
                // Starts at the brace's left end on the axis and measures down by the horizontal
                // edge distance.
                xyz offset = new xyz(0, -braceConnection.GussetLeH);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location,
                    5, refPoint, offset, braceConnection.SpaV);
                //-------------------------------------------------------

            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBraceSectionMaterialDescription(xyz viewPosition, double memberDepth, double Xorigin, int location, double drawingLength)
        {
            
            m_dxf.PushAll();
            try
            {

                // The leader point sits at 35% of the drawing length and half the member depth.
                // Its texts go to keys 15 and 16.
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(4, location), new xyz(drawingLength * 0.35, (memberDepth / 2.0)), -memberDepth, memberDepth / 2.0, m_onDxfVariable,
                                        new int[] { location, location }, new int[] { 15, 16 });
            }
            finally
            {
                m_dxf.PopAll();
            }
        }




        /// <summary>
        /// Draws one connection's bolt pattern and spacing dimensions at the given view position
        /// and location.
        /// </summary>
        public void DrawDimensions(xyz viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            //----------------------------------------------------------------
            m_dxf.PushAll();
            try
            {
                // The translation happens inside the push, so it applies to every helper call
                // below and is undone by the final PopAll.
                m_dxf.Translate(viewPosition.x, viewPosition.y);

                //-------------------------------------------------------------------
                m_dxf.ConnectorDimension();
                // ... bolts group
                //-------------------------------------------------------------------
                DrawBoltGroupDescription(viewPosition, braceConnection, location);

                // ... group dimension
                //-------------------------------------------------------------------
                DrawBoltGroupSpaVDimension(viewPosition, braceConnection, location);
                // Only the pattern and the two spacing dimensions are drawn from here. The
                // edge-distance and section description helpers are not called by this method.
                DrawBoltGroupSpaHDimension(viewPosition, braceConnection, location);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }
    }
}
