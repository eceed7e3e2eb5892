using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Expressions.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data.Internal
{
	#region ConditionEditorBase

	/// <summary>
	/// Represents base class for filtering condition editors.
	/// </summary>
	[ToolboxItem(false)]
	public partial class ConditionEditorBase : UserControl, IFilteringConditionEditorFactory
	{
		#region Nested types

		#region EqualFilteringCondition<T>

		public class EqualFilteringCondition<T> : TypedTreeFieldFilteringCondition<T>
		{
			#region Constructors/destructor

			/// <summary>
			/// Initializes a new instance of the <see cref="EqualFilteringCondition{T}"/> class.
			/// </summary>
			public EqualFilteringCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="EqualFilteringCondition{T}"/> class.
			/// </summary>
			/// <param name="field">Data field.</param>
			/// <param name="value">Reference value.</param>
			public EqualFilteringCondition(DataField field, T value) : base(field, value)
			{
			}

			#endregion

			#region CreateOperation

			/// <summary>
			/// Gets expression tree.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// The operation is looked up by name and value type on every call. The cast
				// assumes the builder returns a boolean operand for "equal".
				return (IOperand<bool>)OperationBuilder.BuildOperation("equal", typeof(T));
			}

			#endregion
		}

		#endregion

		#endregion

		#region Private fields

		private DataField currentDataField;
		private bool isMandatory;
		private ITreeFieldFilteringCondition currentCondition;
		private ConditionChangedEventHandler conditionChangedDelegate;
		private bool isImmediate;

		#endregion

		#region IFilteringConditionEditorFactory methods

        /// <summary>
        /// Each new editor starts mandatory. Setting Mandatory from false to true raises
        /// ConditionChanged on the new editor before the caller can subscribe.
        /// </summary>
        ConditionEditorBase IFilteringConditionEditorFactory.CreateEditor(DataField field)
		{
			ConditionEditorBase result = CreateEditorProtected();
			result.DataField = field;
			result.Mandatory = true;
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get or sets whether condition values should be applied immediately with every change.
		/// </summary>
		internal bool Immediate
		{
			get
			{
				return isImmediate;
			}
			set
			{
				isImmediate = value;
			}
		}

		#endregion

		#region Methods

		#region internal methods

		#region NotifyConditionChanged()

		internal void NotifyConditionChanged()
		{
			OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		#endregion

		#endregion

		#region Protected methods

		#region OnConditionChanged()

		/// <summary>
		/// Raises the <see cref="ConditionChanged"/> event.
		/// </summary>
		/// <param name="args">Event data.</param>
		protected virtual void OnConditionChanged(ConditionChangedEventArgs args)
		{
			// The cached condition is dropped before handlers run, so any handler that reads
			// Condition gets a freshly built instance reflecting the change.
			currentCondition = null;

			// Copied to a local so a concurrent unsubscribe between the null check and the call
			// cannot leave a null to invoke.
			ConditionChangedEventHandler handler = conditionChangedDelegate;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		#endregion

		#endregion

		#region (virtual) CreateCondition()

		protected virtual ITreeFieldFilteringCondition CreateCondition()
		{
			return null;
		}

		#endregion

		#region (virtual) CreateEditorProtected()

		/// <summary>
		/// Creates FilteringConditionEditor instance.
		/// </summary>
		/// <returns>Editor.</returns>
		protected virtual ConditionEditorBase CreateEditorProtected()
        {
            // Requires the concrete editor type to have a public parameterless constructor,
            // otherwise Activator throws. Subclasses without one must override this method.
            return (ConditionEditorBase)Activator.CreateInstance(this.GetType());
        }

		#endregion


		#endregion

		#region Constructors/Destructor

		public ConditionEditorBase()
		{
		}

		#endregion

		#region Events
		#region ConditionChanged event

		/// <summary>
		/// Occurs when condition is changed.
		/// </summary>
		public event ConditionChangedEventHandler ConditionChanged
		{
			add
			{
				ConditionChangedEventHandler oldHandler;
				ConditionChangedEventHandler newHandler;
				// Lock-free subscribe: the combined delegate is stored only if no other thread
				// replaced the field meanwhile, otherwise the loop retries with the new value.
				do
				{
					oldHandler = conditionChangedDelegate;
					newHandler = (ConditionChangedEventHandler)Delegate.Combine(oldHandler, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref conditionChangedDelegate, newHandler, oldHandler) != oldHandler);
			}
			remove
			{
				ConditionChangedEventHandler oldHandler;
				ConditionChangedEventHandler newHandler;
				do
				{
					oldHandler = conditionChangedDelegate;
					newHandler = (ConditionChangedEventHandler)Delegate.Remove(oldHandler, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref conditionChangedDelegate, newHandler, oldHandler) != oldHandler);
			}
		}
		#endregion
		#endregion

		#region Properties

		#region DataField property

		/// <summary>
		/// Gets or sets data field.
		/// </summary>
		public virtual DataField DataField
		{
			get
			{
				return currentDataField;
			}
			set
			{
				currentDataField = value;
				// A null field is stored but DataFieldSet is not called, so subclasses never have
				// to handle a null field there.
				if(value != null)
				{
					DataFieldSet();
				}
			}
		}

		#endregion

		#region Condition property

		/// <summary>
		/// Gets filtering condition.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ITreeFieldFilteringCondition Condition
		{
			get
			{
				// CreateCondition returns null in the base class, so reading Condition throws
				// unless a subclass overrides it.
				if ((currentCondition == null))
				{
					currentCondition = CreateCondition();
				}
				// Mandatory is pushed onto the condition on every read, because the cached
				// instance may predate a later Mandatory change.
				currentCondition.Mandatory = Mandatory;
				return currentCondition;
			}
		}

		#endregion

		#region Mandatory property

		/// <summary>
		/// Gets or sets whether condition editor is mandatory.
		/// </summary>
		public bool Mandatory
		{
			get
			{
				return isMandatory;
			}
			set
			{
				// Only a real change raises ConditionChanged. Assigning the same value keeps the
				// cached condition and notifies no one.
				if((isMandatory != value))
				{
					isMandatory = value;
					OnConditionChanged(ConditionChangedEventArgs.Empty);
				}
			}
		}

		#endregion

		#region DisplayString

		/// <summary>
		/// Gets condition editor string representation.
		/// </summary>
		public virtual string DisplayString
		{
			get
			{
				return GetDisplayName();
			}
		}

		/// <summary>
		/// Gets the name of the condition shown in the editor list.
		/// </summary>
		public virtual string GetDisplayName()
		{
			return null;
		}

		#endregion

		#endregion

		#region Methods

		#region CopyValues()

		public void CopyValues(ConditionEditorBase editor)
		{
			// Mandatory is copied first, so ConditionChanged may fire before the subclass values
			// are copied.
			Mandatory = editor.Mandatory;
			CopyValuesProtected(editor);
		}

		#endregion

		#region (virtual) CopyValuesProtected()

		/// <summary>
		/// Copies values from another condition editor.
		/// </summary>
		/// <param name="editor">Source editor.</param>
		protected virtual void CopyValuesProtected(ConditionEditorBase editor)
		{
		}

		#endregion

		#region (virtual) DataFieldSet()

		/// <summary>
		/// Invoked when data field is set.
		/// </summary>
		protected virtual void DataFieldSet()
		{
		}

		#endregion

		#region SetCondition()

		/// <summary>
		/// Sets condition.
		/// </summary>
		/// <param name="condition">Condition.</param>
		/// <returns>Returns true if condition is valid; otherwise returns false.</returns>
		public bool SetCondition(ITreeFieldFilteringCondition condition)
		{
			// The mandatory flag is taken from the condition only when the subclass accepted it. A
			// rejected condition leaves this editor unchanged. The base implementation always
			// rejects.
			bool result = SetConditionProtected(condition);
			if(result)
			{
				Mandatory = condition.Mandatory;
			}

			return result;
		}

		#endregion

		#region (virtual) SetConditionProtected()

		/// <summary>
		/// Sets condition.
		/// </summary>
		/// <param name="condition">Condition.</param>
		/// <returns>Returns true if condition is valid; otherwise returns false.</returns>
		protected virtual bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{
			return false;
		}

		#endregion

		#endregion
	}

	#endregion
}
