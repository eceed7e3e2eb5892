using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// A vector template: a tree of shapes read from XAML-like markup, with named <see cref="Bindings"/> the
	/// caller fills before each paint (e.g. "Fill", "Stroke", "Points") and <see cref="Resources"/> that hold
	/// shared objects and default values.
	/// </summary>
	/// <remarks>
	/// Markup: the root element is either <c>&lt;DataTemplate&gt;</c> (holding resources and one visual root) or the
	/// visual root itself. Attribute values may be markup extensions: <c>{Binding Name}</c> (or <c>{B Name}</c>,
	/// optionally with <c>Converter={StaticResource key}</c> and <c>ConverterParameter=value</c>),
	/// <c>{StaticResource key}</c> (or <c>{R key}</c>) and <c>{x:Null}</c>. Attributes with a dot (Canvas.Left,
	/// Grid.Row) and x:Key are given to the parent element.
	/// </remarks>
	public class DataTemplate : XamlObject, IDisposable
	{
		private string template;
		private Shape root;
		private ResourceDictionary resources;
		private BindingCollection bindings;
		private ResourceDictionary.ResourceKeyParser keyParser;
		private bool transposed;

		public DataTemplate()
		{
			bindings = new BindingCollection();
		}

		public DataTemplate(string template)
			: this(template, null)
		{
		}

		/// <summary>
		/// Reads <paramref name="template"/>; resource keys are made from their text by <paramref name="keyParser"/>.
		/// </summary>
		public DataTemplate(string template, ResourceDictionary.ResourceKeyParser keyParser)
			: this()
		{
			this.keyParser = keyParser;
			Template = template;
		}

		/// <summary>
		/// The markup of the template. Setting it reads it anew (dropping the shapes, bindings and resources of
		/// the former markup).
		/// </summary>
		public string Template
		{
			get { return template; }
			set
			{
				if (template == value && (root != null || string.IsNullOrEmpty(value)))
					return;
				Clear();
				template = value;
				if (!string.IsNullOrEmpty(value))
					new TemplateReader(this).Read(value);
			}
		}

		/// <summary>
		/// The bindings named in the markup.
		/// </summary>
		public BindingCollection Bindings
		{
			get { return bindings; }
		}

		/// <summary>
		/// The resources of the template, or null when it has none.
		/// </summary>
		public ResourceDictionary Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// The visual root of the template.
		/// </summary>
		public Shape Root
		{
			get { return root; }
		}

		/// <summary>
		/// The resource parser making keys from their text.
		/// </summary>
		public ResourceDictionary.ResourceKeyParser KeyParser
		{
			get { return keyParser; }
			set
			{
				keyParser = value;
				if (resources != null && value != null)
					resources.KeyParser = value;
			}
		}

		internal ResourceDictionary EnsureResources()
		{
			if (resources == null)
				resources = keyParser != null ? new ResourceDictionary(keyParser) : new ResourceDictionary();
			return resources;
		}

		/// <summary>
		/// The default value the template gives for <paramref name="key"/> (a resource with that key), or null.
		/// </summary>
		public object GetDefaultValue(object key)
		{
			if (resources == null || key == null)
				return null;
			string text = key as string;
			if (text != null)
				return resources[text];
			return resources[key];
		}

		/// <summary>
		/// The keys of the default values (resources) of the template, or null when it has none.
		/// </summary>
		public IEnumerator GetDefaultValueKeys()
		{
			if (resources == null)
				return null;
			return resources.Keys.GetEnumerator();
		}

		/// <summary>
		/// The shape named <paramref name="name"/> (x:Name), or null.
		/// </summary>
		public object FindChild(string name)
		{
			if (root == null)
				return null;
			return root.FindChild(name);
		}

		/// <summary>
		/// Paints the template in <paramref name="bounds"/> (an empty rectangle: at the template's own coordinates).
		/// With no graphics the shapes are only arranged, so that their BoundsArrange can be read.
		/// </summary>
		public void Paint(IGraphicsEx graphics, RectangleF bounds, float opacity, DataTemplatePaintFlags flags)
		{
			if (root == null)
				return;

			bool horizontal = (flags & DataTemplatePaintFlags.IsHorz) != 0;
			if (horizontal != transposed)
			{
				root.TransposeLinearGradients();
				transposed = horizontal;
			}

			ShapePaintInfo info = new ShapePaintInfo();
			info.PaintFlags = flags;

			RectangleF measure = bounds.IsEmpty ? root.Bounds(ref bounds) : bounds;
			RectangleF arrange = measure;
			if (!bounds.IsEmpty)
				arrange = VectorUtils.ApplyMargin(bounds, root.m_margins);

			GraphicsRegion oldClip = null;
			bool clip = graphics != null && (flags & DataTemplatePaintFlags.Clip) != 0 && !bounds.IsEmpty;
			if (clip)
			{
				oldClip = graphics.Clip;
				graphics.Clip = graphics.CreateRegion(bounds);
			}
			try
			{
				root.Draw(graphics, ref measure, ref arrange, opacity, info);
			}
			finally
			{
				if (clip)
				{
					if (graphics.Clip != null)
						graphics.Clip.Dispose();
					graphics.Clip = oldClip;
				}
			}
		}

		public void Paint(IGraphicsEx graphics, Rectangle bounds, float opacity, DataTemplatePaintFlags flags)
		{
			Paint(graphics, (RectangleF)bounds, opacity, flags);
		}

		/// <summary>
		/// The outline of the template laid out in <paramref name="bounds"/> (used to clip what is inside a
		/// border), or null when it has none.
		/// </summary>
		public GraphicsPath GetBorderShape(IGraphicsEx graphics, RectangleF bounds)
		{
			if (root == null)
				return null;
			RectangleF measure = bounds;
			RectangleF arrange = VectorUtils.ApplyMargin(bounds, root.m_margins);
			return root.GetPath(graphics, ref measure, ref arrange);
		}

		#region IXamlObject (a template nested in the resources of another)

		public override bool AddChild(object child)
		{
			Shape shape = child as Shape;
			if (shape != null)
			{
				root = shape;
				return true;
			}
			ResourceDictionary dictionary = child as ResourceDictionary;
			if (dictionary != null)
			{
				foreach (KeyValuePair<object, object> pair in dictionary)
					((Dictionary<object, object>)EnsureResources())[pair.Key] = pair.Value;
				return true;
			}
			return false;
		}

		public override bool SetValue(string name, object value)
		{
			switch (name)
			{
				case "Resources":
					return AddChild(value);
				case "Template":
					Template = value as string;
					return true;
			}
			return base.SetValue(name, value);
		}

		#endregion

		private void Clear()
		{
			if (root != null)
				root.Dispose();
			root = null;
			resources = null;
			bindings = new BindingCollection();
			transposed = false;
		}

		public void Dispose()
		{
			Clear();
		}

		/// <summary>
		/// Reads the markup of a template into its shapes, bindings and resources.
		/// </summary>
		private sealed class TemplateReader
		{
			private static readonly Dictionary<string, Func<object>> factories = CreateFactories();
			private readonly DataTemplate owner;

			public TemplateReader(DataTemplate owner)
			{
				this.owner = owner;
			}

			private static Dictionary<string, Func<object>> CreateFactories()
			{
				Dictionary<string, Func<object>> f = new Dictionary<string, Func<object>>(StringComparer.Ordinal);
				f["Canvas"] = f["C"] = () => new Canvas();
				f["Grid"] = f["G"] = () => new GridLayout();
				f["DockPanel"] = f["Dock"] = () => new DockLayout();
				f["Viewbox"] = f["Viewport"] = f["VB"] = () => new Viewport();
				f["Switch"] = f["ShapeList"] = () => new ShapeList();
				f["Line"] = () => new LineShape();
				f["Polygon"] = () => new PolyShape(true);
				f["Polyline"] = () => new PolyShape(false);
				f["Path"] = () => new PathShape();
				f["PathElement"] = f["GeometryPath"] = () => new PathElement();
				f["Ellipse"] = f["E"] = () => new EllipseShape();
				f["Rectangle"] = f["Rect"] = () => new RoundedRectangleShape2();
				f["Border"] = f["RoundedRectangle"] = () => new RoundedRectangleShape();
				f["SolidColorBrush"] = f["SCB"] = () => new SolidColorBrush();
				f["LinearGradientBrush"] = f["LGB"] = () => new LinearGradientSpec();
				f["RadialGradientBrush"] = f["RGB"] = () => new RadialGradientSpec();
				f["GradientStop"] = f["GS"] = () => new ColorStop();
				f["DrawingBrush"] = () => new DrawingTileBrush();
				f["ImageBrush"] = () => new ImageFileBrush();
				f["TransformGroup"] = () => new TransformGroup();
				f["RotateTransform"] = () => new RotateTransform();
				f["ScaleTransform"] = () => new ScaleTransform2();
				f["TranslateTransform"] = () => new TranslateTransform2();
				f["ScaleOperation"] = f["Scale"] = () => new ScaleOperation();
				f["ResourceDictionary"] = () => new ResourceDictionary();
				f["Thickness"] = () => new Thickness();
				f["BlurBitmapEffect"] = () => new BlurBitmapEffect();
				f["GeometryGroup"] = () => new GeometryGroup();
				f["RectangleGeometry"] = () => new RectangleGeometry();
				f["RowDefinition"] = f["RD"] = () => new HeightXamlObject();
				f["ColumnDefinition"] = f["CD"] = () => new WidthXamlObject();
				return f;
			}

			public void Read(string markup)
			{
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;
				string text = markup.Trim();
				try
				{
					document.LoadXml(text);
				}
				catch (XmlException)
				{
					// Templates are written without namespace declarations for the x: and sys: prefixes;
					// they are declared on a wrapper and the first element is taken.
					XmlDocument wrapped = new XmlDocument();
					wrapped.XmlResolver = null;
					wrapped.LoadXml("<Template xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" xmlns:sys=\"clr-namespace:System;assembly=mscorlib\">" + text + "</Template>");
					document = wrapped;
					XmlElement first = null;
					foreach (XmlNode node in wrapped.DocumentElement.ChildNodes)
						if (node is XmlElement)
						{
							first = (XmlElement)node;
							break;
						}
					if (first == null)
						return;
					ReadRoot(first);
					return;
				}
				ReadRoot(document.DocumentElement);
			}

			private void ReadRoot(XmlElement element)
			{
				if (element.LocalName == "DataTemplate" || element.LocalName == "Template")
				{
					ReadInto(owner, element, null);
					return;
				}
				object value = ReadElement(element, owner);
				owner.AddChild(value);
			}

			/// <summary>
			/// Makes the object of <paramref name="element"/> with its attributes and children.
			/// </summary>
			private object ReadElement(XmlElement element, object parent)
			{
				string name = element.LocalName;
				object value = CreateValue(element);
				if (value == null)
					throw new FormatException("Unknown template element '" + element.Name + "'.");
				IXamlObject xaml = value as IXamlObject;
				if (xaml == null)
					return value;
				xaml.Parent = parent;
				if (value is DataTemplate)
				{
					DataTemplate nested = (DataTemplate)value;
					nested.KeyParser = owner.keyParser;
					new TemplateReader(nested).ReadInto(nested, element, parent);
					return nested;
				}
				ReadInto(xaml, element, parent);
				return value;
			}

			/// <summary>
			/// Sets the attributes and adds the children of <paramref name="element"/> to <paramref name="target"/>.
			/// </summary>
			private void ReadInto(IXamlObject target, XmlElement element, object parent)
			{
				IXamlObject parentXaml = parent as IXamlObject;
				foreach (XmlAttribute attribute in element.Attributes)
				{
					string name = attribute.Name;
					if (name == "xmlns" || name.StartsWith("xmlns:", StringComparison.Ordinal))
						continue;
					string text = attribute.Value;
					bool attached = name == "x:Key" || name.IndexOf('.') > 0;
					if (attached)
					{
						if (parentXaml != null)
							parentXaml.HandleChildValue(target, name, ResolveValue(text, target, name, true));
						continue;
					}
					if (text.StartsWith("{", StringComparison.Ordinal) && text.EndsWith("}", StringComparison.Ordinal))
					{
						if (ReadExtension(target, name, text))
							continue;
					}
					target.ParseValue(name, text);
				}

				string prefix = element.LocalName + ".";
				foreach (XmlNode node in element.ChildNodes)
				{
					XmlElement child = node as XmlElement;
					if (child == null)
					{
						if (node.NodeType == XmlNodeType.Text || node.NodeType == XmlNodeType.CDATA)
						{
							string content = node.Value.Trim();
							if (content.Length != 0)
								target.AddChild(content);
						}
						continue;
					}
					int dot = child.LocalName.IndexOf('.');
					if (dot > 0)
					{
						// A property element: <Shape.Fill>...</Shape.Fill>.
						string property = child.LocalName.Substring(dot + 1);
						ReadProperty(target, property, child);
						continue;
					}
					object value = ReadElement(child, target);
					target.AddChild(value);
				}
			}

			private void ReadProperty(IXamlObject target, string property, XmlElement element)
			{
				if (property == "Resources")
				{
					ResourceDictionary dictionary = owner.EnsureResources();
					foreach (XmlNode node in element.ChildNodes)
					{
						XmlElement child = node as XmlElement;
						if (child == null)
							continue;
						if (child.LocalName == "ResourceDictionary")
						{
							foreach (XmlNode inner in child.ChildNodes)
								if (inner is XmlElement)
									AddResource(dictionary, (XmlElement)inner);
						}
						else
							AddResource(dictionary, child);
					}
					return;
				}
				bool any = false;
				foreach (XmlNode node in element.ChildNodes)
				{
					XmlElement child = node as XmlElement;
					if (child == null)
						continue;
					any = true;
					object value = ReadElement(child, target);
					if (!target.SetValue(property, value))
					{
						XamlObject xamlObject = target as XamlObject;
						if (xamlObject != null)
							xamlObject.SetProperty(property, value);
					}
				}
				if (!any)
				{
					string text = element.InnerText.Trim();
					if (text.Length != 0)
						target.ParseValue(property, text);
				}
			}

			private void AddResource(ResourceDictionary dictionary, XmlElement element)
			{
				object value = ReadElement(element, dictionary);
				string key = element.GetAttribute("Key", "http://schemas.microsoft.com/winfx/2006/xaml");
				if (string.IsNullOrEmpty(key))
					key = element.GetAttribute("x:Key");
				if (string.IsNullOrEmpty(key))
					key = element.GetAttribute("Key");
				if (string.IsNullOrEmpty(key))
					return;
				((Dictionary<object, object>)dictionary)[dictionary.KeyParser(key)] = value;
			}

			/// <summary>
			/// Handles a {Binding ...}, {StaticResource ...} or {x:Null} attribute value; false for other text.
			/// </summary>
			private bool ReadExtension(IXamlObject target, string name, string text)
			{
				string body = text.Substring(1, text.Length - 2).Trim();
				int space = body.IndexOf(' ');
				string kind = space < 0 ? body : body.Substring(0, space);
				string rest = space < 0 ? string.Empty : body.Substring(space + 1).Trim();
				switch (kind)
				{
					case "Binding":
					case "B":
						{
							string bindingName = rest;
							IConverter converter = null;
							object parameter = null;
							List<string> parts = SplitArguments(rest);
							bindingName = null;
							foreach (string part in parts)
							{
								int eq = part.IndexOf('=');
								if (eq < 0)
								{
									bindingName = part;
									continue;
								}
								string key = part.Substring(0, eq).Trim();
								string value = part.Substring(eq + 1).Trim();
								switch (key)
								{
									case "Path":
									case "P":
										bindingName = value;
										break;
									case "Converter":
									case "C":
										converter = ResolveValue(value, target, name, false) as IConverter;
										break;
									case "ConverterParameter":
									case "CP":
										parameter = value;
										break;
								}
							}
							if (string.IsNullOrEmpty(bindingName))
								bindingName = name;
							owner.Bindings.Add(bindingName).Attach(target, name, converter, parameter);
							return true;
						}
					case "StaticResource":
					case "R":
					case "x:Null":
						target.SetValue(name, ResolveValue(text, target, name, false));
						return true;
				}
				return false;
			}

			private static List<string> SplitArguments(string text)
			{
				List<string> parts = new List<string>();
				int depth = 0, start = 0;
				for (int i = 0; i < text.Length; i++)
				{
					char c = text[i];
					if (c == '{')
						depth++;
					else if (c == '}')
						depth--;
					else if (c == ',' && depth == 0)
					{
						parts.Add(text.Substring(start, i - start).Trim());
						start = i + 1;
					}
				}
				if (start < text.Length)
					parts.Add(text.Substring(start).Trim());
				return parts;
			}

			/// <summary>
			/// The object an attribute text stands for: a resource for {StaticResource key}, null for {x:Null},
			/// otherwise the text itself.
			/// </summary>
			private object ResolveValue(string text, IXamlObject target, string name, bool keepText)
			{
				if (!(text.StartsWith("{", StringComparison.Ordinal) && text.EndsWith("}", StringComparison.Ordinal)))
					return text;
				string body = text.Substring(1, text.Length - 2).Trim();
				if (body == "x:Null")
					return null;
				int space = body.IndexOf(' ');
				if (space < 0)
					return keepText ? text : null;
				string kind = body.Substring(0, space);
				string key = body.Substring(space + 1).Trim();
				if (kind == "StaticResource" || kind == "R")
				{
					DataTemplate template = owner;
					if (template.resources != null)
					{
						object resource = template.resources[key];
						if (resource != null)
							return resource;
					}
					throw new FormatException("Unknown template resource '" + key + "'.");
				}
				return text;
			}

			/// <summary>
			/// Makes the object an element names: a template type, a simple value (String, Double, Color, ...) or
			/// an object type of this assembly by its name.
			/// </summary>
			private object CreateValue(XmlElement element)
			{
				string name = element.LocalName;
				Func<object> factory;
				if (factories.TryGetValue(name, out factory))
					return factory();
				string text = element.InnerText.Trim();
				switch (name)
				{
					case "DataTemplate":
						return new DataTemplate();
					case "String":
						return element.InnerText;
					case "Double":
						return double.Parse(text, CultureInfo.InvariantCulture);
					case "Single":
						return float.Parse(text, CultureInfo.InvariantCulture);
					case "Int32":
						return int.Parse(text, CultureInfo.InvariantCulture);
					case "Boolean":
						return bool.Parse(text);
					case "Color":
						return VectorUtils.ParseColor(text);
					case "Rect":
					case "RectangleF":
						return VectorUtils.ParseRectangleF(text);
					case "Point":
					case "PointF":
						return VectorUtils.ParseCoordinatePair(text);
				}
				return CreateByTypeName(name);
			}

			private static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>(StringComparer.Ordinal);

			/// <summary>
			/// A template object type of this assembly named <paramref name="name"/> or <paramref name="name"/>Shape
			/// (shapes other parts of the library add, such as a text shape).
			/// </summary>
			private static object CreateByTypeName(string name)
			{
				Type type;
				lock (typesByName)
				{
					if (!typesByName.TryGetValue(name, out type))
					{
						type = null;
						foreach (Type candidate in typeof(DataTemplate).Assembly.GetTypes())
						{
							if (candidate.IsAbstract || !typeof(IXamlObject).IsAssignableFrom(candidate))
								continue;
							if (candidate.Name == name || candidate.Name == name + "Shape")
							{
								if (candidate.GetConstructor(Type.EmptyTypes) != null)
								{
									type = candidate;
									break;
								}
							}
						}
						typesByName[name] = type;
					}
				}
				if (type == null)
					return null;
				return Activator.CreateInstance(type, true);
			}
		}
	}
}
