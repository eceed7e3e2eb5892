/*
 * Supplies the gauge control's painting, mouse input, tooltip and data-binding support, and saves
 * and restores its property managers. Paint and invalidate calls first pass a UI-thread check,
 * then draw the layers through a wrapper around the supplied Graphics. A Shift+Ctrl+Alt left
 * double-click adds a full-size designer overlay, and clicking that overlay removes it again. The
 * binding helpers and the before-binding collection are created lazily on first access.
 * Property-manager state is written and read depth first: the gauge's own manager, then its border
 * and font containers one level deeper.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DravoTec.WinForms.Gauge
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using DravoTec.WinForms.Gauge;
    using DravoTec.WinForms.Gauge.Designer;
    using DravoTec.WinForms.Gauge.Designer.Services;
    using DravoTec.WinForms.Gauge.HitDetection;
    using DravoTec.WinForms.Gauge.Internal;
    using DravoTec.WinForms.Gauge.Primitives;
    using DravoTec.WinForms.Gauge.UI;
    using SysaVo.WinForms.Internal;
    using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;
    using System.IO;

    /// <summary>
    /// BaseGauge is the base class for all gauges.
    /// </summary>
    public abstract partial class BaseGauge : Control, IPersistable, IPersistBaseFactory, IHasGaugeFont, IHitTestTarget, IElement, IGaugeServiceProviderContainer, IHasAntialiasing, ICloneable, ICustomTypeDescriptor, IHasTag, ISupportInitialize, IPropertyManagerContainer
    {
        #region Event handlers

        private void ImportFromFile(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // The dialog opens in the install path of the product-info singleton, and the import
            // filter string comes from localized resources.
            fileDialog.InitialDirectory = Singleton<ChartProductInfo>.Instance.InstallPath;
            fileDialog.Filter = ResourceText.GetInstance().GetString("ImportFilter");
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // FilterIndex is 1-based, so the first filter entry imports as XML and any other
                // choice imports as binary.
                Import((fileDialog.FilterIndex == 1) ? FileFormat.Xml : FileFormat.Binary, fileDialog.FileName);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the current tooltip message.
        /// </summary>
        [EldevexDescription("BaseGauge.ToolTip")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Behavior)]
        [Editor("DravoTec.Designer.Gauge.ToolTipEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        public string ToolTip
        {
            get
            {
                // A stored null reads back as an empty string, which matches the DefaultValue of
                // "" so an unset tooltip is not serialized.
                return toolTipText ?? string.Empty;
            }
            set
            {
                toolTipText = value;
            }
        }
        #endregion

        private void RefreshToolTipState()
        {
            ApplyToolTipEnabled();
        }

        private void ApplyToolTipEnabled()
        {
            // The layout engine's active flag follows ToolTipEnabled, so turning tooltips off
            // deactivates the engine as well.
            layoutEngine.SetActive(ToolTipEnabled);
        }

        /// <summary>
        /// The hit test targets under a point of the control, the top-most first.
        /// </summary>
        internal HitTestTargetStack HitTest(Point point)
        {
            return this.Tree.HitTest(point);
        }

        internal void RaiseGetTip(GetTipEventArgs e)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot null it out.
            GetTipEventHandler target = getTipHandler;
            if (target != null)
            {
                target.Invoke(this, e);
            }
        }

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            // PartialDispose runs before the overlay, context menu and layout engine are released,
            // and the base control is disposed last.
            PartialDispose();
            if (uiDesigner != null)
            {
                uiDesigner.Dispose();
            }

            if (contextMenu != null)
            {
                contextMenu.Dispose();
            }

            layoutEngine.Dispose();
            base.Dispose(disposing);
        }

        private void RefreshOnUiThread()
        {
            // Off the UI thread, the throwing handler is marshalled to the UI thread;
            // Control.Invoke passes its InvalidOperationException back to the calling thread. On
            // the UI thread this does nothing.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(ThrowNotOnUiThread), new object[] { this, EventArgs.Empty });
            }
        }

        private void ThrowNotOnUiThread(object sender, EventArgs e)
        {
            throw new InvalidOperationException(ResourceText.GetInstance().GetString("InvokeRequiredError", new object[0]));
        }

        /// <summary>
        /// Check whether the gauge is in design mode.
        /// </summary>
        private bool IsInDesignMode()
        {
            return DesignMode;
        }

        /// <summary>
        /// Handled the Paint event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            RefreshOnUiThread();
            // The wrapper is created with false and is disposed by the using block, so EndPaint
            // always runs before disposal whenever DrawLayers returns normally.
            using (IGraphicsEx graphicsEx = new GraphicsEx(e.Graphics, false))
            {
                // Only the clip rectangle passed with the paint event is handed on, so partial
                // invalidations redraw only that region.
                DrawLayers(graphicsEx, e.ClipRectangle);
                graphicsEx.EndPaint();
            }
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            RefreshOnUiThread();
            base.OnInvalidated(e);
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The overlay needs all three modifiers at once, together with a left double-click.
            // For example, Ctrl+Alt alone with a double-click does not open it.
            bool showDevStudioOverlay = (ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt)) && e.Clicks == 2 && e.Button == MouseButtons.Left;
            if (showDevStudioOverlay)
            {
                // The overlay is created only if none is showing, so repeating the gesture does
                // not stack panels.
                if (uiDesigner == null)
                {
                    uiDesigner = new UiDesigner(this);
                    uiDesigner.Dock = DockStyle.Fill;
                    uiDesigner.Click += new EventHandler(OnUpgradePanelClick);
                    Controls.Add(uiDesigner);
                }
            }
            else if (e.Button == MouseButtons.Left && License.IsValid())
            {
                DevStudioPrompt devStudioPrompt = new DevStudioPrompt();
                if (devStudioPrompt.ShowDialog(this) == DialogResult.OK)
                {
                    if (devStudioPrompt.IsReadyToPurchase)
                    {
                        ShareUtils.ShowUrl("http://www.vendor.example/upgradedevstudio/", "DevStudio Upgrade");
                    }

                    License.OpenContextPage();
                }
            }

            // The base handler runs in every branch, so MouseDown subscribers still receive the
            // event.
            base.OnMouseDown(e);
        }

        private void OnUpgradePanelClick(object sender, EventArgs e)
        {
            Controls.Remove(uiDesigner);
            uiDesigner.Dispose();
            // The field is cleared so that the next key-chord double-click builds a fresh overlay
            // instead of reusing a disposed one.
            uiDesigner = null;

            // The gauge tree is invalidated so the area under the removed overlay is repainted.
            InvalidateTree();
        }
        #endregion

        #region IBindable Members

        /// <summary>
        /// The data-bound properties of the gauge's elements, made on first use.
        /// </summary>
        internal GaugePropertyProvider BindingManager
        {
            get
            {
                // Stored in renderState and built with this gauge on first read, then reused.
                if (this.renderState == null)
                {
                    this.renderState = new GaugePropertyProvider(this);
                }

                return this.renderState;
            }
        }

        internal BindingAdapter BindingAdapter
        {
            get
            {
                if (bindingAdapter == null)
                {
                    // Created on first read as a BaseGaugeBindingAdapter over this gauge.
                    bindingAdapter = new BaseGaugeBindingAdapter(this);
                }

                return bindingAdapter; ;
            }
        }

        /// <summary>
        /// Holds binding information for binding operations that are performed as
        /// the gauge is initialized. The collection is created on first access;
        /// it is <see langword="null"/> when the gauge belongs to an outer gauge.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DelayedReferenceCollection BeforeDataBinding
        {
            get
            {
                // A gauge nested in an outer gauge keeps no delayed references of its own.
                if (OuterGauge != null)
                {
                    return null;
                }

                if (delayedReferences == null)
                {
                    delayedReferences = new DelayedReferenceCollection();
                }

                return delayedReferences;
            }
        }

        /// <summary>
        /// Determines whether the BeforeDataBinding property needs to be persisted.
        /// </summary>
        /// <remarks>
        /// This method is used internally and there is no need to call it from the client application.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [HiddenAPI]
        public bool ShouldSerializeBeforeDataBinding()
        {
            // Reading BeforeDataBinding creates an empty collection on a top-level gauge as a side
            // effect. The result is false both when the collection is null and when it is empty.
            if (BeforeDataBinding != null)
            {
                return (BeforeDataBinding.Count != 0);
            }

            return false;
        }
        #endregion

        private PropertyManager.ContainerCollection GetPropertyContainers()
        {
            // A new collection is built on every call, holding the border and the gauge font under
            // the keys 0 and 2. Save, restore and both dirty-flag methods all walk these same
            // containers.
            PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(2);
            containers.Add(border, 0);
            containers.Add(gaugeFont, 2);
            return containers;
        }
    
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // The gauge's own state is written at (level, index) before the children, which are
            // written at level + 1 from index 0. RestorePropertyManagers must read in this same
            // order because the stream is sequential.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            // Both flags start false, and the child containers can only set them to true through
            // the ref parameters.
            isAnyPropertySet = isAnyPropertyDirty = false;
            GetPropertyContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Mirrors the write order exactly: own state first, then the border and font at the
            // next level.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            GetPropertyContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected virtual void ResetDirty()
        {
            // Dirty state is reset on the border and font containers only, passing this gauge's
            // property manager along.
            GetPropertyContainers().ResetDirty(ref propertyManager);
        }

        protected virtual void MakeSetDirty()
        {
            GetPropertyContainers().MakeSetDirty(ref propertyManager);
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // The interface members forward to the protected virtual methods, so a derived gauge's
            // overrides also take part when the gauge is handled through the interface.
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            // Forwards to the class's own Save, so persistence through the interface writes the
            // same content as a direct call.
            Save(writer);
        }
    }
}
