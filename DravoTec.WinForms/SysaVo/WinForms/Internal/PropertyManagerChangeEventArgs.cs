/*
 * Event arguments that report a changed property by its index and name. The abstract base exposes
 * the new value only as object. The generic subclass stores the value typed as T and returns it
 * through Value, so a handler can read it either way.
 */
using System;

namespace SysaVo.WinForms.Internal
{
    public abstract class PropertyManagerChangeEventArgs : EventArgs
    {
        private string propertyNameValue;
        private int propertyIndexValue;

        /// <summary>
        /// Lets a handler that holds only the non-generic base read the new value. For a value-type
        /// T, the getter boxes the value on each read.
        /// </summary>
        public abstract object Value { get; }

        /// <summary>
        /// Both identifiers are stored as given, with no check for a negative index or a null name.
        /// </summary>
        public PropertyManagerChangeEventArgs(int propertyIndex, string propertyName)
        {
            this.PropertyIndex = propertyIndex;
            this.PropertyName = propertyName;
        }

        public string PropertyName
        {
            get
            {
                return this.propertyNameValue;
            }

            private set
            {
                this.propertyNameValue = value;
            }
        }

        public int PropertyIndex
        {
            get
            {
                return this.propertyIndexValue;
            }

            private set
            {
                this.propertyIndexValue = value;
            }
        }
    }

    public class PropertyManagerChangeEventArgs<T> : PropertyManagerChangeEventArgs
    {
        private T newValue;

        public PropertyManagerChangeEventArgs(int propertyIndex, string propertyName, T newValue) :
            base(propertyIndex, propertyName)
        {
            this.NewValue = newValue;
        }

        public T NewValue
        {
            get
            {
                return this.newValue;
            }

            private set
            {
                this.newValue = value;
            }
        }

        public override object Value
        {
            get { return this.NewValue; }
        }
    }
}
