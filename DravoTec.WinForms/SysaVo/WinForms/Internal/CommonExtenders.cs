/*
 * Supports persistence and product lookup. PersistenceExtensions adds methods to IPersistWriter
 * and IPersistReader that store a GraphicsPath, a Matrix and an Opacity under a named element, and
 * each Read method expects the same keys in the same order that its Write partner produced.
 * ChartProductInfo resolves a resource directory and caches it. A class-level attribute holding
 * one string and a constant suffix string complete the file.
 */
namespace SysaVo.WinForms.Internal
{
   using System.Drawing;
   using System.Drawing.Drawing2D;

   [System.AttributeUsage(System.AttributeTargets.Class)]
   internal sealed class StringValueAttribute : System.Attribute
   {
      private readonly string m_jsonClassUID;

      public StringValueAttribute(string jsonClassUID)
      {
         m_jsonClassUID = jsonClassUID;
      }

      /// <summary>
      /// Never returns null: a null constructor argument comes back as an empty string.
      /// </summary>
      public string GetValue()
      {
         if (m_jsonClassUID != null)
            return m_jsonClassUID;

         return string.Empty;
      }
   }

   internal class StringConstants
   {
      public const string Suffix                 = ".8";
   }

   internal static class PersistenceExtensions
   {
      public static void WritePath(this IPersistWriter writer, string key, GraphicsPath graphicsPath)
      {
         writer.OpenElement(key);

         int pathTypesLength = graphicsPath.PathTypes.Length;
         // The point count is written with a null key before the pairs, so ReadPath can size its
         // arrays before reading them.
         writer.Write(null, pathTypesLength);

         for (int index = 0; index < pathTypesLength; ++index)
         {
            // Type and point share an index; for example, a 3-point path writes PathType0, Point0
            // through PathType2, Point2.
            writer.Write(string.Format("PathType{0}", index), graphicsPath.PathTypes[index]);
            writer.Write(string.Format("Point{0}", index), graphicsPath.PathPoints[index]);
         }

         writer.WriteEnum("FillMode", (ulong)graphicsPath.FillMode, typeof(FillMode));

         writer.CloseElement();
      }

      public static bool ReadPath(this IPersistReader reader, string key, ref GraphicsPath graphicsPath)
      {
         // When the element is absent the method returns false and leaves the caller's
         // graphicsPath untouched.
         if (reader.OpenElement(key))
         {
            int pathTypesLength = 0;
            reader.Read(null, ref pathTypesLength);

            byte[] pathTypes = new byte[pathTypesLength];
            PointF[] pathPoints = new PointF[pathTypesLength];

            for (int index = 0; index < pathTypesLength; ++index)
            {
               reader.Read(string.Format("PathType{0}", index), ref pathTypes[index]);
               reader.Read(string.Format("Point{0}", index), ref pathPoints[index]);
            }

            bool enumReadStatus;
            FillMode fillMode = (FillMode)reader.ReadEnum("FillMode", typeof(FillMode), out enumReadStatus);

            // The new path replaces the reference held in graphicsPath; this method does not
            // dispose the previous object.
            graphicsPath = new GraphicsPath(pathPoints, pathTypes, fillMode);

            reader.CloseElement();

            return true;
         }

         return false;
      }

      public static void WriteMatrix(this IPersistWriter writer, string key, Matrix matrix)
      {
         writer.OpenElement(key);

         bool matrixExists = matrix != null;
         // The flag lets a null matrix round-trip: ReadMatrix then skips the elements and leaves
         // its ref argument as it was.
         writer.Write("Exists", matrixExists);

         if (matrixExists)
         {
            // Matrix.Elements holds the six affine values m11, m12, m21, m22, dx and dy in that
            // order, which matches the argument order of the Matrix constructor used in
            // ReadMatrix.
            for (int index = 0; index < 6; ++index)
            {
               writer.Write(string.Format("Element{0}", index), matrix.Elements[index]);
            }
         }

         writer.CloseElement();
      }

      public static bool ReadMatrix(this IPersistReader reader, string key, ref Matrix matrix)
      {
         bool matrixExists = false;

         if (reader.OpenElement(key))
         {
            reader.Read("Exists", ref matrixExists);
            if (matrixExists)
            {
               float[] elements = new float[6];

               for (int index = 0; index < 6; ++index)
               {
                  float element = 0;
                  bool readStatus = reader.Read(string.Format("Element{0}", index), ref element);
                  // An element that fails to read stays 0, so a missing Element3 gives a matrix
                  // with m22 = 0.
                  if (readStatus)
                     elements[index] = element;
               }

               matrix = new Matrix(elements[0], elements[1], elements[2], elements[3], elements[4], elements[5]);
            }
            reader.CloseElement();
         }

         // Returns false both when the element is missing and when it records a null matrix.
         return matrixExists;
      }

      public static void WriteVectorialValue(this IPersistWriter writer, string key, DravoTec.WinForms.Gauge.VectorialEngine.Opacity persistable)
      {
         writer.OpenElement(key);
         writer.Write("Value", persistable.Value());
         writer.CloseElement();
      }

      public static bool ReadVectorialValue(this IPersistReader reader, string key, ref DravoTec.WinForms.Gauge.VectorialEngine.Opacity persistable)
      {
         bool readStatus = false;

         if (reader.OpenElement(key))
         {
            readStatus = true;
            float state = 0f;
            // If Value is missing, state stays 0f, yet a new Opacity is still built and true is
            // returned because the element itself existed.
            reader.Read("Value", ref state);
            persistable = new DravoTec.WinForms.Gauge.VectorialEngine.Opacity(state);
            reader.CloseElement();
         }

         return readStatus;
      }
   }

   internal class ChartProductInfo : ProductInfoBase<ChartProductInfo>
   {
      private string m_productLocation;

      public ChartProductInfo()
      {
         Version = "8.0";
         this.Name = "DravoTec for .NET";
      }

      public string GetResourcePath()
      {
         string registryPath = null;

         // The resolved path is cached, but a null result is not, so the lookup repeats on the
         // next call.
         if (m_productLocation == null)
         {
            // 1) Configured resource path
            registryPath = DravoTec.WinForms.Gauge.GaugeSettings.GetInstance().GetResourcePath();

            if (registryPath == null || !System.IO.Directory.Exists(registryPath))
            {
               // 2) Read 'ResourcePathName' from the install registry key
               IPersistReader persistReader = ReadInstallRegistryKey(null);
               // Cleared so that a configured path which failed the directory check cannot survive
               // if the reader leaves the ref argument unchanged.
               registryPath = null;

               persistReader.Read("ResourcePathName", ref registryPath);

               if (string.IsNullOrEmpty(registryPath))
               {
                  // 3) Fall back to 'InstallPath'
                  registryPath = InstallPath;
               }
            }

            m_productLocation = registryPath;
         }

         return m_productLocation;
      }
   }
}
