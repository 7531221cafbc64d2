/*
 * Keyboard queries for the worksheet. IsSpaceKeyDown reads the key event it is given. The other
 * methods ask the Keyboard class about the physical keys at the moment they are called, whatever
 * event is being handled.
 */
using System.Windows;
using System.Windows.Input;

namespace General.DesktopControls.Worksheet
{
    class InputKeyHelper
    {
        public static bool IsSpaceKeyDown(RoutedEventArgs e)
        {
            // Routed events that are not key events give false.
            var args = e as KeyEventArgs;

            if (args == null)
            {
                return false;
            }

            // Both conditions must hold: the Down flag is set, and the event's key is Space.
            return (args.KeyStates & KeyStates.Down) == KeyStates.Down && args.Key == Key.Space;
        }

        public static bool IsShiftKeyDown()
        {
            return Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
        }

        public static bool IsEscapeKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Escape);
        }

        internal static bool IsEnterKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Return);
        }

        internal static bool IsControlKeyDown()
        {
            return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl); 
        }
    }
}
