using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	/// <summary>
	/// Représente une collection de StopInfo.
	/// </summary>
	[System.Reflection.DefaultMember("Item")]
	internal class StopInfoCollection : System.Collections.CollectionBase
	{
		#region Constructors
		public StopInfoCollection() : base()
		{
		}
		#endregion

		#region Implementation
		/// <summary>
		/// Renvoi le StopInfo doté de l'index AIndex. 
		/// </summary>
		public StopInfo GetStop(int AIndex)
		{
			return ((StopInfo) (List[AIndex]));
		}

		/// <summary>
		/// Ajoute un objet StopInfo à la collection.
		/// </summary>
		public int Add(StopInfo AItem)
		{
			return (List.Add(AItem));
		}

		/// <summary>
		/// Renvoi le premier StopInfo de la collection.
		/// </summary>
		public StopInfo First
		{
			get {return (GetStop(0));}
		}

		/// <summary>
		/// Renvoi le dernier StopInfo de la collection.
		/// </summary>
		public StopInfo Last
		{
			get {return (GetStop(Count - 1));}
		}

		/// <summary>
		/// Convertie un StopInfoCollection en ColorBlend.
		/// </summary>
		/// <param name="AShape">The shape used to adjust the colors.</param>
		/// <param name="AStops">The stops to convert.</param>
		/// <returns>The converted ColorBlend.</returns>
		private static ColorBlend ToColorBlend(PathShape AShape, StopInfoCollection AStops)
		{
			ColorBlend functionReturnValue = null;
			Color[] colors = null;
			float[] positions = null;
			int index;
			ArrayList stopInfos = new ArrayList();

			// Needs at least one stop, because First and Last throw on an empty collection. A stop
			// at 0 is added with the first stop's color, so the blend starts at the range's start.
			// For example, stops at 0.2 and 0.7 become 0, 0.2, 0.7 and 1.
			if (AStops.First.Offset != 0.0F)
			{
				//les positions ne commencent pas à 0,
				//on intercale un point
				stopInfos.Add(new StopInfo(0.0F, AStops.First.Color, AStops.First.Opacity));
			}

			foreach (StopInfo item in AStops)
			{
				stopInfos.Add(item);
			}

			// The same rule applies at the end. A single stop at 0.5 yields three entries: 0, 0.5
			// and 1.
			if (AStops.Last.Offset != 1.0F)
			{
				//les positions ne finissent pas à 1,
				//on ajoute un point
				stopInfos.Add(new StopInfo(1.0F, AStops.Last.Color, AStops.Last.Opacity));
			}

			colors = new Color[stopInfos.Count];
			positions = new float[stopInfos.Count];
			index = 0;
			foreach (StopInfo item in stopInfos)
			{
				// Colors and positions are filled in the same order, so index i of one matches
				// index i of the other.
				colors[index] = item.AdjustColor(AShape);
				positions[index] = item.Offset;
				index++;
			}

			functionReturnValue = new ColorBlend(AStops.Count);
			functionReturnValue.Positions = positions;
			functionReturnValue.Colors = colors;

			return functionReturnValue;
		}

		/// <summary>
		/// Convertie la collection en ColorBlend, en reprenant les couleurs de AElement s'il est fourni.
		/// </summary>
		/// <param name="AShape">The shape used to adjust the colors.</param>
		/// <param name="AOpacity">The opacity given to the recolored stops.</param>
		/// <param name="AElement">The element whose colors replace the stop colors.</param>
		/// <returns>The converted ColorBlend.</returns>
		public ColorBlend ToColorBlend(PathShape AShape, byte AOpacity, StyledElement AElement)
		{
			StopInfoCollection tmpCollection = null;
			Hashtable colors = null;
			int colorsIndex ;
			// Without an element, the stop colors and opacities are used unchanged.
			if (AElement == null)
			{
				//pas d'élément, on garde les stops tels quels
				tmpCollection = this;
			}
			else
			{
				colorsIndex = 0;
				//chaque couleur distincte reçoit un index
				colors = new Hashtable();

				StopInfo info = default(StopInfo);
				// Indices follow the order in which colors first appear. Red, blue, red gives red
				// 0 and blue 1, so a repeated color maps to the same palette entry.
				foreach (StopInfo nouvelloul in this)
				{
					info = nouvelloul;
					if (!(colors.Contains(info.Color)))
					{
						colors[info.Color] = colorsIndex;
						colorsIndex += 1;
					}
				}

				tmpCollection = new StopInfoCollection();
				foreach (StopInfo info1 in this)
				{
					info = info1;
					int id = (int) colors[info.Color];
					Color aColor;
					// Colors whose index is past the end of the palette keep their own color.
					if (id < AElement.Colors.Length)
					{
						aColor = AElement.Colors[id];
					}
					else
					{
						aColor = info.Color;
					}
					// Every rebuilt stop takes the given opacity, replacing its own.
					StopInfo item = new StopInfo(info.Offset, aColor, Opacity.FromByte(AOpacity));
					tmpCollection.Add(item);
				}
			}

			return ToColorBlend(AShape, tmpCollection);
		}
		#endregion
	}
}
