using System;
using System.Collections.Generic;

namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Node in an expression tree. It has a parent and child operands, and its value is evaluated
    /// against one data row.
    /// </summary>
    public interface IOperand
    {
        /// <summary>
        /// Array of child operands
        /// </summary>
        IOperand[] Children { get; }

        /// <summary>
        /// sets and returns parent operand
        /// </summary>
        IOperand Parent { get; set;}

        /// <summary>
        /// returns operand unique ID
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Write expressio with specified formatter
        /// </summary>
        T Format<T>(IFormatter<T> formatter);

        /// <summary>
        /// Return value of operand
        /// </summary>
        IComparable GetValue(object dataRow);

        /// <summary>
        /// Removes Child node from the array of children nodes.
        /// </summary>
        /// <param name="child">cild to remove</param>
        void RemoveChild(IOperand child);

        /// <summary>
        /// Adds child node to the operand.
        /// </summary>
        /// <param name="child">cchild node to add</param>
        void AddChild(IOperand child);

        /// <summary>
        /// Replace child node in the operand.
        /// </summary>
        /// <param name="oldChild">old child node</param>
        /// <param name="newChild">new child node.</param>
        void ReplaceChild(IOperand oldChild, IOperand newChild);

        /// <summary>
        /// Check if data field is involved in this operand
        /// </summary>
        bool ContainsDataField(DataField field);

        /// <summary>
        /// return list of data fields used in this operand
        /// </summary>
        IList<DataField> GetDataFields();
        /// <summary>
        /// Rebinds the data fields this operand uses to the fields of the given collection.
        /// </summary>
        void UpdateDataFields(DataFieldCollection dataFields);
    }

    /// <summary>
    /// Typed version of need
    /// </summary>
    public interface IOperand<T> : IOperand
    {
        /// <summary>
        /// Return typed operand value
        /// </summary>
        T GetTypedValue(object dataRow);

    }
}
