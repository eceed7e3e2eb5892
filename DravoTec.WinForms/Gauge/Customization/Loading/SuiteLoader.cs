/*
 * Loads gauge resources from an IResourceSource, and each loader first rejects a source whose
 * category differs from the one it handles. ResourceLoaderBase drives the text-based loaders. It
 * creates the target object, reads the stream line by line, and passes each non-empty line to a
 * subclass's ApplyLine. PairListLoader fills a ColorKeyList this way. VectorialImageLoader reads
 * the whole stream at once, using a text reader or a serializer depending on the mapping kind.
 */
using System;
using System.Diagnostics;
using System.IO;

using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.VectorialEngine;
using DravoTec.WinForms.Gauge.VectorialEngine.Serialization;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	internal abstract class ResourceLoaderBase : MappingLoaderBase
	{
		public override object LoadMapping(IResourceSource source, bool isText)
		{
			if (GetKind() != source.GetCategory())
				throw new ArgumentException("The type of the resource cannot be loaded.", "resource");

			// The target is created before the stream is opened, so a source with no stream still
			// returns an empty list.
			object instance = CreateTarget();

			MappingKind serType;
			using (Stream stream = source.GetStream(out serType, isText))
			{
				if (stream != null)
				{
					// Line-based loading supports only text; an XML or binary source throws here.
					if (serType != MappingKind.Text)
						throw new NotImplementedException("SerializationType");

					using (StreamReader sr = new StreamReader(stream))
					{
						string line;
						while ((line = sr.ReadLine()) != null)
						{
							// Everything from the first semicolon onward is a comment. For
							// example, "Red;main" becomes "Red", and a line that is only a comment
							// becomes empty and is skipped.
							int pos = line.IndexOf(';');
							if (pos >= 0)
								line = line.Substring(0, pos);

							// Only truly empty lines are skipped; lines holding just spaces still
							// reach ApplyLine.
							if (line == string.Empty)
								continue;
							ApplyLine(line, instance);
						}
					}
				}
			}

			return instance;
		}

		protected abstract object CreateTarget();
		protected abstract void ApplyLine(string line, object instance);
		protected abstract ResourceCategory GetKind();
	}

	internal sealed class PairListLoader : ResourceLoaderBase
	{
		protected override object CreateTarget()
		{
			return new ColorKeyList();
		}

		protected override ResourceCategory GetKind()
		{
			return ResourceCategory.ClassicalPaletteCollection;
		}

		protected override void ApplyLine(string line, object instance)
		{
			ColorKeyList pc = (ColorKeyList)instance;

			// Each line is expected as a target name, then a comma, then an integer id.
			string[] parts = line.Split(',');
			try
			{
				PaletteKind ptype = EnumLabels.ParsePaletteMappingTarget(parts[0]);
				int pid = int.Parse(parts[1]);

				pc.AddKey(new ColorStopKey(pid, ptype));
			}
			catch
			{
				Trace.WriteLine(string.Format("Error when parsing \"{0}\"", line));
			}
		}
	}

	internal sealed class VectorialImageLoader : MappingLoaderBase
	{
		public override object LoadMapping(IResourceSource source, bool isText)
		{
			if (ResourceCategory.BinarySerializedVectorialImage != source.GetCategory())
				throw new ArgumentException("The type of the resource cannot be loaded.", "resource");

			// Stays null when the source yields no stream, so callers get null rather than an
			// empty image.
			VectorialImageState result = null;

			MappingKind serType;
			using (Stream stream = source.GetStream(out serType, isText))
			{
				if (stream != null)
				{
					if (serType == MappingKind.Text)
					{
						using (StreamReader sr = new StreamReader(stream))
						{
							result = new VectorialImageState();
							result.Load(sr);
						}
					}
					else
					{
						// Any mapping kind other than Text or Xml is read as binary.
						VectorialImageSerializationType vistype = (serType == MappingKind.Xml ? VectorialImageSerializationType.Xml : VectorialImageSerializationType.Binary);
						VectorialImageSerializer serial = new VectorialImageSerializer(vistype);
						result = serial.Load2(stream);
					}
				}
			}

			return result;
		}
	}
}
