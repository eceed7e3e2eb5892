using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Passed to the Personalizing event before personalized settings are saved or loaded. A
    /// handler may supply its own <see cref="Stream"/> or set <see cref="Handled"/>.
    /// </summary>
    public sealed class PersonalizeEventArgs : EventArgs
    {
        private readonly PersonalizeAction action;

        internal PersonalizeEventArgs(PersonalizeAction action, System.IO.Stream stream)
        {
            this.action = action;
            Stream = stream;
        }

        /// <summary>Gets whether the settings are saved or loaded.</summary>
        public PersonalizeAction Action { get { return action; } }

        /// <summary>Gets or sets the stream holding the settings.</summary>
        public System.IO.Stream Stream { get; set; }

        /// <summary>Gets or sets whether the handler did the work.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// What is done with personalized settings.
    /// </summary>
    public enum PersonalizeAction
    {
        Save,
        Load,
        Reset,
    }
}
