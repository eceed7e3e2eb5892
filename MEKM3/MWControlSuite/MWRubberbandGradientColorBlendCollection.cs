/*
 * Holds an ordered list of MWRubberbandGradientColorBlend items in which an item appears at most
 * once: Add(MWRubberbandGradientColorBlend) looks the item up with IndexOf and overwrites the
 * match at its index, and the copy constructor, Add(collection) and AddRange all feed items
 * through it. Removal and Clear go through the base list, and no method here raises the change
 * event.
 */
using System;
using System.Collections;
using System.Drawing.Design;

namespace MWControlSuite
{
	#region class MWRubberbandGradientColorBlendCollection
	/// <summary>
	/// Collection of MWRubberbandGradientColorBlend objects.
	/// </summary>
	public class MWRubberbandGradientColorBlendCollection : System.Collections.CollectionBase
	{
		#region delegates
		public delegate void MWRubberbandGradientColorBlendEventHandler(object sender, EventArgs e);
		#endregion

		#region constructors
		public MWRubberbandGradientColorBlendCollection() : base() {}
		/// <summary>
		/// The items are copied through Add, so a null argument throws on value.Count.
		/// </summary>
		public MWRubberbandGradientColorBlendCollection(MWRubberbandGradientColorBlendCollection value):this()
		{
			this.Add(value);
		}
		#endregion

		#region events
		public event MWRubberbandGradientColorBlendEventHandler MWRubberbandGradientColorBlendChanged;
		/// <summary>
		/// Call this after changing the collection, since Add, Remove and Clear do not raise the
		/// event on their own.
		/// </summary>
		public void OnMWRubberbandGradientColorBlendChanged(EventArgs e)
		{
			if (MWRubberbandGradientColorBlendChanged != null)
				MWRubberbandGradientColorBlendChanged(this,e);
		}
		#endregion

		#region public operators
		public virtual MWRubberbandGradientColorBlend this[int index] 
		{
			// The as cast returns null for a stored element of another type rather than throwing.
			get { return List[index] as MWRubberbandGradientColorBlend; }	
		}
		#endregion

		#region public methods
		public void Add(MWRubberbandGradientColorBlend value)
		{
			int index = IndexOf(value);

			if (index == -1)
				List.Add(value);
			else
				List[index] = value;
		}

		public void Add(MWRubberbandGradientColorBlendCollection value)
		{
			for (int i=0;i<value.Count;i++)
				this.Add(value[i]);
		}

		public void AddRange(MWRubberbandGradientColorBlend[] value) 
		{
			for (int i = 0; (i < value.Length); i++)
				this.Add(value[i]);
		}

		public void Remove(MWRubberbandGradientColorBlend value) 
		{
			List.Remove(value);
		}

		public new void Clear()
		{
			while(this.Count > 0) 
				RemoveAt(0);		
		}

		public bool Contains(MWRubberbandGradientColorBlend value) 
		{
			return (IndexOf(value) != -1);
		}

		public int IndexOf(MWRubberbandGradientColorBlend value) 
		{
			for (int i = 0; i < Count; i++)
				if (this[i] == value)
					return i;
			
			return -1;
		}
		#endregion
	}

	#endregion
}
