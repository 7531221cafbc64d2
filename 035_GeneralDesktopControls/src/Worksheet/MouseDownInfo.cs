/*
 * Tracks the mouse press in progress: what kind of target was pressed and, for cell presses, which
 * cell. Capture records a press and Release resets both fields to no press and an empty point. The
 * query methods read this shared state between those calls.
 */
namespace General.DesktopControls.Worksheet
{
    class MouseDownInfo
    {
        MouseDownPressedType m_pressedType = MouseDownPressedType.None;
        /// <summary>
        /// An empty point stands for "no cell".
        /// </summary>
        private Drawing.CellPoint mPoint = Drawing.CellPoint.CreateEmpty();

        public void Capture(MouseDownPressedType pressedType, Drawing.CellPoint cellPoint)
        {
            m_pressedType = pressedType;
            mPoint = cellPoint;
        }

        /// <summary>
        /// Without a cell, IsPressedOnCellComment and IsPressedOnCellData stay false even for those
        /// press types, while IsPressed and IsPressedOnTitle still report the press.
        /// </summary>
        public void Capture(MouseDownPressedType pressedType)
        {
            Capture(pressedType, Drawing.CellPoint.CreateEmpty());
        }

        public void Release()
        {
            m_pressedType = MouseDownPressedType.None;
            mPoint = Drawing.CellPoint.CreateEmpty();
        }

        public bool IsPressedOnTitle()
        {
            return m_pressedType == MouseDownPressedType.Title;
        }

        public bool IsPressedOnCellComment()
        {
            // Both checks here require a real cell point as well as the matching press type.
            return m_pressedType == MouseDownPressedType.CellComment && !mPoint.IsEmpty;
        }

        public bool IsPressedOnCellData()
        {
            return m_pressedType == MouseDownPressedType.CellData && !mPoint.IsEmpty;
        }

        public bool IsPressed()
        {
            return m_pressedType != MouseDownPressedType.None;
        }

        public Drawing.CellPoint CellPoint
        {
            get { return mPoint; }
        }
    }
}
