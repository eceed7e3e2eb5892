using System;
using System.Collections.Generic;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The undo and redo history of the changes the user makes through the chart's menus and
    /// toolbar. Each change is kept as the binary state of the chart before and after it; undo
    /// loads the state before, redo the state after.
    /// </summary>
    public sealed class UndoRedo : SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        /// <summary>Changes kept; older ones are dropped.</summary>
        private const int MaxHistory = 20;

        /// <summary>One recorded change: the chart state before and after it.</summary>
        public sealed class UndoBuffer
        {
            /// <summary>Gets or sets the state before the change, null when no change is open.</summary>
            public byte[] Transaction { get; set; }

            /// <summary>Gets or sets the state before the change.</summary>
            public object OldValue { get; set; }

            /// <summary>Gets or sets the state after the change.</summary>
            public object NewValue { get; set; }

            /// <summary>Gets or sets the name of the change.</summary>
            public string Description { get; set; }

            /// <summary>Gets whether the buffer was written or read since it was created.</summary>
            public bool IsDirty { get; private set; }

            internal void SetDirty(IPersistWriter writer)
            {
                IsDirty = true;
            }

            internal void SetDirty(IPersistReader reader)
            {
                IsDirty = true;
            }
        }

        private Chart chart;
        private readonly List<UndoBuffer> undoStack = new List<UndoBuffer>();
        private readonly List<UndoBuffer> redoStack = new List<UndoBuffer>();
        private byte[] pendingState;
        private int operationDepth;
        private bool restoring;

        internal UndoRedo(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Gets or sets the chart the history belongs to.</summary>
        internal Chart Chart
        {
            get { return chart; }
            set { chart = value; }
        }

        public bool CanUndo
        {
            get { return undoStack.Count != 0; }
        }

        public bool CanRedo
        {
            get { return redoStack.Count != 0; }
        }

        /// <summary>Forgets every recorded change.</summary>
        public void ClearHistory()
        {
            undoStack.Clear();
            redoStack.Clear();
            pendingState = null;
            operationDepth = 0;
        }

        /// <summary>Starts a change: the current state is kept to compare with at the end.</summary>
        internal bool BeginOperation()
        {
            if (chart == null || restoring)
                return false;
            if (operationDepth++ == 0)
            {
                Stream data;
                pendingState = GetAllDataFromChart(chart, chart.TemplateContents, out data);
                data.Dispose();
            }
            return true;
        }

        /// <summary>Ends a change; when the state changed it is recorded. Returns whether something was recorded.</summary>
        internal bool EndOperation(string description)
        {
            if (operationDepth == 0 || --operationDepth != 0 || pendingState == null)
                return false;
            byte[] before = pendingState;
            pendingState = null;
            Stream data;
            byte[] after = GetAllDataFromChart(chart, chart.TemplateContents, out data);
            data.Dispose();
            if (AreEqual(before, after))
                return false;
            Push(new UndoBuffer { Transaction = before, OldValue = before, NewValue = after, Description = description });
            return true;
        }

        /// <summary>Gives up a change and puts the state from its start back.</summary>
        internal bool CancelOperation()
        {
            if (operationDepth == 0)
                return false;
            operationDepth = 0;
            byte[] before = pendingState;
            pendingState = null;
            if (before == null)
                return false;
            Restore(before);
            return true;
        }

        public void Undo()
        {
            if (!CanUndo)
                return;
            UndoBuffer buffer = undoStack[undoStack.Count - 1];
            undoStack.RemoveAt(undoStack.Count - 1);
            Restore(buffer.OldValue as byte[]);
            redoStack.Add(buffer);
        }

        public void Redo()
        {
            if (!CanRedo)
                return;
            UndoBuffer buffer = redoStack[redoStack.Count - 1];
            redoStack.RemoveAt(redoStack.Count - 1);
            Restore(buffer.NewValue as byte[]);
            undoStack.Add(buffer);
        }

        private void Push(UndoBuffer buffer)
        {
            undoStack.Add(buffer);
            if (undoStack.Count > MaxHistory)
                undoStack.RemoveAt(0);
            redoStack.Clear();
            if (chart != null)
                chart.RepaintToolTip(RepaintFlags.CommandsAll);
        }

        private void Restore(byte[] state)
        {
            if (state == null || chart == null)
                return;
            restoring = true;
            try
            {
                using (MemoryStream stream = new MemoryStream(state))
                    chart.Import(FileFormat.Binary, stream);
            }
            finally
            {
                restoring = false;
            }
            chart.RepaintToolTip(RepaintFlags.CommandsAll);
        }

        private static bool AreEqual(byte[] first, byte[] second)
        {
            if (first == null || second == null || first.Length != second.Length)
                return false;
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i] != second[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the parts of the chart in <paramref name="contents"/> in binary form; the bytes
        /// are returned and also handed out as a readable stream.
        /// </summary>
        internal static byte[] GetAllDataFromChart(Chart chart, FileContents contents, out Stream data)
        {
            MemoryStream stream = new MemoryStream();
            IPersistWriter writer = new PersistBinaryWrite(stream);
            MemoryStream saved = chart.SaveToMemory(writer, contents, false);
            ((IDisposable)writer).Dispose();
            byte[] bytes = (saved ?? stream).ToArray();
            data = new MemoryStream(bytes, false);
            return bytes;
        }

        /// <summary>
        /// Records the change made to the chart since <paramref name="before"/> was taken. Returns
        /// the recorded buffer, null when nothing changed.
        /// </summary>
        internal static UndoBuffer UpdateUndoRedo(Chart chart, FileContents contents, Stream data, byte[] before, bool merge)
        {
            Stream afterData;
            byte[] after = GetAllDataFromChart(chart, contents, out afterData);
            afterData.Dispose();
            if (AreEqual(before, after))
                return null;
            UndoBuffer buffer = new UndoBuffer { Transaction = before, OldValue = before, NewValue = after };
            if (!merge)
                chart.UndoRedo.Push(buffer);
            return buffer;
        }

        /// <summary>Records a change held in a buffer in the history of the chart.</summary>
        internal static void CreateChangesNode(Chart chart, UndoBuffer buffer)
        {
            if (chart == null || buffer == null || buffer.Transaction == null)
                return;
            UndoBuffer node = new UndoBuffer
            {
                Transaction = buffer.Transaction,
                OldValue = buffer.OldValue ?? buffer.Transaction,
                NewValue = buffer.NewValue,
                Description = buffer.Description
            };
            if (node.NewValue == null)
            {
                Stream data;
                node.NewValue = GetAllDataFromChart(chart, chart.TemplateContents, out data);
                data.Dispose();
            }
            chart.UndoRedo.Push(node);
        }

        #region IPropertyManagerContainer Members

        // The history is not part of the chart's settings: there is no property manager here, so nothing is saved, restored or marked.
        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = isAnyPropertyDirty = false;
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int level, int index, bool reverseOperations)
        {
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
        {
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
        {
        }

        #endregion
    }
}
