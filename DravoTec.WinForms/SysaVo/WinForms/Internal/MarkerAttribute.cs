/*
 * Defines a marker attribute for classes, structs and interfaces whose settings start out enabled,
 * visible, unlocked and untitled.
 */
using System;
using System.Diagnostics;

namespace SysaVo.WinForms.Internal
{
    /// <summary>
    /// Conditional makes the compiler drop every application of this attribute unless the symbol
    /// NEVER is defined where it is applied.
    /// </summary>
    [Conditional("NEVER")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    internal sealed class MarkerAttribute : Attribute
    {
        private bool enabled;
        private bool visible;
        private bool locked;
        private string title;

        /// <summary>
        /// Locked keeps its default of false and Title stays null unless the usage sets them.
        /// </summary>
        public MarkerAttribute()
        {
            Enabled = true;
            this.Visible = true;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
    }
}
