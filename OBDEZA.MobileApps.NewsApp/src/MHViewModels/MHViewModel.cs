using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
    /// <summary>
    /// Base of the screen view models: property change notification and the view lifecycle
    /// callbacks, which do nothing unless a subclass overrides them.
    /// </summary>
    public abstract class MHViewModel : IMHViewModel
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void ViewCreated()
        {
        }

        public virtual void ViewAppearing()
        {
        }

        public virtual void ViewDisappearing()
        {
        }

        public virtual void ViewDestroy()
        {
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged; returns false, without raising, when the
        /// value did not change.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
