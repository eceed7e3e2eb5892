using System;
using System.Collections;
using System.Collections.Generic;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using Int64 = System.Int64;
#pragma warning disable 802

#region ReSharper messages suppression
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable CheckNamespace
// ReSharper disable InvokeAsExtensionMethod
#endregion

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// Provides data access functionality for Microsoft SQL Server.
	/// </summary>
	public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>
	{
	#region Forward declarations

		private sealed partial class DescriptorEnumerator : IEnumerator<object>
		{
			[System.Diagnostics.DebuggerHidden]
			public DescriptorEnumerator(int initialState)
			{
				// The constructor argument becomes the starting state; the enumerator's own
				// members read and advance it, so the value passed here must match the state they
				// expect at the start.
				this.state = initialState;
			}

			/// <summary>
			/// Returns the stored current field as is; reading it before the first move or after
			/// the end gives whatever was last stored.
			/// </summary>
			object IEnumerator.Current
			{
				[System.Diagnostics.DebuggerHidden]
				get
				{
					return this.current;
				}
			}
		}

		/// <summary>
		/// Generic over the value's type, so one callback shape formats a value of any type to
		/// text.
		/// </summary>
		private delegate string DataFieldList<T0>(T0 value);

		private delegate string OperationFormatter(OperationBase operation);

	#endregion
	}
}
