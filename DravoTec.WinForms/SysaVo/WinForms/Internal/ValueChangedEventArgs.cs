/*
 * Event data holding a value's old and new states, both fixed at construction and exposed as
 * read-only properties.
 */
using System;

namespace SysaVo.WinForms.Internal
{
    public class ValueChangedEventArgs<T> : EventArgs
    {
        T _oldValue;
        T _newValue;

        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public T OldValue
        {
            get
            {
                return _oldValue;
            }
        }

        public T NewValue
        {
            get
            {
                return _newValue;
            }
        }
    }
}
