using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Holds the state shared by the persistence readers and writers: style, contents and version of the file,
	/// the main object's assembly and namespace, and the resolution of the types that are read.
	/// </summary>
	[CLSCompliant(false)]
	public class SerializerBase
	{
		private PersistableStyle style;
		private SerializationType serializationType;
		private int fileContents;
		private int fileVersion;
		private Assembly mainAssembly;
		private string mainAssemblyName;
		private string mainNamespace;
		private EventHandler createObjectDelegate;
		// Assemblies added with AddAssemblyReference, by simple name.
		private Dictionary<string, AssemblyName> assemblyReferences = new Dictionary<string, AssemblyName>(StringComparer.OrdinalIgnoreCase);

		public PersistableStyle Style
		{
			get { return style; }
			set { style = value; }
		}

		public SerializationType SerializationType
		{
			get { return serializationType; }
			set { serializationType = value; }
		}

		public int FileContents
		{
			get { return fileContents; }
			set { fileContents = value; }
		}

		public int FileVersion
		{
			get { return fileVersion; }
			set { fileVersion = value; }
		}

		/// <summary>
		/// The assembly of the main object given to <see cref="Start(object)"/>.
		/// </summary>
		public Assembly MainAssembly
		{
			get { return mainAssembly; }
		}

		/// <summary>
		/// The simple name of the main assembly; a reader sets it to the name stored in the file.
		/// </summary>
		public string MainAssemblyName
		{
			get { return mainAssemblyName; }
			set { mainAssemblyName = value; }
		}

		/// <summary>
		/// The namespace of the main object given to <see cref="Start(object)"/>.
		/// </summary>
		public string MainNamespace
		{
			get { return mainNamespace; }
			set { mainNamespace = value; }
		}

		/// <summary>
		/// Called with each object the reader creates for a type outside the main assembly.
		/// </summary>
		public EventHandler CreateObjectDelegate
		{
			get { return createObjectDelegate; }
			set { createObjectDelegate = value; }
		}

		/// <summary>
		/// Takes the assembly and namespace of <paramref name="mainObject"/> as the main ones.
		/// </summary>
		protected void Start(object mainObject)
		{
			// Without a main object (e.g. reading settings) the main assembly is the library's own.
			if (mainObject == null)
				mainObject = this;

			Type type = mainObject.GetType();
			mainAssembly = type.Assembly;
			mainAssemblyName = mainAssembly.GetName().Name;
			mainNamespace = type.Namespace ?? string.Empty;
		}

		public void AddAssemblyReference(AssemblyName assemblyName)
		{
			if (assemblyName == null)
				return;
			assemblyReferences[assemblyName.Name] = assemblyName;
		}

		public void AddAssemblyReference(string assemblyName, Version version)
		{
			if (string.IsNullOrEmpty(assemblyName))
				return;
			AssemblyName name = new AssemblyName(assemblyName);
			if (version != null)
				name.Version = version;
			assemblyReferences[name.Name] = name;
		}

		/// <summary>
		/// Finds the assembly with the simple name <paramref name="name"/>: among the loaded ones first, then
		/// through the references added with AddAssemblyReference, then by loading it.
		/// </summary>
		protected Assembly ResolveAssembly(string name, bool throwOnError)
		{
			if (string.IsNullOrEmpty(name))
				return mainAssembly;

			string simpleName = new AssemblyName(name).Name;
			if (mainAssembly != null && string.Equals(mainAssembly.GetName().Name, simpleName, StringComparison.OrdinalIgnoreCase))
				return mainAssembly;

			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (string.Equals(assembly.GetName().Name, simpleName, StringComparison.OrdinalIgnoreCase))
					return assembly;
			}

			try
			{
				AssemblyName reference;
				if (assemblyReferences.TryGetValue(simpleName, out reference))
					return Assembly.Load(reference);
				return Assembly.Load(name);
			}
			catch (Exception ex)
			{
				TraceManager.TraceEvent(TraceEventType.Error, "Serializing: cannot load assembly {0} ({1})", name, ex.Message);
				if (throwOnError)
					throw;
				return null;
			}
		}

		/// <summary>
		/// Returns the type with the full name <paramref name="typeName"/> from <paramref name="assembly"/>, or null.
		/// </summary>
		protected static Type GetTypeFromAssembly(Assembly assembly, string typeName)
		{
			if (assembly == null || string.IsNullOrEmpty(typeName))
				return null;

			Type type = assembly.GetType(typeName, false);
			if (type == null)
			{
				// A type moved to another namespace is found by its namespace-resolved name.
				int dot = typeName.LastIndexOf('.');
				if (dot > 0)
				{
					string resolved = ResolveNamespace(typeName.Substring(0, dot)) + typeName.Substring(dot);
					type = assembly.GetType(resolved, false);
				}
			}
			if (type == null)
				TraceManager.TraceEvent(TraceEventType.Error, "Serializing: Type is null {0}", typeName);
			return type;
		}

		/// <summary>
		/// Returns the namespace under which the types of <paramref name="namespaceName"/> are found now.
		/// </summary>
		public static string ResolveNamespace(string namespaceName)
		{
			return namespaceName;
		}

		/// <summary>
		/// The font name a text writer leaves out (the default font of the controls).
		/// </summary>
		protected const string DefaultFontName = "Microsoft Sans Serif";

		private static Font defaultFont;

		/// <summary>
		/// The font a persisted object gets when neither the stream nor an ambient gives one: 8.25 pt
		/// <see cref="DefaultFontName"/>, shared and never disposed.
		/// </summary>
		public static Font DefaultFont()
		{
			if (defaultFont == null)
				defaultFont = new Font(DefaultFontName, 8.25f);
			return defaultFont;
		}

		/// <summary>
		/// Reads a colour as a text writer writes it: a colour name, or "#" and the ARGB value in hex (e.g. "#ffff0000").
		/// </summary>
		protected internal static Color StringToColor(string text)
		{
			if (string.IsNullOrEmpty(text))
				return Color.Empty;
			text = text.Trim();
			if (text[0] == '#')
			{
				uint argb;
				if (uint.TryParse(text.Substring(1), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out argb))
				{
					// Six digits are an opaque RGB value.
					if (text.Length <= 7)
						argb |= 0xFF000000;
					return Color.FromArgb(unchecked((int)argb));
				}
				return Color.Empty;
			}
			return Color.FromName(text);
		}

		/// <summary>
		/// True for the types that are written as text through their TypeConverter.
		/// </summary>
		protected static bool IsBuiltInType(Type type)
		{
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
		}

		/// <summary>
		/// Creates an instance of <paramref name="type"/> for reading: through its parameterless constructor when it has one,
		/// else without running a constructor. <paramref name="createObject"/> is called with the new object.
		/// </summary>
		public static object GetUninitializedObject(Type type, EventHandler createObject, Assembly mainAssembly)
		{
			object result;

			if (type == null)
				return null;

			if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				result = Activator.CreateInstance(type, true);
			else if (type == typeof(string))
				result = string.Empty;
			else
				result = FormatterServices.GetUninitializedObject(type);

			if (createObject != null)
				createObject(result, EventArgs.Empty);
			return result;
		}
	}
}
