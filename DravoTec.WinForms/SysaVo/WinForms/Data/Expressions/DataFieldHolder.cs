/*
 * Base for expression parts bound to one DataField: the constructor stores it, anyone can read it,
 * and only derived classes can replace it through the protected setter.
 */
namespace SysaVo.WinForms.Data.Expressions
{
    internal abstract class DataFieldHolder
    {
        private DataField field;

        public DataFieldHolder(DataField field)
        {
            this.field = field;
        }

        public DataField Field
        {
            get
            {
                return this.field;
            }
            protected set
            {
                this.field = value;
            }
        }
    }
}
