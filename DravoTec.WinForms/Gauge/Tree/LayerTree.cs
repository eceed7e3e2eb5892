using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DravoTec.WinForms.Gauge.Primitives;

// ReSharper disable CheckNamespace

namespace DravoTec.WinForms.Gauge.Tree
{
	internal class LayerTree : IEnumerable<GaugeLayerNode>
	{
		#region Fields

		private System.IO.MemoryStream memSaveStream;
		private ITreeElement innerRoot;
		private Dictionary<ILayerableElement, GaugeLayerNode> layerByObject = new Dictionary<ILayerableElement, GaugeLayerNode>();
		private LayerCollection layers = new LayerCollection();

		#endregion

		#region Properties

		#region Stream
		/// <summary>
		/// Gets or sets a MemorySaveStream.
		/// </summary>
		/// <value>
		///	MemorySaveStream that contains the serialized data.
		/// </value>
		internal System.IO.MemoryStream Stream
		{
			get
			{
				return memSaveStream;
			}
			set
			{
				memSaveStream = value;
			}
		}
		#endregion // Stream

		#region TreeElement

		/// <summary>
		///  Gets or sets the root.
		/// </summary>
		/// <value>
		/// The root.
		/// </value>
		internal ITreeElement TreeElement { 	get{	return innerRoot;} 	set{	innerRoot = value;} 	}

		#endregion // TreeElement

		#region Layers

		internal LayerCollection Layers
		{
			get { return layers; }
		}

		#endregion

		#region Count

		/// <summary>
		/// Gets the number of layers.
		/// </summary>
		public int Count
		{
			get { return layerByObject.Count; }
		}

		#endregion

		#endregion

		#region RemoveVisibleLayers

		/// <summary>
		/// Removes the keys of all layers that are not invisible.
		/// </summary>
		internal void RemoveVisibleLayers()
		{
			// The list is filled before removing because the collection cannot be changed while it
			// is being enumerated.
			Collection<ILayerableElement> keysForInvisibleLayers = new Collection<ILayerableElement>();

			foreach (ILayerableElement key in layers)
			{
				if (key is InvisibleLayerKey)
					continue;
				keysForInvisibleLayers.Add(key);
			}

			foreach (ILayerableElement key in keysForInvisibleLayers)
				layers.Remove(key);
		}

		#endregion

		#region AddNode

        /// <summary>
		/// Adds a layer with an invisible layer key.
        /// </summary>
        /// <param name="layer">The layer to be added.</param>
        internal void AddNode(GaugeLayerNode layer)
        {
            InsertLayer(layer, null);
        }

		/// <summary>
		/// Inserts a new layer.
		/// </summary>
		/// <param name="layer">The layer element to be added.</param>
		/// <param name="relativeLayerKey">The layer key relative to which the new layer will be added.</param>
		internal void InsertLayer(GaugeLayerNode layer, ILayerableElement relativeLayerKey)
		{
			if (relativeLayerKey == null)
				relativeLayerKey = new InvisibleLayerKey();

			int index = 0;
			// The half step puts a new layer after every existing layer of the same type and
			// before the next higher type; e.g. type 2 gives 2.5, so it lands after all 2s and
			// before the first 3.
			float zindex = (int)layer.LayerType + 0.5f;
			
			ILayerIndexed aaLayer = relativeLayerKey as ILayerIndexed;
			// Adding a key that is already present throws, so each layerable element can own only
			// one layer.
			layerByObject.Add(relativeLayerKey, layer);

			// A key that carries its own layer index is placed by that index, skipping the depth
			// search; an index at or beyond the end appends.
			if (aaLayer != null && aaLayer.LayerIndex != -1)
			{
				int p0 = aaLayer.LayerIndex;
				if (layers.Count > p0)
				{
					layers.Insert(p0, relativeLayerKey);
					return;
				}

				//add the key for the new layers at the end
				layers.Add(relativeLayerKey);
				return;
			}

			for (int i = 0; i < layers.Count; i++)
			{
				ILayerableElement key = layers[i];
				float depth = -1f;
				// A null key ranks at depth -1, below every type, so a new layer is never inserted
				// in front of it.
				if (key != null)
					depth = (int)layerByObject[key].LayerType;

				if (zindex < depth)
				{
					index = i;
					break;
				}
				// If no deeper layer is found, the index ends one past the last entry and the
				// layer is appended.
				index = i + 1;
			}

			layers.Insert(index, relativeLayerKey);
		}

		#endregion

		#region RemoveNode

		/// <summary>
		/// Removes a layer.
		/// </summary>
		/// <param name="layer">The layer to be removed.</param>
		internal void RemoveNode(GaugeLayerNode layer)
		{
			//get the reference to the layerKey
			ILayerableElement layerKey = null;

			// Lookup is by reference to the node, a linear scan over all keys; if the node is
			// absent the key stays null.
			foreach (ILayerableElement key in layerByObject.Keys)
			{
				if (!object.ReferenceEquals(layerByObject[key], layer))
					continue;

				layerKey = key;
				break;
			}

			// The node is disposed after both the map and the ordered list drop its key, so
			// enumeration never returns a disposed layer.
			layerByObject.Remove(layerKey);
			layers.Remove(layerKey);
			layer.Dispose();
		}

		#endregion

		#region Enumerators

		public IEnumerator<GaugeLayerNode> GetEnumerator()
		{
			foreach (ILayerableElement layerKey in layers)
			{
				// Every Glare key in the ordered list yields the layer of the first Glare key
				// found in the map, so several glares all share one layer.
				if (layerKey is Glare)
				{
					ILayerableElement glareKey = null;
					foreach (ILayerableElement key in layerByObject.Keys)
					{
						if (key is Glare)
						{
							glareKey = key;
							break;
						}
					}
					yield return layerByObject[glareKey];
				}
				else if (layerKey != null)
					yield return layerByObject[layerKey];
			}		
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

        #endregion

		#region GetLayerType

        readonly static Dictionary<Type, GaugeLayerType> typeToLayerType;

		static LayerTree()
		{
			typeToLayerType = new Dictionary<Type,GaugeLayerType>();

			typeToLayerType.Add(typeof(ImageCollection), GaugeLayerType.Image);
			typeToLayerType.Add(typeof(InnerGaugeCollection), GaugeLayerType.InnerGauge);
			typeToLayerType.Add(typeof(TitleCollection), GaugeLayerType.ScaleTickmarkTitle);
			typeToLayerType.Add(typeof(LinearScaleCollection), GaugeLayerType.ScaleTickmarkTitle);
			typeToLayerType.Add(typeof(RadialScaleCollection), GaugeLayerType.ScaleTickmarkTitle);
			typeToLayerType.Add(typeof(IndicatorCollection), GaugeLayerType.Indicator);
		}

		private GaugeLayerType GetLayerType(Type type)
		{
			GaugeLayerType layerType;
			// The loop runs at most once and behaves as a plain if; unmapped types map to None.
			while (typeToLayerType.TryGetValue(type, out layerType))
			{
				return layerType;
			}
			return GaugeLayerType.None;
		}

		private bool IsLayerableCollection(Type type)
		{
			return typeToLayerType.ContainsKey(type);
		}

		#endregion

        #region GetNode

		/// <summary>
		/// Gets the layer by object.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns></returns>
		internal GaugeLayerNode GetNode(ILayerableElement obj)
        {
            while (layerByObject.ContainsKey(obj))
            {
                return layerByObject[obj];
            }
            return null;
        }

		#endregion

		internal void AddElement(object owner, Type collectionType)
		{
			if (!IsLayerableCollection(collectionType))
				return;

			GaugeLayerType layerType = GetLayerType(collectionType);
			GaugeLayerNode layer = new GaugeLayerNode(layerType);

			// Scales need several layers (scale, tickmarks, indicators, and a cap for radial
			// scales), so the single layer built above is not used for them.
			if (collectionType == typeof(LinearScaleCollection) || collectionType == typeof(RadialScaleCollection))
			{
				AddScale(owner, collectionType);
				return;
			}

			// The layer is attached to the owner's root before insertion so it is ready by the
			// time it is enumerated in drawing order.
			layer.Attach((IRotatable2)((ITreeElement)owner).Root, owner);
			InsertLayer(layer, (ILayerableElement)owner);
		}

		private void AddScale(object owner, Type collectionType)
		{
			Scale scale = (Scale)owner;
			InsertLayer(scale.GraphicalScaleLayer, (ILayerableElement)scale);

			GaugeLayerNode tickmarksLayer = new GaugeLayerNode(GaugeLayerType.Tickmarks);
			tickmarksLayer.Attach((IRotatable2)((ITreeElement)scale.Tickmarks).Root, scale.Tickmarks);
			InsertLayer(tickmarksLayer, (ILayerableElement)scale.Tickmarks);

			// Indicators of the scale go through the general path so each gets its own indicator
			// layer.
			foreach (Indicator indicator in scale.Indicators)
				AddElement(indicator, typeof(IndicatorCollection));

			if (owner is RadialScale)
			{
				RadialScale radialScale = (RadialScale)owner;
				GaugeLayerNode layerCap = new GaugeLayerNode(GaugeLayerType.Cap);
				layerCap.AddChild(radialScale.Cap.RootNode);
				InsertLayer(layerCap, (ILayerableElement)radialScale.Cap);
			}
		}

		internal void RemoveElement(object node, Type oldType)
		{
			if (!IsLayerableCollection(oldType))
				return;

			if (oldType == typeof(LinearScaleCollection) || oldType == typeof(RadialScaleCollection))
			{
				RemoveScale(node, oldType);
				return;
			}

			IRotatable2 root = (IRotatable2)((ITreeElement)node).Root;
			GaugeLayerNode layer = FindNode(root);
			if (layer == null)
				return;

			((LayerNodeBase)layer).RemoveChild(root);

			//if the last one was removed, then remove the layer as well
			if (layer.ChildCount == 0)
				RemoveNode(layer);
		}

		private void RemoveScale(object node, Type oldType)
		{
			Scale scale = (Scale)node;

			// Removal mirrors AddScale: tickmarks, indicators, cap, and finally the scale's own
			// layer.
			RemoveNode(
				FindNode((IRotatable2)((ITreeElement)scale.Tickmarks).Root)
				);

			foreach (Indicator indicator in scale.Indicators)
				RemoveElement(indicator, typeof(IndicatorCollection));

			if (node is RadialScale)
			{
				RadialScale radialScale = (RadialScale)node;
				// The cap's layer is reached through its root node's Rotation, the layer it was
				// added to.
				LayerNodeBase layerCap = ((IRotatable2)radialScale.Cap.RootNode).Rotation;
				layerCap.RemoveChild((IRotatable2)radialScale.Cap.RootNode);
				RemoveNode((GaugeLayerNode)layerCap);
			}

			RemoveNode(scale.GraphicalScaleLayer);
		}

		internal GaugeLayerNode FindNode(IRotatable2 element)
		{
			foreach (GaugeLayerNode layer in layerByObject.Values)
			{
				if (layer.ContainsChild(element))
				{
					return layer;
				}
			}
			return null;
		}

		/// <summary>
		/// Notifies the layer of the item, or of its nearest parent that has one, about a change.
		/// </summary>
		/// <param name="item">The item.</param>
		internal static void ClearTree(GaugeItem item)
		{
			IRotatable2 element = item as IRotatable2;

			if (element != null)
			{
				// Only the nearest item with a layer is notified; items without one pass the change
				// up to their parent.
				if (element.Rotation != null)
				{
					element.Rotation.OnChanged();
					return;
				}
			}

			if (item.Parent != null)
				ClearTree((GaugeItem)item.Parent);
		}

		#region Building

		public void Rebuild()
		{
			LoadFrom(this);
		}

		public void LoadFrom(LayerTree parentLayerTree)
		{		
			GaugeLayerNode layer;
			using (IEnumerator<GaugeLayerNode> enumerator = parentLayerTree.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					layer = enumerator.Current;
					BuildLayers((LayerNodeBase)layer);
				}
			}
		}

		/// <summary>
		/// Builds the layers below the given node, including those of inner gauges.
		/// </summary>
		/// <param name="node">The node.</param>
		internal void BuildLayers(LayerNodeBase node)
		{
			// Suspended nodes are skipped, so each node is built once and recursion through shared
			// or nested nodes ends.
			if (node.IsSuspended)
				return;

			// Linked child nodes are built before their parent is suspended.
			foreach (GaugeItem item in node.ChildList)
			{
				if (item is ParentLinkedNode)
					BuildLayers((LayerNodeBase)(object)item);
			}

			GaugeLayerNode layerNode = node as GaugeLayerNode;
			// Inner gauge layers pull in the layers of the contained gauge, so nested gauges are
			// built recursively.
			if (layerNode != null && layerNode.LayerType == GaugeLayerType.InnerGauge)
				LoadFrom(((InnerBaseGauge)node.Tag).GetInnerGauge().Layers);

			// Suspending marks the node as built until something resumes it.
			node.Suspend();
		}

		#endregion
    }
}
