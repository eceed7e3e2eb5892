/*
 * Base view model for display areas, with change notification. It holds the shared GlobalConfig
 * and a Margin that raises a change notification, and it derives the header color and border brush
 * from that config. HeaderColor and BorderBrush read GlobalConfig on every get, so GlobalConfig
 * must be set before a binding reads them. Neither of them raises a change notification.
 */
using System.Windows;

using SELRONIA.Obdario.IndoorLocator.Model.Config;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using IndoorLocator.Properties;
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas
{
    public class AreaBaseViewModel : INotifyPropertyChanged
    {
        private Thickness _margin;

        #region IF_AreaBase
        public GlobalConfig GlobalConfig { get; set; }

        public Thickness Margin
        {
            get { return _margin; }
            set
            {
                // Thickness is a struct, so Equals compares it by value. An unchanged margin
                // returns early and raises no notification.
                if (Equals(value, _margin)) return;
                _margin = value;
                OnPropertyChanged();
            }
        }

        public System.Drawing.Color HeaderColor
        {
            get { return GlobalConfig.HeadingColor; }
        }

        public Brush BorderBrush
        {
            get
            {
                if (GlobalConfig.ShowAreaBorders)
                {
                    // A new frozen brush is built on each read. Freezing makes it immutable and
                    // usable from other threads.
                    var brush = new SolidColorBrush(Colors.White);
                    brush.Freeze();
                    return brush;
                }
                // A null brush paints nothing, so no border is drawn when the config turns borders
                // off.
                return null;
            }
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
