// Stand-in for ServiceStack.OrmLite: the translation of simple predicates (x => x.A == v && ...)
// into a parameterised WHERE clause: comparisons of columns with values or columns, IS NULL,
// AND, OR, NOT and bool columns. Values are evaluated in .NET and passed as parameters.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ServiceStack.OrmLite
{
    public class SqlExpression
    {
        private readonly ModelDefinition modelDef;
        private readonly IOrmLiteDialectProvider dialect;
        private ParameterExpression parameter;

        /// <summary>Parameter name and value of each value in the WHERE text, in order.</summary>
        public List<KeyValuePair<string, object>> Params { get; } = new List<KeyValuePair<string, object>>();

        public SqlExpression(ModelDefinition modelDef, IOrmLiteDialectProvider dialect)
        {
            this.modelDef = modelDef;
            this.dialect = dialect;
        }

        /// <summary>The WHERE condition (without the word WHERE) of the predicate.</summary>
        public string ToWhere(LambdaExpression predicate)
        {
            parameter = predicate.Parameters[0];
            return VisitCondition(predicate.Body);
        }

        public string AddParam(object dbValue)
        {
            var name = dialect.ParamString + "p" + Params.Count;
            Params.Add(new KeyValuePair<string, object>(name, dbValue));
            return name;
        }

        private string VisitCondition(Expression e)
        {
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    var b = (BinaryExpression)e;
                    return "(" + VisitCondition(b.Left) + (e.NodeType == ExpressionType.AndAlso ? " AND " : " OR ") + VisitCondition(b.Right) + ")";
                case ExpressionType.Not:
                    return "NOT (" + VisitCondition(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                    return VisitComparison((BinaryExpression)e);
                case ExpressionType.Convert:
                    return VisitCondition(((UnaryExpression)e).Operand);
            }

            // A bool column alone means "column = 1".
            var column = AsColumn(e);
            if (column != null)
                return dialect.GetQuotedName(column.FieldName) + " = " + AddParam(true);

            if (!UsesParameter(e))
                return Equals(Evaluate(e), true) ? "1=1" : "1=0";

            throw new NotSupportedException("Predicate not supported by OrmLite: " + e);
        }

        private string VisitComparison(BinaryExpression e)
        {
            var leftColumn = AsColumn(e.Left);
            var rightColumn = AsColumn(e.Right);
            var op = Operator(e.NodeType);

            if (leftColumn != null && rightColumn != null)
                return dialect.GetQuotedName(leftColumn.FieldName) + " " + op + " " + dialect.GetQuotedName(rightColumn.FieldName);

            // Value on the left (5 < x.A) is turned round (x.A > 5).
            var column = leftColumn ?? rightColumn;
            var valueExpression = leftColumn != null ? e.Right : e.Left;
            if (column == null || UsesParameter(valueExpression))
                throw new NotSupportedException("Predicate not supported by OrmLite: " + e);
            if (leftColumn == null)
                op = Operator(Mirror(e.NodeType));

            var quoted = dialect.GetQuotedName(column.FieldName);
            var value = Evaluate(valueExpression);
            if (value == null)
            {
                if (e.NodeType == ExpressionType.Equal) return quoted + " IS NULL";
                if (e.NodeType == ExpressionType.NotEqual) return quoted + " IS NOT NULL";
                return "1=0";
            }
            return quoted + " " + op + " " + AddParam(dialect.ToDbValue(value, column.FieldType));
        }

        /// <summary>The column of a member of the lambda parameter (also inside conversions), else null.</summary>
        private FieldDefinition AsColumn(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked)
                e = ((UnaryExpression)e).Operand;
            if (e is MemberExpression member && member.Expression == parameter)
                return modelDef.GetFieldDefinition(member.Member.Name)
                       ?? throw new NotSupportedException("Property " + member.Member.Name + " is no column of " + modelDef.ModelName);
            return null;
        }

        private bool UsesParameter(Expression e)
        {
            var finder = new ParameterFinder(parameter);
            finder.Visit(e);
            return finder.Found;
        }

        private static object Evaluate(Expression e)
        {
            if (e is ConstantExpression constant)
                return constant.Value;
            return Expression.Lambda(e).Compile().DynamicInvoke();
        }

        private static ExpressionType Mirror(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.LessThan: return ExpressionType.GreaterThan;
                case ExpressionType.LessThanOrEqual: return ExpressionType.GreaterThanOrEqual;
                case ExpressionType.GreaterThan: return ExpressionType.LessThan;
                case ExpressionType.GreaterThanOrEqual: return ExpressionType.LessThanOrEqual;
                default: return type;
            }
        }

        private static string Operator(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.Equal: return "=";
                case ExpressionType.NotEqual: return "<>";
                case ExpressionType.LessThan: return "<";
                case ExpressionType.LessThanOrEqual: return "<=";
                case ExpressionType.GreaterThan: return ">";
                case ExpressionType.GreaterThanOrEqual: return ">=";
                default: throw new NotSupportedException(type.ToString());
            }
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private readonly ParameterExpression parameter;
            public bool Found { get; private set; }

            public ParameterFinder(ParameterExpression parameter)
            {
                this.parameter = parameter;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (node == parameter)
                    Found = true;
                return node;
            }
        }
    }
}
