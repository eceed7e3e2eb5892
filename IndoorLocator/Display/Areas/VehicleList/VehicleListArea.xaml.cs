/*
 * WPF control that shows a list area model's vehicles as entries on a canvas and scrolls them. On
 * load it subscribes to the model's events, runs each of them on the UI thread and rebuilds its
 * entries. A 33 ms timer then re-sorts the live entries and lays them out in columns on each tick.
 * Removed entries move from the live dictionary to a pending list and stay drawn until their
 * fade-out completes, and unload stops the timer and unsubscribes.
 */
namespace IndoorLocator.Display.Areas.VehicleList
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    using SELRONIA.Easykey.IndoorLocator.Events;
    using SELRONIA.Obdario.IndoorLocator.Model;
    using SELRONIA.Obdario.IndoorLocator.Model.Areas;
    using SELRONIA.Obdario.IndoorLocator.Model.Config;

    using IndoorLocator.Display.Areas.VehicleList.Util;

    /// <summary>
    /// Interaction logic for VehicleListArea.xaml
    /// </summary>
    public partial class VehicleListArea
    {
        /// <summary>
        /// Live entries by vehicle id; only these are sorted and placed.
        /// </summary>
        private readonly Dictionary<ModuleIdentification, VehicleListEntry> _items = new Dictionary<ModuleIdentification, VehicleListEntry>();

        /// <summary>
        /// Fading entries: gone from _items but still on the canvas until their fade-out completes.
        /// </summary>
        private readonly List<VehicleListEntry> _itemsToRemove = new List<VehicleListEntry>();

        private VehicleComparer _comparer;

        private DateTime _scrollStart;

        /// <summary>
        /// +1 scrolls down from the top and -1 scrolls back up from the bottom; the sign flips at
        /// the end of each pass.
        /// </summary>
        private float _direction;
        private float _lineHeight;
        
        private DispatcherTimer _timer;

        public GlobalConfig GlobalConfig => (DataContext as VehicleListAreaViewModel)?.GlobalConfig;

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic",
            Justification = "WPF needs this here.")]
        public VehicleListArea()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Eventhandler der bei UserControl Loaded getriggert wird.
        /// Hier wird beim ersten Laden das ViewModel mit den dazugehörigen Einträgen aktualisiert und der Timer uns somit auch gestartet.
        /// <seealso cref="DispatcherTimerOnTick"/>
        /// </summary>
        private void VehicleListAreaUserControl_OnLoaded(object sender, RoutedEventArgs e)
        {
            var model = DataContext as VehicleListAreaViewModel;
            if (model == null)
            {
                return;
            }

            this._scrollStart = DateTime.Now;
            this._direction = 1;
            
            // ReSharper disable once LocalVariableHidesMember
            var label = new Label { FontSize = this.GlobalConfig.FontSize };
            // Row height is the measured height of a sample string at the configured font size,
            // plus 2.
            this._lineHeight = (float)Utils.MeasureTextSize("ÄÖgß", label).Height + 2;

            {
                this._areaModel = model.AreaModel;
                this._areaModel.VehicleAdded += this.ListOnAdded;
                this._areaModel.VehicleRemoved += this.ListOnRemoved;
                this._areaModel.VehiclesCleared += this.ListOnVehiclesCleared;
                this._areaModel.VehicleChange += this.ListOnVehicleChange;

                this._comparer = new VehicleComparer(this._areaModel.Function, this._areaModel.OrderAlphabetically);

                // Entries left from an earlier load, live or fading, are taken off the canvas so
                // only the model's ShownVehicles remain.
                foreach (var old in this._items.Values.Concat(this._itemsToRemove).ToList())
                {
                    this.ViewCanvas.Children.Remove(old);
                }
                this._items.Clear();
                this._itemsToRemove.Clear();

                foreach (var status in this._areaModel.ShownVehicles.Values)
                {
                    var itemModel = new VehicleListEntryViewModel(status, this.GlobalConfig);
                    this.Add(new VehicleListEntry(itemModel));
                }
            }

            this._timer = new DispatcherTimer();
            this._timer.Tick += this.DispatcherTimerOnTick;
            this._timer.Interval = new TimeSpan(0, 0, 0, 0, 33);
            this._timer.Start();
        }

        /// <summary>
        /// Dispatcher.Invoke runs the action synchronously on the UI thread and blocks the event's
        /// thread until it finishes. A TaskCanceledException, raised when the dispatcher shuts down
        /// first, is swallowed, so that event is dropped.
        /// </summary>
        private void InUiThread(Action action)
        {
            try
            {
                Dispatcher.Invoke(action);
            }
            catch (TaskCanceledException) { }
        }

        private void ListOnAdded(object sender, VehicleListEventArgs e)
        {
            this.InUiThread(() =>
            {
                var itemModel = new VehicleListEntryViewModel(e.Status, this.GlobalConfig);

                this.Add(new VehicleListEntry(itemModel));
            });
        }

        private void ListOnRemoved(object sender, VehicleListEventArgs e)
        {
            this.InUiThread(() => this.Remove(e.Status.Id));
        }

        private void ListOnVehiclesCleared(object sender, EventArgs e)
        {
            this.InUiThread(() =>
            {
                // Every live entry starts fading and moves to the pending list; the tick takes it
                // off the canvas later.
                foreach (var item in this._items.Values)
                {
                    item.ViewModel.StartRemove();
                    this._itemsToRemove.Add(item);
                }
                this._items.Clear();
            });
        }

        private void ListOnVehicleChange(object sender, VehicleListEventArgs e)
        {
            this.InUiThread(() =>
            {
                // Unknown ids are ignored; the next tick re-sorts the changed entry.
                var item = this.Find(e.Status.Id);
                if (item != null)
                {
                    item.ViewModel.StatusModel = e.Status;
                }
            });
        }

        /// <summary>
        /// Fügt einen neuen Eintrag der VehicleListe hinzu.
        /// Hierbei wird zuerst überprüft, ob der neue Eintrag vllt gerade auf remove war.
        /// </summary>
        /// <param name="item">To Be Added</param>
        private void Add(VehicleListEntry item)
        {
            // If this same entry is still fading, it is taken off the pending list and the canvas
            // first, so adding it back does not fail on an element that already has a parent.
            if (this._itemsToRemove.Contains(item))
            {
                this._RemoveItem(item);
            }

            // New entries start at half the canvas height until the next tick places them.
            item.ViewModel.DesiredTop = (float)this.ViewCanvas.ActualHeight * 0.5f;
            // Throws ArgumentException if this vehicle id is already live.
            this._items.Add(item.VehicleId, item);
            this.ViewCanvas.Children.Add(item);
        }

        private void _RemoveItem(VehicleListEntry item)
        {
            this._itemsToRemove.Remove(item);
            this.ViewCanvas.Children.Remove(item);
        }

        internal void Remove(ModuleIdentification itemName)
        {
            VehicleListEntry item = this.Find(itemName);
            if (item != null)
            {
                item.ViewModel.StartRemove();

                this._items.Remove(item.VehicleId);
                this._itemsToRemove.Add(item);
            }
        }

        private VehicleListEntry Find(ModuleIdentification name)
        {
            if (this._items.ContainsKey(name))
            {
                return this._items[name];
            }

            return null;
        }

        /// <summary>
        /// Eventhandler welcher bei Tick getriggert wird und somit dafür sorgt das alle Elemente aktualisiert werden.
        /// </summary>
        private void DispatcherTimerOnTick(object sender, EventArgs eventArgs)
        {
            this.UpdateItems();

            // ToList takes a snapshot, since _RemoveItem changes the pending list during the loop.
            foreach (var item in this._itemsToRemove.Where(item => item.ViewModel.IsRemoveFadeoutComplete).ToList())
            {
                this._RemoveItem(item);
            }
        }

        private void UpdateItems()
        {
            // Elapsed ms of this pass. For the first 3000 ms it is eased as (1 -
            // cos(tπ/6000))·3000, which starts slowly and meets the linear value at 3000 (t = 1500
            // gives about 879). The result is then scaled by ScrollSpeed.
            float offset = (float)(DateTime.Now - this._scrollStart).TotalMilliseconds;
            if (offset < 3000)
            {
                offset = (1 - (float)Math.Sin(1.57075f + offset * 3.1415f * 0.5f / 3000f)) * 3000;
            }

            offset *= this.GlobalConfig.ScrollSpeed;

            int count = this._items.Count;
            // One line per entry plus one more for each driver name: 5 entries, 2 of them with
            // drivers, and a line height of 20 give 140.
            float total = (count + this._items.Count(i => !string.IsNullOrWhiteSpace(i.Value.ViewModel.StatusModel.DriverName))) * this._lineHeight;
            // Must be at least 1, since the integer count % columns below throws
            // DivideByZeroException on 0.
            int columns = this._areaModel.ColumnCount;
            var height = (float)this.ViewCanvas.ActualHeight;
            var width = (float)this.ViewCanvas.ActualWidth;
            // Per-column height minus the visible height plus 8, plus a line when there is a
            // footer: 2 columns, height 50 and no footer give 140 / 2 - 50 + 8 = 28.
            float maxHeight = (total / columns) - height + 8 + (this._areaModel.FooterFunction == 0 ? 0 : this._lineHeight);

            // Example continued: 28 % 20 adds 8, and 5 % 2 ≠ 0 adds 20, giving 56. A negative
            // limit means everything fits, so it becomes 0 and the list stays at the top.
            maxHeight += maxHeight % this._lineHeight + (count % columns == 0 ? 0 : this._lineHeight);
            if (maxHeight < 0)
            {
                maxHeight = 0;
            }

            if (offset > maxHeight)
            {
                offset = 0;
                this._scrollStart = DateTime.Now;
                this._direction *= -1;
            }

            var tops = Enumerable.Repeat(-offset, columns).ToArray();
            
            // A reversed pass starts from the bottom: with maxHeight 56 and offset 10, every
            // column starts at -46.
            if (this._direction < 0)
                tops = Enumerable.Repeat(-(maxHeight - offset), columns).ToArray();

            var itemsOrdered = new List<VehicleListEntry>();
            itemsOrdered.AddRange(this._items.Values);
            itemsOrdered.Sort(this._comparer);

            
            var itemsPerColumn = new List<VehicleListEntry>[columns];
            for (int j = 0; j < columns; j++)
            {
                itemsPerColumn[j] = new List<VehicleListEntry>();
            }
            
            {
                int i = 0;
                int nextColumnCounter = 0;
                // Columns fill in sorted order with count / columns entries each, and the last
                // column takes the rest: 7 entries in 3 columns give 2, 2 and 3. With fewer
                // entries than columns, each column gets one until they run out.
                for (int column = 1; i < count; i++)
                {
                    itemsPerColumn[column - 1].Add(itemsOrdered[i]);
                    nextColumnCounter++;
                    if (nextColumnCounter >= count/columns + (count%columns)/columns 
                        && column < columns)
                    {
                        column++;
                        nextColumnCounter = 0;
                    }
                }

                // The bound covers the longest column, e.g. 2 + 1 = 3 for 7 entries in 3 columns.
                for (int row = 0; row < count / columns + (count % columns); row++)
                {
                    for (int col = 1; col <= columns; col++)
                    {
                        if (row < itemsPerColumn[col - 1].Count)
                        {
                            var item = itemsPerColumn[col - 1][row];
                            item.ViewModel.DesiredTop = tops[col - 1];
                            item.ViewModel.DesiredLeft = (col - 1) * width / columns;
                            item.ViewModel.AlphaMultiplier = 1;
                            // The column's top advances by one line, or two with a driver name,
                            // scaled by Opacity so a partly transparent entry takes less room.
                            tops[col - 1] += this._lineHeight * item.ViewModel.Opacity * (string.IsNullOrWhiteSpace(item.ViewModel.DriverName) ? 1: 2);
                            item.ViewModel.Update();
                        }
                    }
                }

                // Fading entries are updated but not repositioned or counted in the column
                // heights.
                foreach (var item in this._itemsToRemove)
                {
                    item.ViewModel.Update();
                }
            }                
        }

        /// <summary>
        /// Detaches from the model and stops ticks; the next load subscribes again and rebuilds the
        /// entries.
        /// </summary>
        private void VehicleListAreaUserControl_OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (this._timer != null)
            {
                this._timer.Stop();
                this._timer = null;
            }

            if (this._areaModel != null)
            {
                this._areaModel.VehicleAdded -= this.ListOnAdded;
                this._areaModel.VehicleRemoved -= this.ListOnRemoved;
                this._areaModel.VehiclesCleared -= this.ListOnVehiclesCleared;
                this._areaModel.VehicleChange -= this.ListOnVehicleChange;
                this._areaModel = null;
            }
        }

        private SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleListArea _areaModel;
    }
}
