/*
 * Opens GPS positions in whichever program the system associates with .kml files, and falls back
 * to a web map URL when there is no such association or Ctrl+Shift is held. Positions arrive
 * either as comma-separated database strings in degree-minute form with hemisphere letters, which
 * KmlDouble decodes, or as Coordinate lists. The ExportToKml variants write these as placemarks or
 * as coloured route line strings into a uniquely named temp file. Each file is recorded in the
 * shared TempFiles list and deleted when the launched process exits, or later by that list's
 * finalizer. IsKmlRegistered caches a positive registry lookup, and the remaining helpers convert
 * between the degree-minute strings and decimal or degree-minute-second text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace MEKM3
{
	static public class ViewGPS
	{
		/// <summary>
		/// Colours cycled through by ExportToKml_Route, one per non-empty route. It must be
		/// assigned a non-empty array before a route with points is exported.
		/// </summary>
		public static Color[] GPSColor;
		/// <summary>
		/// Holds the paths of every generated KML file. Paths that are not removed when their
		/// viewer exits are deleted when this instance is finalized.
		/// </summary>
		static private readonly Destructor TempFiles = new Destructor();
		/// <summary>
		/// Only a positive result is cached. A negative result makes IsKmlRegistered query the
		/// registry again on the next call.
		/// </summary>
		static private bool isKmlRegistered = false;

		/// <summary>
		/// Tangent of half a 45-degree view angle. GetAltitudeRange uses it to turn a ground extent
		/// into a camera distance.
		/// </summary>
		static private double tan22_5 = Math.Tan(22.5 * Math.PI / 180 );

		/// <summary>
		/// Zeigt pos an
		/// </summary>
		/// <param name="pos">db-Koordinatenformat</param>
		public static bool Show(string pos,string DatabaseName,string ModulName)
		{

			// The KML route is taken unless both Control and Shift are held. Holding both forces
			// the web map even when a handler exists.
			if ( IsKmlRegistered && ( Control.ModifierKeys & ( Keys.Control | Keys.Shift) ) != (Keys.Control | Keys.Shift ) )
			{
				string t = ExportToKml(pos,DatabaseName,ModulName);

				// The file is recorded before the launch, so it is still cleaned up later if no
				// Exited event ever arrives.
				TempFiles.Add(t);

				// Starting a file path goes through the shell association. The result is null when
				// no new process is started, for example when an already running viewer takes the
				// file, and then only the finalizer deletes it.
				Process p = Process.Start(t);
				if (p != null)
				{
					// Exited is raised only when EnableRaisingEvents is set.
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
			}
			else
			{
				// Expected fields are lat value, N/S, lon value, E/W. For example,
				// "4807.038,N,01131.000,E" gives lat 48 + 7.038/60 = 48.1173 and lon 11 + 31/60 =
				// 11.5167. Fewer than four fields throws.
				string[] ltemp = pos.Split(new char[] { ',' });
				double lat = KmlDouble(ltemp[0].Trim(), ltemp[1].Trim());
				double lon = KmlDouble(ltemp[2].Trim(), ltemp[3].Trim());

				// A 0,0 position is treated as having no fix, so the map opens without a query.
				if (lat == 0 && lon == 0)
					Process.Start("https://www.google.com/maps");
				else
					Process.Start("https://www.google.com/maps?q=" + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "%2C" + lon.ToString(System.Globalization.CultureInfo.InvariantCulture));


			}
			// Returns true on both branches; failures surface only as exceptions.
			return true;
		}

		/// <summary>
		/// Zeigt ein Icon an langlat auf das Icon zentriert
		/// </summary>
		/// <param name="lat">latitude double</param>
		/// <param name="lon">longitude double</param>
		/// <param name="speed">Bezeichnung</param>
		public static bool Show(double lat, double lon, string speed,string DatabaseName,string ModulName)
		{

			if ( IsKmlRegistered && ( Control.ModifierKeys & ( Keys.Control | Keys.Shift) ) != (Keys.Control | Keys.Shift ) )
			{
				string t = ExportToKml(lat, lon, speed,DatabaseName,ModulName);
				TempFiles.Add(t);

				Process p = Process.Start(t);
				if (p != null)
				{
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
			}
			else
			{
				// The speed and module name are not used on this web branch, which only passes the
				// position.
				if (lat == 0 && lon == 0)
					Process.Start("https://www.google.com/maps");
				else
					Process.Start("https://www.google.com/maps?q=" + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "%2C" + lon.ToString(System.Globalization.CultureInfo.InvariantCulture));


			}
			return true;
		}

		/// <summary>
		/// One fix of a track, as used by the point and route exports.
		/// </summary>
		public struct Coordinate
		{
			public DateTime LocalTime;
			public double Latitude;
			public double Longitude;
			public byte SpeedInKmh;
			public int Bearing;
			public string Name;
			public string Description;

			public Coordinate(DateTime LocalTime, double Lat, double Lon, byte SpeedInKmh, int Bearing, string Name, string Description)
			{
				this.LocalTime = LocalTime;
				this.Latitude = Lat;
				this.Longitude = Lon;
				this.SpeedInKmh = SpeedInKmh;
				this.Bearing = Bearing;
				this.Name = Name;
				// Because ?? binds looser than +, a null Description is replaced by the whole
				// "speed unit" text, for example "54 km/h".
				this.Description = Description??SpeedInKmh.ToString() + " "+MekmTranslator.CommonTranslations.kmh;
			}
		}

		/// <summary>
		/// Returns false without a KML handler unless exactly one point is given, which then goes
		/// to the web map through Show. An empty list also gives false. The Ctrl+Shift override is
		/// not checked here.
		/// </summary>
		public static bool Show_Points(List<Coordinate> pos, string DatabaseName)
		{
			if (IsKmlRegistered)
			{
				string t = ExportToKml_Points(pos, DatabaseName);
				TempFiles.Add(t);
				Process p = Process.Start(t);
				if (p != null)
				{
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
				return true;
			}
			else if (pos.Count == 1)
			{
				double lat = pos[0].Latitude;
				double lon = pos[0].Longitude;
				Coordinate po = pos[0];

				// IsKmlRegistered was false just above, so this Show call takes its web-map
				// branch.
				return Show(lat, lon, (po.SpeedInKmh).ToString() + " " + MekmTranslator.CommonTranslations.kmh, DatabaseName, pos[0].Name);
			}
			return false;
		}
		/// <summary>
		/// Has no web fallback: without a KML handler nothing is shown and false is returned.
		/// </summary>
		public static bool Show_Route(Dictionary<string, List<Coordinate>> poss, string DatabaseName, bool ModulNameWithTime,
			DateTime fromLocalTime, DateTime toLocalTime, TimeSpan? pins,
			bool PinName_Modulname, bool PinName_Date, bool PinName_Time,
			bool ShowStartEndPin,
			bool StartEndPinName_Modulname, bool StartEndPinName_Date, bool StartEndPinName_Time)
		{
			if (IsKmlRegistered)
			{
				string t = ExportToKml_Route(poss, DatabaseName, ModulNameWithTime, fromLocalTime, toLocalTime, pins, PinName_Modulname, PinName_Date, PinName_Time, ShowStartEndPin, StartEndPinName_Modulname, StartEndPinName_Date, StartEndPinName_Time);
				TempFiles.Add(t);
				Process p = Process.Start(t);
				if (p != null)
				{
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Takes over an already written KML file. Adding it to TempFiles means it is deleted once
		/// the viewer exits.
		/// </summary>
		public static bool Show_Route(string kml)
		{
			if (IsKmlRegistered)
			{
				TempFiles.Add(kml);
				Process p = Process.Start(kml);
				if (p != null)
				{
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Parallel lists: the module name at index i labels pos[i]. Without a handler, only a
		/// single position can be shown, through the string overload.
		/// </summary>
		public static bool Show(List<string> pos, string DatabaseName, List<string> ModulName)
		{
			if (IsKmlRegistered)
			{
				string t = ExportToKml(pos, DatabaseName, ModulName);
				TempFiles.Add(t);
				Process p = Process.Start(t);
				if (p != null)
				{
					p.EnableRaisingEvents = true;
					p.Exited += new System.EventHandler(GoogleEarthExited);
				}
				return true;
			}
			else if (pos.Count == 1)
				return Show(pos[0], DatabaseName, ModulName[0]);
			return false;
		}

		/// <summary>
		/// Finalizer-based cleanup for the temp files created by the exports.
		/// </summary>
		private sealed class Destructor
		{
			private List<string> TempFiles = new List<string>();

			public void Add(string s)
			{
				TempFiles.Add(s);
			}
			public void Remove(string s)
			{
				TempFiles.Remove(s);
			}


			/// <summary>
			/// Runs when the runtime finalizes the static instance. Each delete is attempted
			/// separately, so a locked file does not stop the others.
			/// </summary>
			~Destructor()
			{
				foreach (string s in TempFiles)
				{
					try
					{
						File.Delete(s);
					}
					catch { }
				}
				TempFiles.Clear();
			}
		}

		/// <summary>
		/// Checks that HKCR\.kml names a ProgID and that ProgID\Shell\Open\Command has a non-empty
		/// default value. Any missing key or empty value returns false.
		/// </summary>
		public static bool IsKmlRegistered
		{
			get
			{
				if (isKmlRegistered)
					return true;
				// Dann suchen wir mal.
				RegistryKey rkKMLKey = Registry.ClassesRoot.OpenSubKey(".kml", false);
				if (rkKMLKey == null)
					return false;

				// The default value of the key holds the ProgID; the "" fallback covers a missing
				// value.
				string str = rkKMLKey.GetValue("", "").ToString();

				if (str == "")
					return false;

				RegistryKey rkOpenCommandKey = Registry.ClassesRoot.OpenSubKey(str + "\\Shell\\Open\\Command", false);

				if (rkOpenCommandKey == null)
					return false;

				if (rkOpenCommandKey.GetValue("", "").ToString() == "")
					return false;



				isKmlRegistered = true;
				return true;
			}
		}

		/// <summary>
		/// Removes the KML file the exiting viewer was started with.
		/// </summary>
		private static void GoogleEarthExited(object sender, EventArgs e)
		{
			Process p = sender as Process;
			try
			{
				File.Delete(p.StartInfo.FileName);
				// Runs only after a successful delete. If Delete throws, the path stays listed and
				// the finalizer retries it.
				TempFiles.Remove(p.StartInfo.FileName);
			}
			catch { }
		}

		/// <summary>
		/// The optional fifth field is a speed in knots that becomes the placemark description.
		/// </summary>
		private static string ExportToKml(string pos, string DatabaseName, string ModulName)
		{
			string[] ltemp = pos.Split(new char[] { ',' });
			double lat = KmlDouble(ltemp[0].Trim(), ltemp[1].Trim());
			double lon = KmlDouble(ltemp[2].Trim(), ltemp[3].Trim());
			string speed = KmlSpeed((ltemp.Length >= 5 ? ltemp[4].Trim() : ""));
			return ExportToKml(lat, lon, speed, DatabaseName, ModulName);
		}
		public static string ExportToKml(double lat, double lon, string speed, string DatabaseName, string ModulName)
		{
			// GetTempFileName creates an empty unique .tmp file. Renaming it to "….tmp.kml" keeps
			// that uniqueness while giving the extension the shell association needs.
			string tname = Path.GetTempFileName();
			string s = tname + ".kml";
			File.Move(tname, s);

			using (StreamWriter sw = new StreamWriter(s))
			{
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				// Each using scope corresponds to one XML element, as the closing-tag comments
				// mark, so nesting follows the block structure.
				using (new XmlTag(sw, "kml"))
				{
					using (new XmlTag(sw, "Document"))
					{
						XmlTag.WriteTag(sw, "name", DatabaseName);
						XmlTag.WriteTag(sw, "open", "1");
						using (new XmlTag(sw, "Placemark"))
						{
							XmlTag.WriteTag(sw, "name", ModulName);
							if (speed != "")
								XmlTag.WriteTag(sw, "description", speed);
							using (new XmlTag(sw, "Point"))
							{
								// KML expects longitude first. Invariant culture keeps a decimal
								// point even under cultures that use a comma.
								XmlTag.WriteTag(sw, "coordinates", lon.ToString("G", CultureInfo.InvariantCulture) + "," + lat.ToString("G", CultureInfo.InvariantCulture));
							}// </Point>
						}// </Placemark>
					} // </Document>
				}//</kml>
				

			}
			return s;
		}

		/// <summary>
		/// Groups the three label switches that GetPinName takes separately.
		/// </summary>
		public struct PinName
		{
			public bool PinName_Modulname;
			public bool PinName_Date;
			public bool PinName_Time;

			public PinName(bool PinName_Modulname, bool PinName_Date, bool PinName_Time)
			{
				this.PinName_Modulname = PinName_Modulname;
				this.PinName_Date = PinName_Date;
				this.PinName_Time = PinName_Time;
			}
		}

		/// <summary>
		/// Writes one placemark per coordinate, named and described from the Coordinate itself.
		/// </summary>
		public static string ExportToKml_Points(List<Coordinate> pos, string DatabaseName)
		{
			string tname = Path.GetTempFileName();
			string s = tname + ".kml";
			File.Move(tname, s);

			using (StreamWriter sw = new StreamWriter(s))
			{
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				using (new XmlTag(sw, "kml"))
				{
					using (new XmlTag(sw, "Document"))
					{
						XmlTag.WriteTag(sw, "name", DatabaseName);
						XmlTag.WriteTag(sw, "open", "1");
						foreach (Coordinate p in pos)
						{
							using (new XmlTag(sw, "Placemark"))
							{
								XmlTag.WriteTag(sw, "name",
									p.Name
									);
								XmlTag.WriteTag(sw, "description", p.Description);
								using (new XmlTag(sw, "Point"))
								{
									XmlTag.WriteTag(sw, "coordinates", p.Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + p.Latitude.ToString("G", CultureInfo.InvariantCulture));
								}// </Point>
							}// </Placemark>

						}
					} // </Document>
				}//</kml>
				
			}

			return s;
		}

		/// <summary>
		/// Builds a pin label. With all three flags it gives "Name: (date time)", with date and
		/// time only "date time", and with the name only "Name". Date and time use the current
		/// culture's short date and long time formats.
		/// </summary>
		public static string GetPinName(Coordinate p, bool PinName_Modulname,
				bool PinName_Date,
				bool PinName_Time
				)
		{
			StringBuilder sb = new StringBuilder();
			if (PinName_Modulname)
			{
				sb.Append(p.Name);
				if (PinName_Date | PinName_Time)
					sb.Append(": (");
			}
			if (PinName_Date)
			{
				sb.Append(p.LocalTime.ToShortDateString());
				if (PinName_Time)
					sb.Append(" ");
			}
			if (PinName_Time)
			{
				sb.Append(p.LocalTime.ToLongTimeString());
			}
			if (PinName_Modulname && (PinName_Date | PinName_Time))
				sb.Append(")");
			return sb.ToString();
		}
		/// <summary>
		/// Writes one folder per dictionary entry, each with a letter label, a colour, two styles,
		/// optional pins and line strings. When pins has a value, timed pins are added and a LookAt
		/// framing all points is written.
		/// </summary>
		public static string ExportToKml_Route(Dictionary<string, List<Coordinate>> poss, string DatabaseName, bool ModulNameWithTime,
			DateTime from, DateTime to, TimeSpan? pins,
			bool PinName_Modulname, bool PinName_Date, bool PinName_Time,
			bool ShowStartEndPin,
			bool StartEndPinName_Modulname, bool StartEndPinName_Date, bool StartEndPinName_Time
			)
		{
			int ColorIndex=0;
			string tname = Path.GetTempFileName();
			string s = tname + ".kml";
			File.Move(tname, s);

			using (StreamWriter sw = new StreamWriter(s))
			{
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				using (new XmlTag(sw, "kml", "xmlns=\"http://www.opengis.net/kml/2.2\" xmlns:gx=\"http://www.google.com/kml/ext/2.2\" xmlns:kml=\"http://www.opengis.net/kml/2.2\" xmlns:atom=\"http://www.w3.org/2005/Atom\""))
				{
					using (new XmlTag(sw, "Document"))
					{
						XmlTag.WriteTag(sw, "name", DatabaseName);
						XmlTag.WriteTag(sw, "open", "1");


						// On a single day the end of the range omits its repeated date.
						if (from.Date == to.Date)
							XmlTag.WriteTag(sw, "description", from.ToShortDateString() + " " + from.ToLongTimeString() + " - " + to.ToLongTimeString());
						else
							XmlTag.WriteTag(sw, "description", from.ToShortDateString() + " " + from.ToLongTimeString() + " - " + to.ToShortDateString() + " " + to.ToLongTimeString());

						// The bounds start at the opposite extremes, so the first point sets both
						// min and max. They are updated only in the pins branch, which is also the
						// only case that writes a LookAt.
						double LongitudeMax=-180;
						double LongitudeMin=180;
						double LatitudeMax=-90;
						double LatitudeMin=90;

						
						// 65 is 'A'. The letter advances once per non-empty route and is reset to
						// 'A' once the next value would reach 'Z'.
						int LetterOffset=65;
						int FolderNo=0;

						foreach (var pos in poss)
						{
							var plist = pos.Value;
							if (plist.Count == 0)
							{
								// An empty route gets a "no data" folder labelled with the key
								// text after its first tab. A key without a tab produces nothing.
								string[] parts = pos.Key.Split(new char[] { '\t' }, 2);
								if (parts.Length >= 2)
								{
									using (new XmlTag(sw, "Folder"))
									{
										XmlTag.WriteTag(sw, "name", "-: " + parts[1] + " (" + MekmTranslator.CommonTranslations.NoData +")");
									}
									
								}
							}
							else
							{
								string LetterColor = (new string((char)LetterOffset, 1));
								// The numeric suffix makes the style ids Style1_0, Style2_0,
								// Style1_1 and so on distinct per folder.
								string StyleSuffix = "_" + (FolderNo++).ToString();
								LetterOffset++;
								if (LetterOffset>='Z')
									LetterOffset = 'A';

								using (new XmlTag(sw, "Folder"))
								{
									if (ModulNameWithTime)
									{
										if (from.Date == to.Date)
											XmlTag.WriteTag(sw, "name",
												LetterColor + ": " + plist[0].Name +
												" (" + plist[0].LocalTime.ToShortDateString() + " " + plist[0].LocalTime.ToLongTimeString() + " - " + plist[plist.Count - 1].LocalTime.ToLongTimeString()+ ")");
										else
											XmlTag.WriteTag(sw, "name", 
												LetterColor + ": " + plist[0].Name +
												" (" + plist[0].LocalTime.ToShortDateString() + " " + plist[0].LocalTime.ToLongTimeString() + " - " + plist[plist.Count - 1].LocalTime.ToShortDateString() + " " + plist[plist.Count - 1].LocalTime.ToLongTimeString() + ")");
									}
									else
										XmlTag.WriteTag(sw, "name", LetterColor + ": "+plist[0].Name);

									// Style1 draws the line and intermediate pins. Style2, defined
									// below, marks start and end pins.
									using (new XmlTag(sw, "Style", "id=\"Style1" + StyleSuffix + "\""))
									{
										using (new XmlTag(sw, "LineStyle"))
										{
											// Alpha 178 of 255 makes the line partly transparent,
											// written as the eight hex digits of ToArgb.
											// ColorIndex wraps to 0 after the last entry of
											// GPSColor.
											XmlTag.WriteTag(sw, "color", Color.FromArgb(178,GPSColor[ColorIndex++]).ToArgb().ToString("X8"));
											if (ColorIndex >= GPSColor.Length)
												ColorIndex = 0;
											XmlTag.WriteTag(sw, "width", "3");
										}
										using (new XmlTag(sw, "IconStyle"))
										{
											using (new XmlTag(sw, "Icon"))
											{
												XmlTag.WriteTag(sw, "href", "http://maps.google.com/mapfiles/kml/paddle/"+LetterColor+".png");
												XmlTag.WriteTag(sw, "scale", "1.0");
											}
										}
									}

									using (new XmlTag(sw, "Style", "id=\"Style2" + StyleSuffix + "\""))
									{
										using (new XmlTag(sw, "IconStyle"))
										{
											using (new XmlTag(sw, "Icon"))
											{
												XmlTag.WriteTag(sw, "href", "http://www.pinicons.example/ftp/kml/" + LetterColor + ".png");
												XmlTag.WriteTag(sw, "scale", "1.0");
											}
										}
									}

									// Without a pin interval, only the optional start and end pins
									// are written. With an interval, the timed loop below writes
									// its own first and last pins instead.
									if (!pins.HasValue & ShowStartEndPin)
									{
										using (new XmlTag(sw, "Placemark"))
										{
											if (StartEndPinName_Modulname | StartEndPinName_Date | StartEndPinName_Time)
												XmlTag.WriteTag(sw, "name", GetPinName(plist[0], StartEndPinName_Modulname, StartEndPinName_Date, StartEndPinName_Time));
											XmlTag.WriteTag(sw, "styleUrl", "#Style2" + StyleSuffix);

											string sp = plist[0].Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + plist[0].Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0";
											using (new XmlTag(sw, "Point"))
											{
												XmlTag.WriteTag(sw, "coordinates", sp);
											}
										}

										using (new XmlTag(sw, "Placemark"))
										{
											if (StartEndPinName_Modulname | StartEndPinName_Date | StartEndPinName_Time)
												XmlTag.WriteTag(sw, "name", GetPinName(plist[plist.Count - 1], StartEndPinName_Modulname, StartEndPinName_Date, StartEndPinName_Time));
											XmlTag.WriteTag(sw, "styleUrl", "#Style2" + StyleSuffix);
											string ep = plist[plist.Count - 1].Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + plist[plist.Count - 1].Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0";
											using (new XmlTag(sw, "Point"))
											{
												XmlTag.WriteTag(sw, "coordinates", ep);
											}
										}
									}


									// Coordinates are split into chunks, each becoming its own
									// LineString. The point that ends a chunk, which is the
									// 65502nd in the first chunk, is appended again to start the
									// next chunk so the drawn segments join.
									List<StringBuilder> sbl = new List<StringBuilder>();
									StringBuilder sb = new StringBuilder();
									sbl.Add(sb);
									if (pins.HasValue)
									{
										int stringLen = 0;
										DateTime? lastTime = null;
										foreach (Coordinate p in plist)
										{
											if (p.Longitude > LongitudeMax)
												LongitudeMax = p.Longitude;
											if (p.Longitude < LongitudeMin)
												LongitudeMin = p.Longitude;
											if (p.Latitude > LatitudeMax)
												LatitudeMax = p.Latitude;
											if (p.Latitude < LatitudeMin)
												LatitudeMin = p.Latitude;
											string temp = p.Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + p.Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0";
											sb.AppendLine(temp);
											if (stringLen++ > 65500)
											{
												stringLen = 0;
												sb = new StringBuilder();
												sbl.Add(sb);
												{
													sb.AppendLine(temp);
												}
											}

											// Every point already went into the line and the
											// bounds. A pin is written for the first point and
											// then only when more than the interval has passed
											// since the previous pin. For example, with 5 minutes
											// and points at 10:00, 10:02 and 10:06, pins go at
											// 10:00 and 10:06.
											if (lastTime != null && lastTime.Value.Add(pins.Value) >= p.LocalTime)
												continue;

											using (new XmlTag(sw, "Placemark"))
											{
												if (lastTime != null)
												{
													if (PinName_Modulname | PinName_Date | PinName_Time)
														XmlTag.WriteTag(sw, "name",GetPinName( p,PinName_Modulname,PinName_Date,PinName_Time));
													XmlTag.WriteTag(sw, "styleUrl", "#Style1" + StyleSuffix);
												}
												else
												{
													if (StartEndPinName_Modulname | StartEndPinName_Date | StartEndPinName_Time)
														XmlTag.WriteTag(sw, "name", GetPinName(p, StartEndPinName_Modulname, StartEndPinName_Date, StartEndPinName_Time));
													XmlTag.WriteTag(sw, "styleUrl", "#Style2" + StyleSuffix);
												}
												
												// Each pin is visible from the previous pin's time
												// up to its own, which drives the viewer's time
												// slider. The first pin starts one second before
												// from.
												using (new XmlTag(sw, "TimeSpan"))
												{
													if (lastTime != null)
														XmlTag.WriteTag(sw, "begin", lastTime.Value.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
													else
														XmlTag.WriteTag(sw, "begin", from.AddSeconds(-1).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
													XmlTag.WriteTag(sw, "end", p.LocalTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));

													lastTime = p.LocalTime;
												}

												using (new XmlTag(sw, "Point"))
												{
													XmlTag.WriteTag(sw, "coordinates", temp);
												}

											}// </Placemark>
										}

										// Final pin at the last point, visible from its time until
										// one second after to. It is written even if the loop
										// already pinned that point.
										using (new XmlTag(sw, "Placemark"))
										{
											if (StartEndPinName_Modulname | StartEndPinName_Date | StartEndPinName_Time)
												XmlTag.WriteTag(sw, "name", GetPinName(plist[plist.Count - 1], StartEndPinName_Modulname, StartEndPinName_Date, StartEndPinName_Time));
											XmlTag.WriteTag(sw, "styleUrl", "#Style2" + StyleSuffix);
											using (new XmlTag(sw, "TimeSpan"))
											{
												XmlTag.WriteTag(sw, "begin", plist[plist.Count - 1].LocalTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
												XmlTag.WriteTag(sw, "end", to.AddSeconds(1).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
											}

											using (new XmlTag(sw, "Point"))
											{
												XmlTag.WriteTag(sw, "coordinates", plist[plist.Count - 1].Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + plist[plist.Count - 1].Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0");
											}
										}
									}
									else
									{
										// Same chunking as above, but without pins or bounds
										// tracking.
										int stepP = 0;


										foreach (Coordinate p in plist)
										{
											sb.AppendLine(p.Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + p.Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0");
											if (stepP++ > 65500)
											{
												stepP = 0;
												sb = new StringBuilder();
												sbl.Add(sb);
												sb.AppendLine(p.Longitude.ToString("G", CultureInfo.InvariantCulture) + "," + p.Latitude.ToString("G", CultureInfo.InvariantCulture) + ",0");
											}
										}
									}

									foreach (StringBuilder sbb in sbl)
									{
										using (new XmlTag(sw, "Placemark"))
										{
											XmlTag.WriteTag(sw, "name", plist[0].Name);
											XmlTag.WriteTag(sw, "styleUrl", "#Style1" + StyleSuffix);
											using (new XmlTag(sw, "LineString"))
											{
												using (new XmlTag(sw, "coordinates"))
												{
													// The trailing line break of the last appended
													// coordinate is trimmed before the closing tag.
													sw.WriteLine(sbb.ToString().TrimEnd(new char[] { '\r', '\n' }));
												}
											}
										}// </Placemark>
									}
								}


							}
						}

						//LookAt
						if (pins.HasValue)
						{
							// Centre of the bounding box of all routes' points, viewed straight
							// down with tilt 0 and heading 0.
							double longitude = (LongitudeMax + LongitudeMin) / 2;
							double latitude = (LatitudeMax + LatitudeMin) / 2;
							using (new XmlTag(sw, "LookAt"))
							{
								using (new XmlTag(sw, "gx:TimeSpan"))
								{
									// A zero-length time span one second after to places the view
									// at the end of the track, where every pin's span has ended
									// except the final pins.
									XmlTag.WriteTag(sw, "begin", to.ToUniversalTime().AddSeconds(1).ToString("yyyy-MM-ddTHH:mm:ssZ"));
									XmlTag.WriteTag(sw, "end", to.ToUniversalTime().AddSeconds(1).ToString("yyyy-MM-ddTHH:mm:ssZ"));
								}
								XmlTag.WriteTag(sw, "longitude", longitude.ToString("G", CultureInfo.InvariantCulture));
								XmlTag.WriteTag(sw, "latitude", latitude.ToString("G", CultureInfo.InvariantCulture));
								XmlTag.WriteTag(sw, "altitude", "0");
								XmlTag.WriteTag(sw, "heading", "0");
								XmlTag.WriteTag(sw, "tilt", "0");
								XmlTag.WriteTag(sw, "range", GetAltitudeRange(LongitudeMax, LongitudeMin, LatitudeMax,LatitudeMin).ToString());
								XmlTag.WriteTag(sw, "gx:altitudeMode", "relativeToSeaFloor");
							}

						}

					} // </Document>
				}//</kml>

			}

			return s;
		}

		/// <summary>
		/// Each position string is decoded like the single-string overload. A missing module name
		/// falls back to "[i]".
		/// </summary>
		private static string ExportToKml(List<string> pos, string DatabaseName, List<string> ModulName)
		{
			string tname = Path.GetTempFileName();
			string s = tname + ".kml";
			File.Move(tname, s);

			using (StreamWriter sw = new StreamWriter(s))
			{
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				using (new XmlTag(sw, "kml"))
				{
					using (new XmlTag(sw, "Document"))
					{
						XmlTag.WriteTag(sw, "name", DatabaseName);
						XmlTag.WriteTag(sw, "open", "1");

						for (int i = 0; i < pos.Count; i++)
						{
							{
								string[] ltemp = pos[i].Split(new char[] { ',' });
								double lat = KmlDouble(ltemp[0].Trim(), ltemp[1].Trim());
								double lon = KmlDouble(ltemp[2].Trim(), ltemp[3].Trim());
								string speed = KmlSpeed((ltemp.Length >= 5 ? ltemp[4].Trim() : ""));
								using (new XmlTag(sw, "Placemark"))
								{
									if (ModulName.Count > i)
									{
										XmlTag.WriteTag(sw, "name", ModulName[i]);
									}
									else
									{
										XmlTag.WriteTag(sw, "name", "["+i.ToString()+"]");
									}
									if (speed != "")
										XmlTag.WriteTag(sw, "description", speed);
									using (new XmlTag(sw, "Point"))
									{
										XmlTag.WriteTag(sw, "coordinates", lon.ToString("G", CultureInfo.InvariantCulture) + "," + lat.ToString("G", CultureInfo.InvariantCulture));
									}// </Point>
								}// </Placemark>
							}
						}
					} // </Document>
				}
			}
			return s;
		}

		/// <summary>
		/// Decodes "ddmm.mmmm" or "dddmm.mmmm": the integer part minus its last two digits is
		/// degrees, and the last two digits plus the fraction are minutes. For example,
		/// "01131.000","E" gives 11 + 31/60 = 11.5167. "7.5" gives 0 degrees and 7.5 minutes. Only
		/// "S" and "W" negate; any other direction stays positive.
		/// </summary>
		public static double KmlDouble(string pos, string dir)
		{
			string fl = "0";
			string[] ba = pos.Split(new char[] { '.' }); //Format xxyy.yyyyyyyy
			string bf;
			if (ba[0].Length >= 3)
				bf = ba[0].Substring(0,ba[0].Length-2);
			else
				bf = "0";
			if (ba.Length > 1)
				fl = ba[1];
			string ae;
			if (ba[0].Length >= 2)
				ae = ba[0].Substring(ba[0].Length-2) + "." + fl;
			else if (ba[0].Length == 1)
				ae = ba[0] + "." + fl;
			else
				ae = "0." + fl;


			// int.Parse throws if the degree digits are not numeric.
			double?bg = int.Parse(bf);
			double?bh = double.Parse(ae, CultureInfo.InvariantCulture);
			if (dir == "S" || dir == "W")
				return -1 * (bg.Value + (bh.Value / 60));
			return bg.Value + (bh.Value / 60);
		}

		/// <summary>
		/// Converts knots to km/h at 1.852 per knot, for example 10 becomes "18.5 km/h". The result
		/// uses the current culture's decimal separator. Empty, unparsable, zero or negative input
		/// returns "".
		/// </summary>
		static private string KmlSpeed(string knoten)
		{
			if (knoten != "")
			{
				double d = 0;
				if (double.TryParse(knoten, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d))
				{
					if (d > 0)
					{
						d *= 1.852; //kmh
						return d.ToString("0.0") + " "+ MekmTranslator.CommonTranslations.kmh;
					}
				}
			}			
			return "";
		}

		/// <summary>
		/// Inverse of KmlDouble. For example, 48.1173 becomes "4807.038,N". Degrees are not
		/// zero-padded, which KmlDouble still reads because it only splits off the last two integer
		/// digits.
		/// </summary>
		public static string DoubleKmlLat(double pos)
		{
			double value = pos;
			string returnValue = "N";
			if (value < 0)
			{
				value *= -1;
				returnValue = "S";
			}

			int degree = (int)value;
			value -= degree;
			return degree.ToString() + (value * 60).ToString("00.00######", CultureInfo.InvariantCulture) + "," + returnValue;

		}
		/// <summary>
		/// Same as DoubleKmlLat with E/W. For example, 11.5167 becomes "1131.002,E".
		/// </summary>
		public static string DoubleKmlLon(double pos)
		{
			double value = pos;
			string returnValue = "E";
			if (value < 0)
			{
				value *= -1;
				returnValue = "W";
			}

			int degree = (int)value;
			value -= degree;
			return degree.ToString() + (value * 60).ToString("00.00######", CultureInfo.InvariantCulture) + "," + returnValue;
		}

		/// <summary>
		/// Produces hemisphere, degrees, minutes and seconds. For example, 48.1173 gives minutes 7
		/// and seconds 0.038*60 = 2.28, which is N48°07'02.28". Seconds use the current culture's
		/// decimal separator.
		/// </summary>
		public static string FormatLatitude(double pos)
		{

			double value = pos;
			string returnValue = "N";
			if (value < 0)
			{
				value *= -1;
				returnValue = "S";
			}

			int degree = (int)value;
			value -= degree;
			value *= 60;
			int minute = (int)value;
			value -= minute;
			value *= 60;
			return returnValue + degree.ToString() + "°" + minute.ToString("00") + '\'' + value.ToString("00.00") + '\"';
		}
		public static string FormatLongitude(double pos)
		{
			double value = pos;

			string returnValue = "E";
			if (value < 0)
			{
				value *= -1;
				returnValue = "W";
			}

			int degree = (int)value;
			value -= degree;
			value *= 60;
			int minute = (int)value;
			value -= minute;
			value *= 60;
			return returnValue + degree + "°" + minute.ToString("00") + '\'' + value.ToString("00.00") + '\"';
		}

		/// <summary>
		/// Fields are shifted by one compared with Show: a[1]..a[4] hold lat, N/S, lon, E/W after
		/// the leading "G".
		/// </summary>
		public static string FormatG(string posG)
		{
			if (!posG.StartsWith("G,"))
				throw new ArgumentException("posG mus start with \"G,\"");

			string[] a = posG.Split(new char[] { ',' });

			double lat = KmlDouble(a[1].Trim(), a[2].Trim());
			double lon = KmlDouble(a[3].Trim(), a[4].Trim());

			return FormatLatitude(lat) + " " + FormatLongitude(lon);

		}


		/// <summary>
		/// Estimates a camera distance in metres that fits the box in a 45-degree view, with 10%
		/// margin and at least 500 m. For example, a 0.1° by 0.1° box at 48° gives a longitude
		/// extent of about 7449 m and a latitude extent of about 11113 m. The larger is 11113, and
		/// 11113/2/0.41421*1.1 rounds to about 14756.
		/// </summary>
		public static long GetAltitudeRange(double longitude_max, double longitude_min, double latitude_max, double latitude_min)
		{
			
			var latMid = (latitude_max + latitude_min) / 2.0 * Math.PI /180;
			// Metres per degree of longitude at the equator, scaled by the cosine of the middle
			// latitude.
			var longDistance = 111319.4917 * Math.Cos(latMid) * (longitude_max - longitude_min); // http://wiki.openstreetmap.org/wiki/Zoom_levels
			var latDistance = 111132.9528 * (latitude_max - latitude_min); // http://wiki.openstreetmap.org/wiki/Zoom_levels
			
			var distance = Math.Max(longDistance,latDistance);
			// Half the extent divided by tan 22.5° is the distance at which a 45-degree view spans
			// the whole extent.
			var ret = (long)Math.Round(distance / 2 / tan22_5 * 1.1);
			return Math.Max(ret,500);
		}

	}
}
