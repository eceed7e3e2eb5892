using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The data fields the values of a series are read from: the Y values, the values a bar or
    /// area starts from (YFrom) and the X values.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class SeriesBindings : IRequiresAmbient, IPersistable
    {
        private IAmbient owner;
        private DataField y;
        private DataField yFrom;
        private DataField x;

        public SeriesBindings()
        {
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            owner = ambient;
            if (owner == null)
                return;
            if (y != null) owner.OnDataFieldAdded(y);
            if (yFrom != null) owner.OnDataFieldAdded(yFrom);
            if (x != null) owner.OnDataFieldAdded(x);
        }

        /// <summary>Gets or sets the field of the Y values.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public DataField Y
        {
            get { return y; }
            set { y = value; Added(value); }
        }

        /// <summary>Gets or sets the field of the values bars and areas start from.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public DataField YFrom
        {
            get { return yFrom; }
            set { yFrom = value; Added(value); }
        }

        /// <summary>Gets or sets the field of the X values.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public DataField X
        {
            get { return x; }
            set { x = value; Added(value); }
        }

        /// <summary>Gets whether any field is bound.</summary>
        internal bool IsAnySet
        {
            get { return y != null || yFrom != null || x != null; }
        }

        /// <summary>Removes every binding.</summary>
        public void Clear()
        {
            y = yFrom = x = null;
            if (owner != null)
                owner.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
        }

        private void Added(DataField field)
        {
            if (owner == null)
                return;
            if (field != null)
                owner.OnDataFieldAdded(field);
            owner.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            writer.WriteObject("Y", y, typeof(DataField));
            writer.WriteObject("YFrom", yFrom, typeof(DataField));
            writer.WriteObject("X", x, typeof(DataField));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            bool found;
            y = (DataField)reader.ReadObject("Y", y, typeof(DataField), out found);
            yFrom = (DataField)reader.ReadObject("YFrom", yFrom, typeof(DataField), out found);
            x = (DataField)reader.ReadObject("X", x, typeof(DataField), out found);
        }
    }
}
