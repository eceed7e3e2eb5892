/*
 * Draws a gauge's layer tree onto a graphics surface and keeps per-layer image snapshots, so
 * layers that have not changed need not be drawn again. BeginProcessing stores the layer mask, the
 * graphics surface and the target bitmap, then ProcessLayers walks the layers. A layer with a
 * valid snapshot draws nothing. The first layer that needs work triggers a replay from the last
 * snapshot, and each later matching layer is then drawn through ProcessTreeNode. ProcessTreeNode
 * walks element containers, passes requests and groups to the context's processor, and recurses
 * into ProcessLayers for expanded inner gauges, using the same fields.
 */
using DravoTec.WinForms.Gauge.Primitives;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DravoTec.WinForms.Gauge.Tree.Processing
{
    /// <summary>
    /// Holds per-run state: counters, the current and last group, the pending item and the drawing
    /// target. The processor reads this state back through the public getters, because
    /// ProcessTreeNode passes this object to it.
    /// </summary>
    internal class LayerCacheProcessor
    {
        public LayerCacheProcessor(GaugeTreeContext context)
        {
            this.context = context;
            this.processedCount = 0;
            this.cacheBuffer = new LayerCacheBuffer();
        }

        /// <summary>
        /// Set only while ProcessTreeNode is inside the first selected group it met when no group
        /// was current; null otherwise.
        /// </summary>
        public ElementContainer GetCurrentGroup()
        {
            return this.currentGroup;
        }

        /// <summary>
        /// ProcessTreeNode also raises the count once per container child, so the total mixes both
        /// sources.
        /// </summary>
        public void AdvanceCount()
        {
            this.processedCount++;
        }

        public int GetProcessedCount()
        {
            return this.processedCount;
        }

        public ProcessingInput GetSettings()
        {
            return this.context.GetInput();
        }

        /// <summary>
        /// Holds the group whose LeaveGroup last asked for a repeat; it is cleared once that group
        /// finishes without a repeat.
        /// </summary>
        public ElementContainer GetLastGroup()
        {
            return this.lastGroup;
        }

        /// <summary>
        /// Writes to a fixed folder with a rising index prefix, so repeated names do not overwrite
        /// each other: index 3 and name "base" give "3-base.bmp", and the index then becomes 4.
        /// </summary>
        public void SaveBitmap(Bitmap image, string name)
        {
            image.Save("C:\\GaugeTrees\\" + this.saveIndex.ToString() + "-" + name + ".bmp");
            this.saveIndex++;
        }

        /// <summary>
        /// A null bitmap means no snapshots can be taken, so every matching layer is drawn directly
        /// and its existing snapshot is released.
        /// </summary>
        public void BeginProcessing(LayerTree tree, GaugeLayerType layerType, SysaVo.WinForms.Internal.IGraphicsEx graphics, Bitmap bitmap)
        {
            this.layerType = layerType;
            this.graphics = graphics;
            this.bitmap = bitmap;
            this.ProcessLayers(tree);
        }

        private void ProcessLayers(LayerTree tree)
        {
            // Once redrawing turns true it stays true, so every later matching layer is drawn and
            // loses its snapshot, which was built on layers below that changed.
            bool redrawing = this.bitmap == null;
            LayerCollection layerCollection = tree.Layers;
            int replayStartIndex = 0;
            for (int layerIndex = 0; layerIndex < layerCollection.Count; layerIndex++)
            {
                ILayerableElement layer = layerCollection[layerIndex];
                GaugeLayerNode node = tree.GetNode(layer);
                // Layer types are bit flags; a layer is handled only if it shares a bit with the
                // requested mask.
                if (((int)node.LayerType & (int)this.layerType) <= 0)
                {
                    continue;
                }
                // A snapshot of the wrong kind is discarded, such as a bitmap when the layer now
                // asks for compression, and so is any snapshot above a layer that is already being
                // redrawn.
                if ((redrawing && node.Tag != null) || this.HasMismatchedCache(node, layer))
                {
                    node.Tag = this.ReleaseCache(node.Tag, layer.LayerCacheType);
                }
                // Read before redrawing is updated. It is true when an earlier layer already
                // started redrawing, or when this is the first layer, because then no cached
                // layers below wait to be replayed.
                bool nothingToReplay = redrawing || layerIndex == 0;
                // A suspended node, or a cache-enabled layer without a snapshot, starts the
                // redraw.
                redrawing = redrawing || node.IsSuspended || (node.Tag == null && layer.LayerCacheType != LayerCacheType.None);
                if (layer.LayerCacheType == LayerCacheType.None && node.Tag != null)
                {
                    node.Tag = this.ReleaseCache(node.Tag, layer.LayerCacheType);
                }
                // Layers with valid snapshots draw nothing here; their content comes back through
                // a later replay or through the whole-tree stream at the end.
                if (!redrawing)
                {
                    continue;
                }
                if (this.bitmap != null)
                {
                    // Any redraw makes the whole-tree snapshot stale.
                    tree.Stream = null;
                    // Replays layers from replayStartIndex up to, but not including, this one.
                    // replayStartIndex is zero unless a snapshot was taken earlier in this call.
                    // Example: layers 0 to 2 are cached and layer 3 is suspended, so layers 0, 1
                    // and 2 are replayed before layer 3 is drawn.
                    if (!nothingToReplay && node.Tag == null)
                    {
                        this.ProcessRange(tree, layerCollection, replayStartIndex, layerIndex);
                    }
                    // Redrawing an inner gauge invalidates the snapshots of the gauges nested
                    // inside it.
                    if (node.Tag == null && node.LayerType == GaugeLayerType.InnerGauge)
                    {
                        this.ReleaseInnerGaugeCaches((GaugeItem)node, layer.LayerCacheType);
                    }
                    // The snapshot is taken before this layer's own content is drawn, so it holds
                    // only the layers beneath it; later replays start from here.
                    if (layer.LayerCacheType != LayerCacheType.None && node.Tag == null && this.ShouldCacheLayer(layer, layerCollection))
                    {
                        node.Tag = this.CreateCache(node.Tag, layer.LayerCacheType, node.LayerType);
                        replayStartIndex = layerIndex;
                    }
                    // Puts the layers beneath back onto the surface before this layer's content is
                    // drawn over them.
                    if (node.Tag != null)
                    {
                        this.DrawCache(node.Tag, layer.LayerCacheType);
                    }
                }
                this.ProcessTreeNode((GaugeItem)node);
                node.Resume();
            }
            if (this.bitmap == null)
            {
                return;
            }
            // After all layers, a compressed snapshot of the finished bitmap is kept for the tree
            // if the loop cleared it or none existed.
            if (tree.Stream == null)
            {
                tree.Stream = (MemoryStream)this.CreateCache(tree.Stream, LayerCacheType.Compressed, GaugeLayerType.All);
            }
            // When no layer needed drawing, the finished tree is restored from that single
            // snapshot.
            if (!redrawing && tree.Stream != null)
            {
                this.DrawCache(tree.Stream, LayerCacheType.Compressed);
            }
        }

        /// <summary>
        /// A layer whose cache type is None never counts as mismatched here; that case is handled
        /// separately in ProcessLayers.
        /// </summary>
        private bool HasMismatchedCache(GaugeLayerNode node, ILayerableElement layer)
        {
            if (layer.LayerCacheType == LayerCacheType.Compressed)
            {
                return node.Tag != null && !(node.Tag is MemoryStream);
            }
            if (layer.LayerCacheType == LayerCacheType.Uncompressed)
            {
                return node.Tag != null && !(node.Tag is Bitmap);
            }
            return false;
        }

        /// <summary>
        /// Always returns null so callers can assign the result back to the tag. Streams are
        /// closed and bitmaps are disposed.
        /// </summary>
        private object ReleaseCache(object cache, LayerCacheType cacheType)
        {
            // Every type other than Compressed, None included, takes the bitmap branch; a cache
            // that is neither type is left untouched.
            if (cacheType == LayerCacheType.Compressed)
            {
                MemoryStream memoryStream = cache as MemoryStream;
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }
            else
            {
                Bitmap cachedBitmap = cache as Bitmap;
                if (cachedBitmap != null)
                {
                    cachedBitmap.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// Replays layers from start to end minus one without caching them; each node is suspended
        /// while it is drawn and resumed afterwards.
        /// </summary>
        private void ProcessRange(LayerTree tree, LayerCollection layers, int start, int end)
        {
            for (int num = start; num < end; num++)
            {
                ILayerableElement layer = layers[num];
                GaugeLayerNode node = tree.GetNode(layer);
                this.DrawCache(node.Tag, layer.LayerCacheType);
                node.Suspend();
                this.ProcessTreeNode((GaugeItem)node);
                node.Resume();
            }
        }

        /// <summary>
        /// A compressed snapshot holds PNG bytes that are decoded into a temporary bitmap, which is
        /// disposed after drawing. An uncompressed snapshot is drawn directly and stays owned by
        /// its node. A null cache or the None type draws nothing.
        /// </summary>
        private void DrawCache(object cache, LayerCacheType cacheType)
        {
            Bitmap image = null;
            if (cache != null)
            {
                if (cacheType == LayerCacheType.Compressed)
                {
                    MemoryStream memoryStream = (MemoryStream)cache;
                    // Save and earlier decodes leave the stream at its end, so it is rewound
                    // before each decode.
                    memoryStream.Seek(0L, SeekOrigin.Begin);
                    image = (Bitmap)Image.FromStream(memoryStream);
                }
                else if (cacheType == LayerCacheType.Uncompressed)
                {
                    image = (Bitmap)cache;
                }
            }
            if (image != null)
            {
                this.DrawImage(image);
                if (cacheType == LayerCacheType.Compressed)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// The new snapshot is a copy of the current bitmap: Compressed stores it as PNG in a
        /// memory stream, and any other type stores a full bitmap copy. The release result is
        /// discarded; the callers here pass a null cache.
        /// </summary>
        private object CreateCache(object cache, LayerCacheType cacheType, GaugeLayerType layerType)
        {
            this.ReleaseCache(cache, cacheType);
            if (cacheType == LayerCacheType.Compressed)
            {
                cache = new MemoryStream();
                this.bitmap.Save((MemoryStream)cache, ImageFormat.Png);
            }
            else
            {
                cache = new Bitmap(this.bitmap);
            }
            return cache;
        }

        /// <summary>
        /// Caches only layers at the edges of a run: the first layer, the last layer, or one
        /// followed by a layer without caching. Example: with types Compressed, Compressed, None,
        /// layers 0 and 1 both qualify; with three cached layers, only layers 0 and 2 do.
        /// </summary>
        private bool ShouldCacheLayer(ILayerableElement layer, LayerCollection layers)
        {
            int num = layers.IndexOf(layer);
            if (num == 0)
            {
                return true;
            }
            if (layers.Count == num + 1)
            {
                return true;
            }
            return layers[num + 1].LayerCacheType == LayerCacheType.None;
        }

        /// <summary>
        /// Suspending each inner node makes the nested ProcessLayers redraw it. Its snapshot is
        /// released using the outer layer's cache type.
        /// </summary>
        private void ReleaseInnerGaugeCaches(GaugeItem item, LayerCacheType cacheType)
        {
            LayerNodeBase node = (object)item as LayerNodeBase;
            if (node == null)
            {
                return;
            }
            foreach (IRotatable2 child in node.ChildList)
            {
                ElementContainer container = (object)child as ElementContainer;
                if (container == null || !container.IsExpanded || child.Rotation == null || !(container.GetElement() is BaseElementItem))
                {
                    continue;
                }
                // Casts the rotation's element to InnerBaseGauge, so any other element type throws
                // InvalidCastException.
                LayerTree innerLayers = ((InnerBaseGauge)child.Rotation.GetElement()).GetInnerGauge().Layers;
                if (innerLayers == null)
                {
                    continue;
                }
                foreach (GaugeLayerNode innerNode in innerLayers)
                {
                    innerNode.Suspend();
                    innerNode.Tag = this.ReleaseCache(innerNode.Tag, cacheType);
                }
            }
        }

        private void DrawImage(Image image)
        {
            // Resetting the transform places the snapshot at the surface's pixel origin whatever
            // transform is active; saving and then restoring the state keeps the caller's
            // settings.
            object obj = this.graphics.Save();
            this.graphics.ResetTransform();
            this.graphics.DrawImage(image, 0, 0);
            this.graphics.Restore(obj);
        }

        /// <summary>
        /// Works depth-first: a layer node's children are processed first and the node is then
        /// resumed; a container then hands each child to the context's processor.
        /// </summary>
        public void ProcessTreeNode(GaugeItem item)
        {
            LayerNodeBase node = (object)item as LayerNodeBase;
            if (node != null)
            {
                foreach (IRotatable2 child in node.ChildList)
                {
                    this.ProcessTreeNode((GaugeItem)(object)child);
                }
                node.Resume();
            }
            ElementContainer container = (object)item as ElementContainer;
            if (container == null)
            {
                return;
            }
            // With a LayerProcessor, an expanded inner gauge gets its own cached layer pass
            // instead of a walk over its children. That pass reuses the fields set by
            // BeginProcessing.
            if (this.context.GetProcessor() is LayerProcessor && container.IsExpanded && container.Rotation != null && container.GetElement() is BaseElementItem)
            {
                this.ProcessLayers(((InnerBaseGauge)container.Rotation.GetElement()).GetInnerGauge().Layers);
                return;
            }
            bool overlayOpen = false;
            foreach (GaugeItem child in container.Children)
            {
                ITreeProcessingContext childContext = this.context.GetInput().CreateContext(child);
                this.processedCount++;
                // A pending ancestor found here opens a pending scope in the buffer around this
                // child only, and pendingItem is cleared at once.
                this.FindPendingItem(child);
                bool pendingOpened = this.pendingItem != null;
                if (pendingOpened)
                {
                    this.cacheBuffer.BeginPending(this.context.GetInput().CreateContext(this.pendingItem));
                    this.pendingItem = null;
                }
                // An overlay opened for this child is closed after the child, before the next one
                // starts.
                if (child.HasOverlay())
                {
                    this.cacheBuffer.BeginOverlay();
                    overlayOpen = true;
                }
                if ((object)child is ProcessingRequest && child.IsVisible())
                {
                    Region region = null;
                    // Outside direct mode, a request without its own clip gets a clip region from
                    // the buffer, and that region is disposed after the request.
                    if (!this.context.IsDirectMode() && !childContext.HasOwnClip())
                    {
                        region = this.cacheBuffer.GetClip(childContext);
                        childContext.ClipTo(region);
                    }
                    this.context.GetProcessor().ProcessRequest((ProcessingRequest)(object)child, childContext, this);
                    if (region != null)
                    {
                        region.Dispose();
                    }
                }
                else if ((object)child is ElementContainer)
                {
                    bool repeatGroup;
                    // The group is processed again for as long as LeaveGroup returns true. Its
                    // children are walked only when EnterGroup returns true and the group is
                    // visible.
                    do
                    {
                        ElementContainer group = (ElementContainer)(object)child;
                        bool isCurrentGroup = false;
                        // Only the outermost selected group becomes current; nested selected
                        // groups leave it as it is, and the group that set it clears it.
                        if (group.IsSelected && this.GetCurrentGroup() == null)
                        {
                            this.currentGroup = group;
                            isCurrentGroup = true;
                        }
                        if (this.context.GetProcessor().EnterGroup(group, childContext, this) && child.IsVisible())
                        {
                            this.ProcessTreeNode((GaugeItem)group);
                        }
                        repeatGroup = this.context.GetProcessor().LeaveGroup(group, childContext, this);
                        if (repeatGroup)
                        {
                            this.lastGroup = group;
                        }
                        else if (this.lastGroup == group)
                        {
                            this.lastGroup = null;
                        }
                        if (isCurrentGroup)
                        {
                            this.currentGroup = null;
                        }
                    }
                    while (repeatGroup);
                }
                if (overlayOpen)
                {
                    this.cacheBuffer.EndOverlay();
                    overlayOpen = false;
                }
                if (pendingOpened)
                {
                    this.cacheBuffer.EndPending();
                }
            }
        }

        /// <summary>
        /// Walks from the item up through its parents and records the first one whose processing
        /// stage has not reached Finish. In direct mode nothing is recorded and the walk runs on
        /// until it reaches a null parent.
        /// </summary>
        private void FindPendingItem(GaugeItem item)
        {
            if (item == null)
            {
                return;
            }
            if (item.GetProcessingState() != null && item.GetProcessingState().GetStage() != ProcessingStage.Finish && !this.context.IsDirectMode())
            {
                this.pendingItem = item;
                return;
            }
            this.FindPendingItem((GaugeItem)item.GetParent());
        }

        private int processedCount;

        private LayerCacheBuffer cacheBuffer;

        private ElementContainer currentGroup;

        private GaugeTreeContext context;

        private ElementContainer lastGroup;

        private GaugeLayerType layerType;

        private SysaVo.WinForms.Internal.IGraphicsEx graphics;

        private Bitmap bitmap;

        private int saveIndex;

        private GaugeItem pendingItem;
    }
}
