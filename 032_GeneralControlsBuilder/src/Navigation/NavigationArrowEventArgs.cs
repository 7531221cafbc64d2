/*
 * Event data carrying only the navigation arrow direction passed at construction.
 */
using System;

namespace General.ControlsBuilder.Navigation
{
    public class NavigationArrowEventArgs : EventArgs
    {
        private readonly NavigationArrowDirection m_arrowDirection;

        public NavigationArrowEventArgs(NavigationArrowDirection direction)
        {
            m_arrowDirection = direction;
        }

        public NavigationArrowDirection ArrowDirection
        {
            get { return m_arrowDirection; }
        }
    }
}
