/*
 * Base exception for editor input failures, carrying only a message.
 */
using System;

namespace General.ControlsBuilder{
    public class EditorValidationException: Exception {
        public EditorValidationException(string message) : base(message) { }
    }
}
