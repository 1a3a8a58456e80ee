/*
 * Supplies change notification for model classes. Derived property setters call SetValue, which
 * stores a new value and raises PropertyChanged only when it differs from the old one.
 */
using System;
using System.Web;
using System.ComponentModel;

namespace KendoUIMvcApplication1.Models
{
    public abstract class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void _OnPropertyChanged(String propertyName)
        {
            try
            {
                // The delegate is copied to a local first, so a handler that unsubscribes between
                // the null check and the call cannot cause a null invocation.
                var properyChanged = this.PropertyChanged;
                if (properyChanged != null)
                    properyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex)
            {
                // A handler's exception is rethrown with the property name added to the message,
                // and the original kept as the inner exception.
                throw new Exception(String.Format("Unhandled exception occured during PropertyChanged event for \"{0}\": {1}", propertyName, ex.Message), ex);
            }
        }

        protected virtual bool SetValue<T>(ref T target, T value, string propertyName)
        {
            // object.Equals treats two nulls as equal, so null to null fires nothing; false tells
            // the caller that nothing changed.
            if (object.Equals(target, value))
                return false;
            target = value;
            _OnPropertyChanged(propertyName);
            return true;
        }
    }
}
