using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace General.Core
{
    [Serializable]
    public class NotifyObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string PropertyName)
        {
            PropertyChangedEventHandler Hdlr = this.PropertyChanged;
            if (Hdlr != null)
            {
                Hdlr(this, new PropertyChangedEventArgs(PropertyName));
            }
        }
        protected void NotifyAnyPropertyChanged()
        {
            // A null property name tells listeners that every property of this object may have
            // changed.
            RaisePropertyChanged(null);
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event for the specified property name of this instance.
        /// </summary>
        /// <param name="PropertyName">
        /// A <see cref="System.String"/> containing the name of the property which has been changed.
        /// </param>
        protected void NotifyPropertyChanged([CallerMemberName] String PropertyName = null)
        {
            RaisePropertyChanged(PropertyName);
        }

        protected bool SetField<T>(ref T Field, T Value, [CallerMemberName] String PropertyName = null)
        {
            // If the type's default comparer finds the values equal, the field is left untouched,
            // nothing is raised and false is returned.
            if (EqualityComparer<T>.Default.Equals(Field, Value))
            {
                return false;
            }

            // The field is assigned before the event so handlers read the new value.
            Field = Value;
            this.RaisePropertyChanged(PropertyName);
            return true;
        }
    }
}
