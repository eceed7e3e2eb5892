using System.Collections;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Represents a collection of <see cref="Binding"/> instances.
	/// </summary>
	public sealed class BindingCollection : CollectionBase
	{
		/// <summary>
		/// Gets the binding by name.
		/// </summary>
		public Binding this[string name]
		{
			get
			{
				// A linear search that returns the first binding with an exactly matching name, or
				// null.
				foreach(Binding b in List)
					if(b.Name == name)
						return b;
				return null;
			}
		}

		/// <summary>
		/// Gets the binding by index in collection.
		/// </summary>
		public Binding this[int index]
		{
			get { return (Binding)List[index]; }
		}

		/// <summary>
		/// Adds new binding to the collection.
		/// </summary>
		public Binding Add(string name)
		{
			Binding binding = this[name];

			// Adding an existing name returns the binding already stored, so names stay unique.
			if(binding == null)
			{
				binding = new Binding();
				binding.Name = name;
				List.Add(binding);
			}

			return binding;
		}
	}
}
