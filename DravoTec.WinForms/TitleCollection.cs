/*
 * Holds chart titles and keeps each one wired to the frame ambient, so titles added before or
 * after the ambient arrives share it. Layout, painting and hit testing all walk the items in
 * collection order. Hit testing reuses the paint call and stops at the first title for which the
 * painter reports a hit. PaintWithFlags threads the bounds rectangle and a counter through every
 * title, so each title sees the values left by the ones before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed class TitleCollection : RequiresAmbientCollection<TitleDockable>, IRequiresFrameAmbient
    {
        /// <summary>
        /// Remembered so that items added later receive the same frame ambient in
        /// PrepareItemBeforeAdding.
        /// </summary>
        private IFrameAmbient frameAmbient;

        public TitleCollection()
            : this(null)
        {
        }

        /// <summary>
        /// All four margin flags plus Invalidate and LegendBox go to the base; the parameterless
        /// constructor starts with no ambient.
        /// </summary>
        public TitleCollection(IAmbient ambient)
            : base(ambient, true, RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate | RepaintFlags.LegendBox)
        {
        }

        /// <summary>
        /// Stores the ambient and also pushes it to every title already in the collection, so
        /// titles added before the ambient was known are updated too.
        /// </summary>
        void IRequiresFrameAmbient.SetAmbient(IFrameAmbient ambient)
        {
            this.frameAmbient = ambient;
            IEnumerator<TitleDockable> enumerator = base.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TitleDockable dockable = enumerator.Current;
                    AmbientUtils.SetFrameAmbient(dockable, ambient);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        protected override void SetAmbient(IAmbient ambient)
        {
            base.SetAmbient(ambient);
            // The cast throws InvalidCastException when the ambient does not implement
            // IFrameAmbient; a null ambient stays null.
            this.frameAmbient = (IFrameAmbient) ambient;
        }

        protected override void PrepareItemBeforeAdding(TitleDockable item, int index)
        {
            // The frame ambient is attached before the base preparation runs. With no ambient yet,
            // the item waits for SetAmbient to reach it.
            if (this.frameAmbient != null)
            {
                AmbientUtils.SetFrameAmbient(item, this.frameAmbient);
            }
            base.PrepareItemBeforeAdding(item, index);
        }

        internal void PaintTitles(SeriesPainter painter, Rectangle[] areas)
        {
            if (base.Count != 0)
            {
                IEnumerator<TitleDockable> enumerator = base.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TitleDockable dockable = enumerator.Current;
                        // A fresh empty rectangle is used for each title, because Paint takes it
                        // by ref and may change it.
                        Rectangle empty = Rectangle.Empty;
                        dockable.Paint(painter, areas, ref empty, false, HighlightState.Normal);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// bounds and num are passed by ref from title to title, so the result is the total the
        /// titles accumulated into num, and 0 for an empty collection.
        /// </summary>
        internal int PaintWithFlags(IGraphicsEx graphics, RepaintFlags flags, ref Rectangle bounds)
        {
            int num = 0;
            IEnumerator<TitleDockable> enumerator = base.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TitleDockable dockable = enumerator.Current;
                    // Null entries are skipped rather than laid out.
                    if (dockable != null)
                    {
                        dockable.LayoutMargins(graphics, flags, ref bounds, ref num);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return num;
        }

        internal TitleDockable FindByDock(DockArea dock, ChartPartFlags flags)
        {
            IEnumerator<TitleDockable> enumerator = base.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TitleDockable dockable = enumerator.Current;
                    // Returns the first title on that dock with none of the given flag bits set;
                    // with flags 0 the mask is zero, so any title on that dock matches.
                    if (dockable.Dock == dock && (dockable.Flags & flags) == 0)
                    {
                        return dockable;
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first title in collection order whose paint pass makes the painter report a
        /// hit, or null if none does; titles after a hit are not checked.
        /// </summary>
        internal DravoTec.WinForms.Internal.IHitTestElement HitTest(SeriesPainter painter, Rectangle[] areas)
        {
            if (base.Count != 0)
            {
                IEnumerator<TitleDockable> enumerator = base.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TitleDockable dockable = enumerator.Current;
                        Rectangle empty = Rectangle.Empty;
                        dockable.Paint(painter, areas, ref empty, false, HighlightState.Normal);
                        if (painter.HitTestCheck())
                        {
                            return dockable;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            return null;
        }

        public override string ToString()
        {
            // A fixed name that does not depend on the number of items.
            return "Titles";
        }
    }
}
