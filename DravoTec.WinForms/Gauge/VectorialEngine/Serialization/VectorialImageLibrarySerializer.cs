/*
 * Converts every .svg file under an input folder tree into serialized files in a single output
 * folder, then checks each one by reading it back. The public Serialize walks the folders
 * depth-first. For each SVG, the per-file Serialize loads it into a VectorialImageState, writes it
 * with the session's VectorialImageSerializer, and reloads it with Load2 from the file just
 * written. When bitmaps are enabled, it renders both the loaded and the reloaded image to BMP
 * files so the two can be compared. A SerializationSession spans the whole run, holding the
 * serializer, the timing stopwatches and the list of files that were produced, and it prints a
 * summary at the end.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;


namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization
{
    internal class VectorialImageLibrarySerializer
    {
        /// <summary>
        /// When true, each file gets a "_before.bmp" and an "_after.bmp" rendering under
        /// BitmapPath.
        /// </summary>
        bool m_generateBitmap;
        VectorialImageSerializationType m_formatting;
        string m_inputPath;
        string m_outputPath;
        /// <summary>
        /// Stays null unless it is assigned through BitmapPath, in which case the getter uses
        /// "bitmap" under the output folder.
        /// </summary>
        string m_bitmapPath;

        public VectorialImageLibrarySerializer(string inputPath,string outputPath, VectorialImageSerializationType formatting,bool generateBitmap)
        {
            m_inputPath = inputPath;
            m_outputPath = outputPath;
            m_formatting = formatting;
            m_generateBitmap = generateBitmap;
		    // The BitmapPath getter creates the folder first, so this delete does not fail on a
		    // fresh run; it removes bitmaps left by an earlier run. A later getter call recreates
		    // the empty folder. A path assigned after construction is never cleared this way.
		    Directory.Delete(BitmapPath, true);
        }

        /// <summary>
        /// Standalone helper that renders one SVG file to a bitmap in the given format, with no
        /// serialization round trip.
        /// </summary>
        public static void SaveImage(FileInfo svgFile, FileInfo bitmapFile, ImageFormat format)
        {
            using (var image = new VectorialImageState())
            {
                using (var stream = svgFile.OpenText())
                    image.Load(stream);

                SaveBitmap(image, bitmapFile, format);
            }
        }

        /// <summary>
        /// Renders the image onto a white canvas and writes it to the file at fi. The pixel size is
        /// the image size rounded up.
        /// </summary>
        static void SaveBitmap(VectorialImageState imageState, FileInfo fi, ImageFormat format)
        {
            using (var image = imageState.Create(true))
            {
                // Ceiling keeps fractional edges inside the bitmap: a size of 10.2 x 5.0 gives an
                // 11 x 5 bitmap.
                var width = (int)Math.Ceiling(image.Size().Width);
                var height = (int)Math.Ceiling(image.Size().Height);
                using (var bitmap = new Bitmap(width, height))
                {
                    using (var gResource = Graphics.FromImage(bitmap))
                    {
                        IGraphicsEx g = new GraphicsEx(gResource);
                        g.Smooth = SmoothFlags.Strings | SmoothFlags.Primitives;
                        g.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

                        // A new Bitmap starts out transparent, so it is filled white first; the
                        // exported file then shows the drawing on a solid background.
                        g.PaintRectangle(System.Drawing.Brushes.White, null, 0, 0, bitmap.Width, bitmap.Height);

                        image.Render(g, null);
                        // Create truncates any older, larger file, so no stale bytes remain at
                        // the end.
                        using (Stream imageFile = fi.Create())
                            bitmap.Save(imageFile, format);
                    }
                }
            }
        }

        /// <summary>
        /// Each get calls Directory.CreateDirectory, so callers can write into the returned folder
        /// immediately.
        /// </summary>
        public string BitmapPath
        {
            get
            {
                string bitmapPath;
                if (m_bitmapPath == null)
                {
                    bitmapPath = Path.Combine(m_outputPath, "bitmap");
                }
                else
                {
                    bitmapPath = m_bitmapPath;
                }
                Directory.CreateDirectory(bitmapPath);
                return bitmapPath;
            }
            set
            {
                m_bitmapPath = value;
            }
        }

        /// <summary>
        /// Chooses the output file suffix: Xml formatting gives ".xml", and every other formatting
        /// gives ".dat".
        /// </summary>
        public string Extension
        {
            get {
                if(m_formatting==VectorialImageSerializationType.Xml)
                    return ".xml";
                else
                    return ".dat";
            }
        }

        /// <summary>
        /// Round trip for one SVG: load, save, reload the saved file and optionally render both
        /// versions. It then registers the pair with the session, which throws if the output name
        /// was already used.
        /// </summary>
        void Serialize(SerializationSession session, FileInfo svgFile)
        {
            Trace.WriteLine(string.Format("Serialization of {0}...", svgFile.FullName));

            // Strips the extension from the name, so "dial.svg" becomes "dial", which then becomes
            // "dial.xml" or "dial.dat".
            string prefix = svgFile.Name.Replace(svgFile.Extension, "");
            // The output goes straight into m_outputPath whatever subfolder the SVG came from. As
            // a result, two inputs with the same name in different folders map to the same
            // serialized file.
            var serializedFile = new FileInfo(Path.Combine(m_outputPath, (prefix + Extension)));

            using (var image = new VectorialImageState())
            {
                using (StreamReader svgFileStream = svgFile.OpenText())
                {
                    try {
                        // The session stopwatches are started and stopped around each file and
                        // never reset, so their totals add up over the whole run.
                        session.SvgLoadingWatch.Start();
                        image.Load(svgFileStream);
                        session.SvgLoadingWatch.Stop();
				        Trace.WriteLine (string.Format ("{0} was loaded.", svgFile.FullName));
			        }
			        finally {
                        svgFileStream.Dispose();
			        }
                }


                // Create truncates any older file at this path, so Load2 below reads back only
                // the new data.
                using (Stream serializedStream = serializedFile.Create())
                {
                    try {
                        session.SvgSerializationWatch.Start();
                        session.Serializer.Save2(image, serializedStream);
                        session.SvgSerializationWatch.Stop();
                        Trace.WriteLine(string.Format("{0} was serialized.", svgFile.FullName));
                    }
                    finally {
                        serializedStream.Dispose();
                    }
                }

                // This rendering is taken from the image as loaded from the SVG, before any
                // serialization, to serve as the reference.
                if(m_generateBitmap)
                {
                    SaveBitmap(image, new FileInfo(Path.Combine(
                            BitmapPath, 
                            prefix + "_before.bmp")), 
                            ImageFormat.Bmp);
                    System.Diagnostics.Trace.WriteLine(string.Format("{0} was exported to bitmap.", svgFile.FullName));
                }
            }

            // Reading back from disk, rather than reusing the in-memory image, checks that what
            // Save2 wrote can actually be loaded.
            using (Stream serializedStream = serializedFile.OpenRead())
            {
                VectorialImageState imageDeserialized;
                try {
                    session.SvgDeserializationWatch.Start();
                    imageDeserialized = session.Serializer.Load2(serializedStream);
                    session.SvgDeserializationWatch.Stop();
                    Trace.WriteLine(string.Format("{0} was deserialized.", svgFile.FullName));
                }
                finally {
                    serializedStream.Dispose();
                }                

                if(m_generateBitmap)
                {
                    // Rendered from the deserialized image, so it can be compared against the
                    // matching "_before.bmp".
                    SaveBitmap(imageDeserialized, new FileInfo(Path.Combine(
                        BitmapPath,
                        prefix + "_after.bmp")),
                        ImageFormat.Bmp);

			        System.Diagnostics.Trace.WriteLine(string.Format("{0} was exported to bitmap.", svgFile.FullName));
                }
                imageDeserialized.Dispose();
            }

            // Registration happens only after the files have been written. A name collision is
            // therefore detected once the earlier output has already been overwritten.
            session.AddFiles(svgFile, serializedFile);
        }

        /// <summary>
        /// Depth-first: all SVGs in a folder are handled before its subfolders are entered, and
        /// each subfolder is finished before the next one starts.
        /// </summary>
        void Serialize(SerializationSession session, DirectoryInfo rootDi)
        {
            FileInfo[] svgFiles = rootDi.GetFiles("*.svg");
            foreach(FileInfo svgFile in svgFiles)
            {
                Serialize(session, svgFile);
            }

            DirectoryInfo[] directories = rootDi.GetDirectories();
            foreach(DirectoryInfo directory in directories)
            {
                Serialize(session, directory);
            }
        }

        /// <summary>
        /// Entry point. It builds one session for the whole run from the configured formatting and
        /// prints the session summary once all files have been processed.
        /// </summary>
        public void Serialize()
        {
            try {
                VectorialImageLibrarySerializer.SerializationSession session =
                    new VectorialImageLibrarySerializer.SerializationSession(
                    new VectorialImageSerializer(m_formatting));
                    Serialize(session, new DirectoryInfo(m_inputPath));
                    Trace.WriteLine(session.DisplayInformation());
            }
            catch(Exception excep)
            {
                // Traces the exception and then rethrows it, so callers still see the failure and
                // no summary is printed.
                Trace.WriteLine("Unhandled exception.");
                Trace.WriteLine(excep.ToString());
                throw excep;
            }
        }



        /// <summary>
        /// Per-run state that the per-file Serialize updates: the serializer, the cumulative
        /// timers, and the parallel lists of source and produced files.
        /// </summary>
        class SerializationSession
        {
            ArrayList m_serializedFiles;
            ArrayList m_svgFiles;
            VectorialImageSerializer m_serializer;
            Stopwatch m_svgLoadingWatch;
            Stopwatch m_svgSerializationWatch;
            Stopwatch m_svgDeserializationWatch;

            public SerializationSession(VectorialImageSerializer serializer)
            {
                m_serializer = serializer;
                m_serializedFiles = new ArrayList();
                m_svgFiles = new ArrayList();
                m_svgLoadingWatch = new Stopwatch();
                m_svgSerializationWatch = new Stopwatch();
                m_svgDeserializationWatch = new Stopwatch();
            }

            public void AddFiles(FileInfo svgFile, FileInfo serializedFile)
            {
                // Linear scan by full path. A second SVG that mapped to an existing serialized
                // name raises an error and is not added, which keeps the two lists in step.
                foreach(FileInfo fi in m_serializedFiles)
                {
                    if(fi.FullName==serializedFile.FullName)
                        throw new InvalidOperationException("There is a risk that a serialized file has overritten another serialized file of the same session." +
                            "This can happen because the svg files are stored in different folders as opposed to the serialized files." +
                            "SvgFile:" + svgFile.FullName +
                            "SerializedFile:" + serializedFile.FullName
                            );
                }
                
                m_serializedFiles.Add(serializedFile);
                m_svgFiles.Add(svgFile);
            }

            public Stopwatch SvgLoadingWatch {
                get { return m_svgLoadingWatch; }
            }

            public Stopwatch SvgSerializationWatch
            {
                get { return m_svgSerializationWatch; }
            }

            public Stopwatch SvgDeserializationWatch
            {
                get { return m_svgDeserializationWatch; }
            }

            public VectorialImageSerializer Serializer
            {
                get { return m_serializer; }
            }

            /// <summary>
            /// Sums FileInfo.Length over the list, in bytes; an empty list gives 0.
            /// </summary>
            static long GetTotalSize(ArrayList files)
            {
                long totalBytes = 0;
                foreach (FileInfo fi in files)
                {
                    totalBytes += fi.Length;
                }
                return totalBytes;
            }

            public long SvgFilesSize
            {
                get
                {
                    return GetTotalSize(m_svgFiles);
                }
            }

            public long SerializedFilesSize
            {
                get
                {
                    return GetTotalSize(m_serializedFiles);
                }
            }

            /// <summary>
            /// Builds the multi-line run report: the number of processed files, both total sizes in
            /// bytes, and the three cumulative times in milliseconds.
            /// </summary>
            public string DisplayInformation()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format("Number of serialized files: {0}", m_svgFiles.Count));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("Total size of svgs: {0}", this.SvgFilesSize));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("Total size of serialized files: {0}", this.SerializedFilesSize));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("Time to load svgs: {0}ms", this.SvgLoadingWatch.ElapsedMilliseconds));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("Time to serialize svgs: {0}ms", this.SvgSerializationWatch.ElapsedMilliseconds));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("Time to deserialize svgs: {0}ms", this.SvgDeserializationWatch.ElapsedMilliseconds));
                sb.Append(Environment.NewLine);
                return sb.ToString();
            }
        }
    }
}
