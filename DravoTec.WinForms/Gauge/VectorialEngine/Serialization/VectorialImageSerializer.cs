/*
 * Saves or loads a VectorialImageState in binary or XML, as chosen when the serializer is
 * constructed. Each direction builds a writer or reader on the caller's stream and starts it with
 * the root name. The state's IPersistable members then do the work. The writer or reader is
 * disposed in a finally block even when that work throws.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization
{
    #region VectorialImageSerializer - class

    internal class VectorialImageSerializer
    {

        #region Constructors

        public VectorialImageSerializer(VectorialImageSerializationType serializationType)
        {
            m_SerializationType = serializationType;
        }

        #endregion
        #region Public members

        public void Save2(VectorialImageState imageState, Stream stream)
        {
            IPersistWriter pw = null;
            try
            {
                // Every serialization type other than Binary takes the XML path. Load2 branches
                // the same way, so a stream has to be read with the type it was written with.
                switch (m_SerializationType)
                {
                    case VectorialImageSerializationType.Binary:
                        pw = new PersistBinaryWrite(stream);
                        break;
                    default:
                        PersistXmlWrite xmlPW = new PersistXmlWrite(stream, System.Globalization.CultureInfo.CurrentCulture);
                        xmlPW.SerializationType = SerializationType.Total;
                        pw = xmlPW;
                        break;
                }
                // Start has to run before the state is saved. Load2 starts its reader with the
                // same root name through PersistStart.
                PersistStart(pw);
                ((IPersistable)imageState).Save(pw);
            }
            finally
            {
                // Null when the writer's constructor threw, in which case there is nothing to
                // dispose.
                if (pw != null)
                    ((IDisposable)pw).Dispose();
            }
        }
        #endregion
        #region Private members

        private void PersistStart(IPersistBase persist)
        {
            persist.Start(this, typeof(VectorialImageState).Name);
        }

        public VectorialImageState Load2(Stream stream)
        {
            IPersistReader pr = null;
            // Created before the reader so that Load fills this instance, which is returned only
            // when no exception escapes.
            VectorialImageState state = new VectorialImageState();

            try
            {

                switch (m_SerializationType)
                {
                    case VectorialImageSerializationType.Binary:
                        pr = new PersistBinaryRead(stream);
                        break;
                    default:
                        PersistXmlRead xmlPR = new PersistXmlRead(stream, System.Globalization.CultureInfo.CurrentCulture);
                        xmlPR.SerializationType = SerializationType.Total;
                        pr = xmlPR;
                        break;
                }
                PersistStart(pr);
                ((IPersistable)state).Load(pr);
            }
            finally
            {
                if (pr != null)
                    ((IDisposable)pr).Dispose();
            }
            return state;
        }
        #endregion

        // fields -------------------------------------------------------------------------
        private VectorialImageSerializationType m_SerializationType;
    }

    #endregion
}
