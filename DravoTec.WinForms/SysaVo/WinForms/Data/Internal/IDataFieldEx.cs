/*
 * Extended data field surface: named dynamic properties held as IPersistable, and property
 * descriptors with their count and an item descriptor. It creates renderable items, leaf operands
 * with or without a value, clones, and filter editors, optionally around an existing
 * TreeFieldFilteringConditionContainer. It also exposes the owning container and a numeric
 * converter. The ReadStart and RowRead events are paired with OnReadStart and OnRowRead methods,
 * the latter taking the data row, and HasEvents is a read-only flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using static SysaVo.WinForms.Internal.FormatStringExpander;


namespace SysaVo.WinForms.Data.Internal
{
    [CLSCompliant(false)]
    public interface IDataFieldEx
    {
        IPersistable GetDynamicProperty(string propertyName);

        void SetDynamicProperty(string propertyName, IPersistable propertyValue);
        PropertyDescriptor[] PropertyDescriptors { get; set; }
        PropertyDescriptor ItemDescriptor { get; }
        IRenderableItem CreateRenderableItem();

		ILeafOperand CreateLeafOperand(object value);
		ILeafOperand CreateLeafOperand();

		DataField Clone();

        ConditionEditorContainer GetFilterEditor();
        ConditionEditorContainer GetFilterEditor(TreeFieldFilteringConditionContainer condition);
      
        IDataFieldContainer Container
        {
            get;
        }

        int PropertyDescriptorCount
        {
            get;
        }

        NumericConverter DoubleConverter
        {
            get;
        }
        
        event EventHandler ReadStart;
        event EventHandler RowRead;

        void OnReadStart();
        void OnRowRead(object dataRow);
        bool HasEvents
        {
            get;
        }
    }
}
