using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DorraVex
{
    /// <summary>
    /// Base of the view models: a property set through SetProperty tells the bound views when its
    /// value changes.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises PropertyChanged under the name, the calling property's by
        /// default. An equal value changes nothing and returns false.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            NotifyPropertyChanged(name);
            return true;
        }

        public void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
