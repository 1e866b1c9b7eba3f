// Stand-in for the maker's assembly CYLATRO.Shared, which is not to be had: the log level and the
// observable base class that this library uses.
using System.ComponentModel;

namespace CYLATRO.Shared.Logging
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }
}

namespace CYLATRO.Shared.Patterns.Observable
{
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged once with an empty name, which bindings read as all properties.
        /// </summary>
        protected void RaisePropertiesChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }
}
