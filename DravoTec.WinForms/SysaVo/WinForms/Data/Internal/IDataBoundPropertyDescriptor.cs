/*
 * Extra facts about a bound property: whether it is a primary key, whether null is allowed, and
 * the underlying object.
 */
namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// Summary description for IDataBoundPropertyDescriptor.
    /// </summary>
    public interface IDataBoundPropertyDescriptor
    {
        bool IsPrimaryKey
        {
            get;
        }

        bool AllowNull
        {
            get;
        }

        object UnderlyingObject
        {
            get;
        }
    }
}
