using System;
using System.ComponentModel;
using System.IO;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// A vector template chosen either as a preset (a value of <typeparamref name="T"/>, whose markup the derived class
	/// reads from its resources) or given as markup text (a custom template). Gallery and border properties hold one.
	/// </summary>
	/// <typeparam name="T">The enum naming the presets; a member named "Custom" stands for markup given as text.</typeparam>
	public abstract class TemplateValue<T> : IPersistable, IPropertyManagerContainer where T : struct
	{
		private static readonly string[] propertyNames = new string[] { "Preset", "Template" };
		private const int PresetIndex = 0;
		private const int TemplateIndex = 1;

		private readonly PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
		private T preset;
		private string customTemplate;
		private string resourceTemplate;
		private bool resourceTemplateRead;

		/// <summary>
		/// The markup of the preset <paramref name="preset"/>, from the resources of the derived class.
		/// </summary>
		protected abstract string GetTemplateFromResources(T preset);

		/// <summary>
		/// The preset chosen; <c>Custom</c> (where the enum has it) once markup was given as text.
		/// </summary>
		public T Preset
		{
			get { return preset; }
			set
			{
				preset = propertyManager.Set(value, PresetIndex);
				customTemplate = null;
				resourceTemplate = null;
				resourceTemplateRead = false;
			}
		}

		/// <summary>
		/// The preset as an object, settable from the enum value or its number (e.g. 3).
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object PresetValue
		{
			get { return preset; }
			set
			{
				if (value == null)
					Preset = default(T);
				else if (value is T)
					Preset = (T)value;
				else if (typeof(T).IsEnum)
					Preset = (T)Enum.ToObject(typeof(T), value);
				else
					Preset = (T)Convert.ChangeType(value, typeof(T));
			}
		}

		/// <summary>
		/// The markup of the template: the text given, or else the markup of the preset.
		/// </summary>
		public string Template
		{
			get
			{
				if (customTemplate != null)
					return customTemplate;
				if (!resourceTemplateRead)
				{
					resourceTemplate = GetTemplateFromResources(preset);
					resourceTemplateRead = true;
				}
				return resourceTemplate;
			}
			set
			{
				customTemplate = propertyManager.Set(value, TemplateIndex);
				T custom;
				if (typeof(T).IsEnum && Enum.IsDefined(typeof(T), "Custom"))
					custom = (T)Enum.Parse(typeof(T), "Custom");
				else
					custom = default(T);
				preset = propertyManager.Set(custom, PresetIndex);
			}
		}

		/// <summary>
		/// True when the markup was given as text rather than chosen as a preset.
		/// </summary>
		public bool IsCustom
		{
			get { return customTemplate != null; }
		}

		public override string ToString()
		{
			return IsCustom ? "Custom" : preset.ToString();
		}

		public override bool Equals(object obj)
		{
			TemplateValue<T> other = obj as TemplateValue<T>;
			if (other == null || other.GetType() != GetType())
				return false;
			return preset.Equals(other.preset) && string.Equals(customTemplate, other.customTemplate);
		}

		public override int GetHashCode()
		{
			return preset.GetHashCode() ^ (customTemplate == null ? 0 : customTemplate.GetHashCode());
		}

		#region IPersistable

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		/// <summary>
		/// Writes the preset, and the markup when it was given as text.
		/// </summary>
		protected virtual void Save(IPersistWriter writer)
		{
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, PresetIndex))
				writer.WriteEnum("Preset", Convert.ToUInt64(preset), typeof(T));
			if (customTemplate != null && propertyManager.ShouldSerialize(writer, TemplateIndex))
				writer.Write("Template", customTemplate);
		}

		/// <summary>
		/// Reads what <see cref="Save"/> wrote; markup read back makes the template custom again.
		/// </summary>
		protected virtual void Load(IPersistReader reader)
		{
			propertyManager.Load(reader);
			bool found = false;
			if (propertyManager.ShouldSerialize(reader, PresetIndex))
			{
				ulong value = reader.ReadEnum("Preset", typeof(T), out found);
				if (found)
					PresetValue = Enum.ToObject(typeof(T), value);
			}
			if (propertyManager.ShouldSerialize(reader, TemplateIndex))
			{
				string text = null;
				if (reader.Read("Template", ref text) && text != null)
					Template = text;
			}
		}

		#endregion

		#region IPropertyManagerContainer

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = propertyManager.IsAnySet;
			isAnyPropertyDirty = propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			propertyManager.MakeSetDirty();
		}

		#endregion
	}
}
