using System;
using System.IO;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization
{
	/// <summary>
	/// One named value stored with a vector image of the style library.
	/// </summary>
	internal sealed class MetaDataItem : IPersistable, IPropertyManagerContainer
	{
		private static readonly string[] propertyNames = new string[] { "Name", "Value" };

		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

		private string name;

		private string value;

		public MetaDataItem()
		{
		}

		public MetaDataItem(string name, string value)
		{
			this.name = this.propertyManager.Set(name, 0);
			this.value = this.propertyManager.Set(value, 1);
		}

		public string Name
		{
			get { return this.name; }
		}

		public string Value
		{
			get { return this.value; }
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			this.propertyManager.Save(writer);
			writer.Write("Name", this.name);
			writer.Write("Value", this.value);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			this.propertyManager.Load(reader);
			string text = null;
			if (reader.Read("Name", ref text))
				this.name = this.propertyManager.Set(text, 0);
			text = null;
			if (reader.Read("Value", ref text))
				this.value = this.propertyManager.Set(text, 1);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = this.propertyManager.IsAnySet;
			isAnyPropertyDirty = this.propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.propertyManager.MakeSetDirty();
		}
	}
}
