namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control whose changes made by the user can be undone as one operation each.
	/// </summary>
	public interface IReversibleOperationProvider
	{
		/// <summary>
		/// Starts recording an operation.
		/// </summary>
		bool BeginOperation();
		/// <summary>
		/// Ends the operation and stores it under <paramref name="description"/>; returns whether it was stored.
		/// </summary>
		bool EndOperation(string description);
		/// <summary>
		/// Drops the operation being recorded.
		/// </summary>
		bool CancelOperation();
	}
}
