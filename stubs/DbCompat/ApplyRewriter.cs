// Stand-in for SQL Server (MariaDB here): SQL Server runs OUTER/CROSS APPLY; MariaDB has none and MySql.Data.Entity 6.9.5
// fails on nested applies. A query's apply whose right side is a lookup in one table (filters and sorts over a scan,
// at most LIMIT 1) becomes a LEFT/INNER JOIN on the lookup's predicates; for LIMIT 1 the join also asks that no matching
// row come before the joined one (by the lookup's own sort, then by key), so it still yields at most one row.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace DbCompat
{
    sealed class ApplyRewriter : DefaultExpressionVisitor
    {
        int names;

        public static DbQueryCommandTree Rewrite(DbQueryCommandTree tree)
        {
            if (!HasApply.In(tree.Query)) return tree;
            try
            {
                var query = new ApplyRewriter().VisitExpression(tree.Query);
                return ReferenceEquals(query, tree.Query) ? tree
                    : new DbQueryCommandTree(tree.MetadataWorkspace, tree.DataSpace, query, true, tree.UseDatabaseNullSemantics);
            }
            catch (ArgumentException) { return tree; } // a shape the joins can't express: the provider gets it as it came
        }

        public override DbExpression Visit(DbApplyExpression expression)
        {
            var applied = base.Visit(expression) as DbApplyExpression;
            if (applied == null) return applied;
            var input = applied.Input;
            var apply = applied.Apply;

            DbExpression x = apply.Expression;
            var lim = x as DbLimitExpression;
            if (lim != null)
            {
                if (!(lim.Limit is DbConstantExpression c) || Convert.ToInt64(c.Value) != 1) return applied;
                x = lim.Argument;
            }
            var filters = new List<DbFilterExpression>();
            var layers = new HashSet<string>();
            DbSortExpression sort = null;
            for (;;)
            {
                if (x is DbFilterExpression f) { filters.Add(f); layers.Add(f.Input.VariableName); x = f.Input.Expression; }
                else if (x is DbSortExpression s) { sort = sort ?? s; layers.Add(s.Input.VariableName); x = s.Input.Expression; }
                else if (x is DbProjectExpression pr && Columns(pr)) { layers.Add(pr.Input.VariableName); x = pr.Input.Expression; }
                else break;
            }
            if (!(x is DbScanExpression scan) || filters.Count == 0) return applied;
            if (FreeVariables.Of(apply.Expression).Any(v => v != input.VariableName)) return applied;

            var right = scan.BindAs(apply.VariableName);
            DbExpression Lookup(DbVariableReferenceExpression row)
            {
                DbExpression p = null;
                foreach (var f in filters)
                {
                    var one = f.Predicate.Accept(new Rename(layers, row));
                    p = p == null ? one : p.And(one);
                }
                return p;
            }
            var on = Lookup(right.Variable);
            if (lim != null)
            {
                // No other matching row comes before the joined one in the lookup's order, then by key.
                var other = scan.BindAs("Pin" + ++names);
                var order = (sort?.SortOrder ?? Enumerable.Empty<DbSortClause>())
                    .Select(c => (at: (Func<DbVariableReferenceExpression, DbExpression>)(v => c.Expression.Accept(new Rename(layers, v))), asc: c.Ascending))
                    .Concat(((EntityType)scan.Target.ElementType).KeyMembers.Select(k =>
                        (at: (Func<DbVariableReferenceExpression, DbExpression>)(v => v.Property(k.Name)), asc: true)))
                    .ToList();
                DbExpression before = null, ties = null;
                foreach (var (at, asc) in order)
                {
                    var r = at(other.Variable);
                    var a = at(right.Variable);
                    bool nullable = Nullable(a);
                    DbExpression less = asc ? r.LessThan(a) : r.GreaterThan(a);
                    if (nullable) less = less.Or(asc ? r.IsNull().And(a.IsNull().Not()) : r.IsNull().Not().And(a.IsNull()));
                    var step = ties == null ? less : ties.And(less);
                    before = before == null ? step : before.Or(step);
                    DbExpression same = r.Equal(a);
                    if (nullable) same = same.Or(r.IsNull().And(a.IsNull()));
                    ties = ties == null ? same : ties.And(same);
                }
                var earlier = other.Filter(Lookup(other.Variable).And(before)).BindAs("Pin" + ++names);
                on = on.And(earlier.Project(DbExpressionBuilder.NewRow(new[] { DbExpressionBuilder.Constant(1).As("C1") })).IsEmpty());
            }
            return applied.ExpressionKind == DbExpressionKind.OuterApply
                ? DbExpressionBuilder.LeftOuterJoin(input, right, on)
                : DbExpressionBuilder.InnerJoin(input, right, on);
        }

        /// <summary>A projection that only drops columns: the rows keep their fields by name, so the row can stand for it.</summary>
        static bool Columns(DbProjectExpression p)
            => p.Projection is DbNewInstanceExpression row && row.ResultType.EdmType is RowType type
               && row.Arguments.Select((a, i) => a is DbPropertyExpression c && c.Instance is DbVariableReferenceExpression v
                   && v.VariableName == p.Input.VariableName && c.Property.Name == type.Properties[i].Name).All(b => b);

        static bool Nullable(DbExpression e) => !(e is DbPropertyExpression p && p.Property is EdmProperty c && !c.Nullable);

        /// <summary>The lookup's filter variables (all rows of the same scan) become the joined row's variable.</summary>
        sealed class Rename : DefaultExpressionVisitor
        {
            readonly HashSet<string> from;
            readonly DbVariableReferenceExpression to;
            public Rename(HashSet<string> from, DbVariableReferenceExpression to) { this.from = from; this.to = to; }
            public override DbExpression Visit(DbVariableReferenceExpression expression)
                => from.Contains(expression.VariableName) ? to : base.Visit(expression);
        }

        sealed class FreeVariables : BasicExpressionVisitor
        {
            readonly HashSet<string> bound = new HashSet<string>(), used = new HashSet<string>();

            public static IEnumerable<string> Of(DbExpression e)
            {
                var v = new FreeVariables();
                v.VisitExpression(e);
                return v.used.Where(n => !v.bound.Contains(n));
            }

            protected override void VisitExpressionBindingPre(DbExpressionBinding binding)
            {
                bound.Add(binding.VariableName);
                base.VisitExpressionBindingPre(binding);
            }

            protected override void VisitGroupExpressionBindingPre(DbGroupExpressionBinding binding)
            {
                bound.Add(binding.VariableName);
                bound.Add(binding.GroupVariableName);
                base.VisitGroupExpressionBindingPre(binding);
            }

            protected override void VisitLambdaPre(DbLambda lambda)
            {
                foreach (var p in lambda.Variables) bound.Add(p.VariableName);
                base.VisitLambdaPre(lambda);
            }

            public override void Visit(DbVariableReferenceExpression expression) => used.Add(expression.VariableName);
        }

        sealed class HasApply : BasicExpressionVisitor
        {
            bool found;
            public static bool In(DbExpression e) { var v = new HasApply(); v.VisitExpression(e); return v.found; }
            public override void Visit(DbApplyExpression expression) { found = true; base.Visit(expression); }
        }
    }
}
