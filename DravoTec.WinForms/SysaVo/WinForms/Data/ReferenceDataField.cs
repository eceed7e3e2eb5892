/*
 * Stands in for a data field known only by its ID until it is resolved against another
 * collection's fields. It offers no operands, aggregation or grouping: those members return null
 * or empty arrays, and the setters throw NotSupportedException.
 */
using System;
using System.ComponentModel;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
    public sealed class ReferenceDataField: DataField
    {
        public ReferenceDataField(string id)
        {
            ID = id;
        }

        protected override DataField ResolveReference(DataFieldCollection fields)
        {
            // Returns the same-ID field of the given collection, or whatever Find gives for a
            // missing ID, without throwing.
            return fields.Find(ID);
        }

        protected internal override ILeafOperand CreateLeafOperand(object value)
        {
            return null;
        }

        protected internal override ILeafOperand CreateLeafOperand()
        {
            return null;
        }

        public override IAggregationMethod AggregationMethod
        {
            get
            {
                return null;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, since the getter returns
        /// null and the setter refuses any value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IGroupMembership GroupMembership
        {
            get
            {
                return null;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        protected internal override object AggregateGroup(IDataGroup group)
        {
            return null;
        }

        protected override IAggregationMethod[] DefaultAggregationMethodList
        {
            get
            {
                return new IAggregationMethod[0];
            }
        }

        protected override IGroupMembership[] DefaultGroupMembershipList
        {
            get
            {
                return new IGroupMembership[0];
            }
        }
    }
}
