/*
 * Parses a text resource into a table from characters to fixed-length boolean segment arrays, and
 * returns it with the width as a DigitalMapping. Load always passes false for
 * throwErrorIfInvalidType. The stream is read line by line, and lines before the first
 * DefinitionLength line are skipped. Each later line is split at its last '{': the text before it
 * is the character, and every '0' or '1' after it becomes false or true. Only lines whose value
 * count equals the width are stored, and a later line for the same character replaces an earlier
 * one.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	using DravoTec.WinForms.Gauge.Customization;

	abstract class MappingLoaderBase
	{
		public object Load(IResourceSource parameters)
		{
			return this.LoadMapping(parameters, /*throwErrorIfInvalidType*/false);
		}
		public abstract object LoadMapping(IResourceSource parameters, bool throwErrorIfInvalidType);
	}

	class DigitalMappingLoader : MappingLoaderBase
	{
		#region Properties
		static readonly string sm_DefinitionLengthPrefix = "DefinitionLength";
		#endregion

		#region MappingLoaderBase
		public override object LoadMapping(IResourceSource parameters, bool throwErrorIfInvalidType)
		{
			// The category is checked before any stream is opened, and a mismatch throws whatever
			// throwErrorIfInvalidType says.
			if (parameters.GetCategory() != ResourceCategory.DigitalMapping)
				throw new ArgumentException("The type of the resource cannot be loaded.", "resource");

			Hashtable map = new Hashtable();

			// If the stream is null or has no DefinitionLength line, the mapping is built with -1
			// and an empty map.
			int lineWidth = -1; // Represents lineWidth not initialized.
			ArrayList lineSegments = new ArrayList();

			MappingKind kind;
			using (Stream stream = parameters.GetStream(out kind, throwErrorIfInvalidType))
			{
				if (stream != null)
				{
					if (kind != MappingKind.Digital)
						throw new NotImplementedException("Not Supported.");

					#region StreamReader.
					using (StreamReader reader = new StreamReader(stream, parameters.StreamEncoding))
					{
						#region Parsing
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							line = line.Trim();

							if (line == string.Empty)
								continue;

							#region DefinitionLength
							// Only the first prefix line counts. For example, "DefinitionLength 7"
							// gives 7; non-numeric text throws here, outside the try.
							if (line.StartsWith(sm_DefinitionLengthPrefix) && lineWidth < 0)
							{
								string lineWidthString = line.Substring(sm_DefinitionLengthPrefix.Length).Trim();
								lineWidth = int.Parse(lineWidthString);
								continue;
							}
							#endregion

							#region Mapping Parsing.
							if (lineWidth < 0)
								// Only once the width should be set.
								continue;

							try
							{
								// Collect the digit and the Segments.
								{
									int indexEqual = line.LastIndexOf("{");

									// Digit
									char digit;
									{
										if (indexEqual >= 0)
										{
											string digitString = line.Substring(0, indexEqual).Trim();

											// A line that starts with '{' maps to a space.
											if (digitString == string.Empty)
												digit = ' ';
											else
											{
												try
												{
													// Text longer than one character fails here, and the
													// line is skipped without a trace message.
													digit = char.Parse(digitString);
												}
												catch
												{
													continue;
												}
											}
										}
										else
											continue;
									}

									// Line segments.
									{
										lineSegments.Clear();

										// Only the '0' and '1' characters from the brace onward
										// count; commas and spaces are ignored. For example, "8
										// {1,1,1,0,1,1,1}" gives 7 values for '8'.
										string pixelSegmentsString = line.Substring(indexEqual);
										for (int i = 0; i < pixelSegmentsString.Length; i++)
										{
											switch (pixelSegmentsString[i])
											{
												case '0':
													lineSegments.Add(false);
													break;
												case '1':
													lineSegments.Add(true);
													break;
											}
										}
									}

									// Add to the Map.
									if (lineSegments.Count == lineWidth)
									{
										// ToArray makes a new array, so clearing the reused list
										// for the next line leaves the stored entry intact.
										map[digit] = (bool[])lineSegments.ToArray(typeof(bool));
									}
								}
							}
							catch (Exception exception)
							{
								// Any other failure on a line is traced, and parsing goes on with
								// the next line.
								Trace.WriteLine(string.Format("Error when parsing line: {0}. Exception: {1}", line, exception.Message));
							}
							#endregion
						}
						#endregion
					}
					#endregion Stream Reader
				}
			}

			return new DigitalMapping(map, lineWidth);
		}
		#endregion
	}
}
