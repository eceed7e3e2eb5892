namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// An expression by which a grouping is evaluated on a data server (see <see cref="TreeGroupingExpression"/>).
	/// </summary>
	public interface IGroupingExpression
	{
	}
}
