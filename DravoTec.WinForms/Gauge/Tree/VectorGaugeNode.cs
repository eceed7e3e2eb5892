/*
 * Builds a renderable, hit-testable gauge node from a tree item's vector shapes. The constructor
 * caches a clone of each selected shape path, moved into root-element space, and gives the item's
 * child nodes the same mask controller. Path queries filter those cached clones by mask bits and
 * by enabled state. Drawing prepends the root transform, recolors mask elements from the colorable
 * source, then lets the item render, through the layer cache when one is set. ReleaseResources
 * disposes the root layout, layer cache, children and cached paths.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using SysaVo.WinForms.Internal;
using Primitives = DravoTec.WinForms.Gauge.Primitives;
using Customization = DravoTec.WinForms.Gauge.Customization;
using VE = DravoTec.WinForms.Gauge.VectorialEngine;
using HitDetection = DravoTec.WinForms.Gauge.HitDetection;

namespace DravoTec.WinForms.Gauge.Tree
{
	internal class VectorGaugeNode : HitTargetNode, VE.IMaskSwitch, IDisposable
	{
		/// <summary>
		/// Pairs a transformed clone with its source shape; Dispose frees only the clone, never the
		/// shape's own path.
		/// </summary>
		private class PathEntry : IDisposable
		{
			private GraphicsPath path;
			private VE.PathShape shape;
			public PathEntry(GraphicsPath path, VE.PathShape shape)
			{
				this.path = path;
				this.shape = shape;
			}
			public GraphicsPath Path { get { return this.path; } }
			public VE.PathShape Element { get { return this.shape; } }
			public void Dispose()
			{
				this.path.Dispose();
			}
		}
		private Primitives.IColorable colorable;
		private VE.MaskController masks;
		private PathEntry[] paths;
		private VE.LayerCache layer;
		private RepeaterLayout rootElement;
		private GaugeTreeNode item;
		private GaugeTreeNode2[] children;
		public VectorGaugeNode(HitDetection.IHitTestTarget target, Primitives.IColorable colorable, GaugeTreeNode item, GaugeLayerBrush brush)
			: this(target, colorable, item, brush, Customization.CustomizationProfile.None)
		{
		}
		public VectorGaugeNode(HitDetection.IHitTestTarget target, Primitives.IColorable colorable, GaugeTreeNode item)
			: this(target, colorable, item, GaugeLayerBrush.Normal)
		{
		}
		public VectorGaugeNode(HitDetection.IHitTestTarget target, Primitives.IColorable colorable, GaugeTreeNode item, GaugeLayerBrush brush, Customization.CustomizationProfile profile)
			:
			base(target)
		{
			this.colorable = colorable;
			this.item = item;
			this.masks = item.GetContext().CreateSession();
			this.rootElement = new RepeaterLayout(item, brush, profile);
			ArrayList arraylist = new ArrayList();
			bool subitemsSelection = this.item.HasChildren();
			for (int i = 0; i < this.item.GetShapes().Count; ++i)
			{
				VE.PathShape entry = this.item.GetShapes().GetShape(i);
				// Items with children keep only shapes whose mask is nonzero and has no
				// SpecialEffects bit.
				if (subitemsSelection)
				{
					if ((entry.Mask & VE.MaskTypes.SpecialEffects) != 0)
						continue;
					if (entry.Mask == 0)
						continue;
				}
				// Cloning lets the transform below change only this node's copy, so the shared
				// shape path stays in local coordinates for GetOutline and rendering.
				GraphicsPath gp = (GraphicsPath)entry.Path.Clone();
				gp.Transform(this.RootElement.GetTransform());
				arraylist.Add(new PathEntry(gp, entry));
			}
			this.paths = (PathEntry[])arraylist.ToArray(typeof(PathEntry));
			this.InitializeChildren();
		}
		public void EnableMask(VE.MaskTypes mask, bool value)
		{
			this.masks.EnableMask(mask, value);
		}
		public void Disable(VE.MaskTypes mask, bool value)
		{
			this.masks.Disable(mask, value);
		}
		private void InitializeChildren()
		{
			this.children = this.item.GetChildren();
			foreach (GaugeTreeNode2 entry in this.children)
				entry.SetMasks(this.Masks);
		}
		public System.Drawing.Drawing2D.GraphicsPath[] GetPathsForMask(VE.MaskTypes mask)
		{
			return this.CollectPaths(mask, false, true);
		}
		/// <summary>
		/// With anyMask false, a path passes when its shape's mask shares a bit with mask; for
		/// example, a Shadow|Color shape passes for Color. With includeInactive false, disabled
		/// elements are dropped. The arrays returned hold this node's cached paths, which
		/// ReleaseResources disposes.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath[] CollectPaths(VE.MaskTypes mask, bool anyMask, bool includeInactive)
		{
			// When the controller counts no shapes for MaskTypes.None, both filters are switched
			// off and every cached path is returned.
			if (this.Masks.CountShapes(VE.MaskTypes.None) == 0)
			{
				anyMask = true;
				includeInactive = true;
			}
			ArrayList arraylist = new ArrayList();
			foreach (PathEntry entry in this.paths)
			{
				VE.StyledElement element = this.Masks.GetElement(entry.Element);
				if (!includeInactive && !element.Enabled)
					continue;
				if (!anyMask && (entry.Element.Mask & mask) == 0)
					continue;
				arraylist.Add(entry.Path);
			}
			return (GraphicsPath[])arraylist.ToArray(typeof(GraphicsPath));
		}
		public override System.Drawing.Drawing2D.GraphicsPath[] GetPaths()
		{
			// Returns every enabled path, whatever its mask.
			return this.CollectPaths(VE.MaskTypes.None, true, false);
		}
		public RepeaterLayout RootElement
		{
			get { return this.rootElement; }
		}
		private void ApplyColor(VE.StyledElement[] elements, System.Drawing.Color color)
		{
			foreach (VE.StyledElement entry in elements)
			{
				// Color is always replaced, but the colorable's transparency is applied only to
				// elements that have no alpha of their own.
				entry.Color = color;
				if (!entry.HasAlpha)
					entry.Alpha = this.colorable.AlphaTransparency;
			}
		}
		public VE.LayerCache Layer
		{
			get { return this.layer; }
			set
			{
				// The previous cache is disposed before the new one is stored.
				if (this.layer != null)
					this.layer.Dispose();
				this.layer = value;
			}
		}
		protected override void DrawContent(SysaVo.WinForms.Internal.IGraphicsEx graphics)
		{
			object save = graphics.Save();
			Matrix mtx = graphics.Transform;
			// Prepending puts the root transform before the existing one, so item shapes in local
			// coordinates land in the same place as the cached, already-transformed paths.
			mtx.Multiply(this.RootElement.GetTransform(), MatrixOrder.Prepend);
			graphics.Transform = mtx;
			if (this.colorable is Primitives.IColorMaskable)
			{
				Primitives.IColorMaskable colors = (Primitives.IColorMaskable)this.colorable;
				// MaskLayers and MaskColors are paired by index, so MaskColors needs at least as
				// many entries as MaskLayers.
				for (int i = 0; i < colors.MaskLayers.Length; ++i)
				{
					VE.StyledElement[] history = this.Masks.GetElements(colors.MaskLayers[i]);
					this.ApplyColor(history, colors.MaskColors[i]);
				}
			}
			else
				this.ApplyColor(this.Masks.GetElements(VE.MaskTypes.Color), this.colorable.AppliedColor);
			if (this.layer == null)
				this.item.Render(graphics, this.Masks);
			else
				this.item.Render(graphics, this.Masks, this.layer);
			// Restoring the saved state undoes the transform change made above.
			graphics.Restore(save);
		}
		public override void ReleaseResources()
		{
			this.rootElement.Dispose();
			if (this.layer != null)
				this.layer.Dispose();
			if (this.children != null)
			{
				foreach (GaugeTreeNode2 entry in this.children)
					entry.Dispose();
			}
			if (this.paths != null)
			{
				foreach (PathEntry entry in this.paths)
					entry.Dispose();
			}
			base.Dispose();
		}
		public override System.Drawing.Drawing2D.GraphicsPath GetOutline()
		{
				// Outlines from shadow shapes when any exist, otherwise from color shapes.
				VE.MaskTypes mask = VE.MaskTypes.Shadow;
				if (this.Masks.CountShapes(VE.MaskTypes.Shadow) == 0)
					mask = VE.MaskTypes.Color;
				GraphicsPath gp = new GraphicsPath();
				foreach (VE.PathShape item in this.item.GetShapes())
				{
					VE.StyledElement element = this.Masks.GetElement(item);
					if (element == null)
						continue;
					if ((element.Masks & mask) == 0)
						continue;
					if (!element.Enabled)
						continue;
					// Source paths are in local coordinates; the combined path is transformed once
					// below and returned as a new path on every call.
					gp.AddPath(item.Path, false);
				}
				gp.Transform(this.RootElement.GetTransform());
				return gp;
			}
		public override GaugeTreeNode2[] GetChildren()
		{
			return this.children;
		}
		public VE.MaskController Masks
		{
			get { return this.masks; }
		}
	}
}
