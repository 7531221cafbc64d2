using System;

namespace General.ControlsBuilder {
    /// <summary>
    /// (ES) Provee métodos para notificar cambios en los datos.
    /// </summary>
    public class Notifier {
        /// <summary>
        /// (ES) Notifica un cambio en los datos.
        /// </summary>
        public void NotifyChange() {
            // The event is optional; with no subscribers the call does nothing.
            if (NotifyHandler != null) {
                NotifyHandler();
            }
        }

        /// <summary>
        /// (ES) Notifica un cambio en el layout.
        /// </summary>
        public void NotifyLayoutChange() {
            if (NotifyLayoutHandler != null) {
                NotifyLayoutHandler();
            }
        }

        /// <summary>
        /// (ES) Evento producido cuando se produce un cambio en los datos.
        /// </summary>
        public event NotifyChangeHandler NotifyHandler;

        /// <summary>
        /// (ES) Evento producido cuando se produce un cambio en el layout.
        /// </summary>
        public event NotifyChangeHandler NotifyLayoutHandler;
    }

    /// <summary>
    /// (ES) Provee métodos para notificar cambios al control PropertyTree.
    /// </summary>
    public class PropertyTreeNotifier: Notifier {
        /// <summary>
        /// (ES) Notifica un cambio de valor.
        /// </summary>
        public void NotifyPropertyChanged() {
            // General listeners fire first, then DataValueChanged, so value listeners see any
            // state the change handlers have already updated.
            NotifyChange();
            if (DataValueChanged != null) {
                DataValueChanged();
            }
        }

        /// <summary>
        /// (ES) Notifica un cambio en la lista de propiedades.
        /// </summary>
        public void NotifyPropertiesChange() {
            // Only the general change event fires; DataValueChanged is kept for value edits.
            NotifyChange();
        }

        /// <summary>
        /// (ES) Evento que se genera cuando el valor de una propiedad en el control PropertyTree ha cambiado.
        /// </summary>
        public event NotifyChangeHandler DataValueChanged;

        /// <summary>
        /// (ES) Acción que obtiene los datos del control.
        /// </summary>
        public Action RequestControlSource;
    }
}
