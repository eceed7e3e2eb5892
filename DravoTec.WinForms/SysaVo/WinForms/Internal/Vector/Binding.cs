using System;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Represents a data binding between the source and the destination.
	/// </summary>
	public sealed class Binding
	{
		internal class BindingEntry
		{
			private IXamlObject xamlObject;
			private string name;
			private IConverter parser;
			private object parameter;

			public BindingEntry(IXamlObject obj,
				string name, IConverter parser, object parameter)
			{
				this.xamlObject = obj;
				this.name = name;
				this.parser = parser;
				this.parameter = parameter;
			}

			public void Apply(object value)
			{
				// An optional converter converts the raw value, with the stored parameter, before it
				// is set.
				if(parser != null)
					value = parser.Convert(value, parameter);

				if(xamlObject.SetValue(name, value))
					return;

				// try setting the property like attribute
				// on the parent object
				bool handled = false;
				// When the target rejects the property, the parent may still accept it as an
				// attached property of that child.
				IXamlObject parent = xamlObject.Parent as IXamlObject;
				if(parent != null)
					handled = parent.HandleChildValue(xamlObject, name, value);

				// A value that neither the target nor its parent accepts raises FormatException.
				if(!handled)
					throw new FormatException();
			}
		}

		private object v;
		private string name;

		private List<BindingEntry> destinations;

		/// <summary>
		/// Initializes new instance of the <see cref="Binding"/> class.
		/// </summary>
		public Binding()
		{
			destinations = new List<BindingEntry>();
		}

		/// <summary>
		/// Gets or sets the name of the binding.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the value of the binding source.
		/// </summary>
		public object Value
		{
			get { return v; }
			set
			{
				// The value is stored first, then pushed to every destination in attach order; if
				// one destination throws, the later ones are skipped.
				v = value;
				foreach(BindingEntry d in destinations)
					d.Apply(value);
			}
		}

		internal void Attach(IXamlObject xamlObject, string name,
			IConverter parser, object parameter)
		{
			this.destinations.Add(new BindingEntry(xamlObject, name, parser, parameter));
		}
	}
}
