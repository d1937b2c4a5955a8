/*
 * Keeps property values in one dictionary keyed by the calling property's name, raising
 * PropertyChanged on every set, even when the value is unchanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixravik.MobileSDK.Forms
{
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected T GetValue<T>([CallerMemberName] string name = null)
        {
            // A name never set gives default(T); a stored value of another type makes the unboxing
            // cast throw InvalidCastException.
            return _values.TryGetValue(name, out var value) ? (T)value : default;
        }

        protected void SetValue<T>(T value, [CallerMemberName] string name = null)
        {
            _values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
