// Stand-in for SQL Server (MariaDB here): SQL Server runs OUTER/CROSS APPLY; MariaDB has none and MySql.Data.Entity 6.9.5
// fails on nested applies. A query's apply whose right side is a lookup in one table (filters and sorts over a scan,
// at most LIMIT 1) becomes a LEFT/INNER JOIN on the lookup's predicates; for LIMIT 1 the join also asks that no matching
// row come before the joined one (by the lookup's own sort, then by key), so it still yields at most one row. The table
// may be inner-joined to a second lookup (LIMIT 1) of the outer row: a condition on that one asks that its first
// matching row exist and pass it.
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
                if (!One(lim)) return applied;
                x = lim.Argument;
            }
            var lookup = Lookup.Read(x, true);
            if (lookup == null || !lookup.Kept() || lookup.Second?.Kept() == false) return applied;
            if (FreeVariables.Of(apply.Expression).Any(v => v != input.VariableName)) return applied;

            var right = lookup.Scan.BindAs(apply.VariableName);
            var on = Match(lookup, right.Variable);
            if (lim != null) on = on.And(First(lookup, right.Variable));
            return applied.ExpressionKind == DbExpressionKind.OuterApply
                ? DbExpressionBuilder.LeftOuterJoin(input, right, on)
                : DbExpressionBuilder.InnerJoin(input, right, on);
        }

        static bool One(DbLimitExpression l) => l.Limit is DbConstantExpression c && Convert.ToInt64(c.Value) == 1;

        /// <summary>
        /// The lookup's filters on the row. One that reads the second lookup holds when the second lookup's row (the first
        /// that matches) exists and passes it.
        /// </summary>
        DbExpression Match(Lookup l, DbVariableReferenceExpression row)
        {
            DbExpression p = null;
            foreach (var f in l.Filters)
            {
                var second = l.Second?.Scan.BindAs("Pin" + ++names);
                var rename = new Rename(l, row, second?.Variable);
                var one = f.Accept(rename);
                if (rename.Second)
                    one = None(second.Filter(Match(l.Second, second.Variable).And(First(l.Second, second.Variable)).And(one))).Not();
                p = p == null ? one : p.And(one);
            }
            return p;
        }

        /// <summary>No other matching row comes before the row in the lookup's order, then by key.</summary>
        DbExpression First(Lookup l, DbVariableReferenceExpression row)
        {
            var other = l.Scan.BindAs("Pin" + ++names);
            var order = (l.Sort?.SortOrder ?? Enumerable.Empty<DbSortClause>())
                .Select(c => (at: (Func<DbVariableReferenceExpression, DbExpression>)(v => c.Expression.Accept(new Rename(l, v, null))), asc: c.Ascending))
                .Concat(((EntityType)l.Scan.Target.ElementType).KeyMembers.Select(k =>
                    (at: (Func<DbVariableReferenceExpression, DbExpression>)(v => v.Property(k.Name)), asc: true)))
                .ToList();
            DbExpression before = null, ties = null;
            foreach (var (at, asc) in order)
            {
                var r = at(other.Variable);
                var a = at(row);
                bool nullable = Nullable(a);
                DbExpression less = asc ? r.LessThan(a) : r.GreaterThan(a);
                if (nullable) less = less.Or(asc ? r.IsNull().And(a.IsNull().Not()) : r.IsNull().Not().And(a.IsNull()));
                var step = ties == null ? less : ties.And(less);
                before = before == null ? step : before.Or(step);
                DbExpression same = r.Equal(a);
                if (nullable) same = same.Or(r.IsNull().And(a.IsNull()));
                ties = ties == null ? same : ties.And(same);
            }
            return None(other.Filter(Match(l, other.Variable).And(before)));
        }

        /// <summary>The rows are none: NOT EXISTS (SELECT 1 ...).</summary>
        DbExpression None(DbExpression rows)
            => rows.BindAs("Pin" + ++names).Project(DbExpressionBuilder.NewRow(new[] { DbExpressionBuilder.Constant(1).As("C1") })).IsEmpty();

        static bool Nullable(DbExpression e) => !(e is DbPropertyExpression p && p.Property is EdmProperty c && !c.Nullable);

        /// <summary>
        /// A lookup in one table: filters, sorts and projections over a scan, whose variables all stand for its row. The
        /// table may be inner-joined to a second lookup (LIMIT 1) of the outer row.
        /// </summary>
        sealed class Lookup
        {
            public DbScanExpression Scan;
            public readonly List<DbExpression> Filters = new List<DbExpression>();
            public readonly List<DbProjectExpression> Projects = new List<DbProjectExpression>();
            public HashSet<string> Layers = new HashSet<string>(), Joined = new HashSet<string>();
            public DbSortExpression Sort;
            public DbJoinExpression Join;
            public Lookup Second;

            public static Lookup Read(DbExpression x, bool joins)
            {
                var l = new Lookup();
                for (;;)
                {
                    if (x is DbFilterExpression f) { l.Filters.Add(f.Predicate); l.Layers.Add(f.Input.VariableName); x = f.Input.Expression; }
                    else if (x is DbSortExpression s) { l.Sort = l.Sort ?? s; l.Layers.Add(s.Input.VariableName); x = s.Input.Expression; }
                    else if (x is DbProjectExpression pr && pr.Projection is DbNewInstanceExpression) { l.Projects.Add(pr); l.Layers.Add(pr.Input.VariableName); x = pr.Input.Expression; }
                    else if (joins && l.Join == null && x is DbJoinExpression j && j.ExpressionKind == DbExpressionKind.InnerJoin
                        && j.Right.Expression is DbLimitExpression lim && One(lim) && (l.Second = Read(lim.Argument, false)) != null)
                    {
                        l.Join = j; l.Joined = l.Layers; l.Layers = new HashSet<string> { j.Left.VariableName };
                        l.Filters.Add(j.JoinCondition); x = j.Left.Expression;
                    }
                    else break;
                }
                l.Scan = x as DbScanExpression;
                return l.Scan == null || l.Filters.Count == 0 ? null : l;
            }

            /// <summary>
            /// The projections only drop columns: each column the row holds under its name stands for itself; any other is
            /// dropped (asked for, it fails the rewrite).
            /// </summary>
            public bool Kept()
            {
                var row = Scan.BindAs("Row");
                var properties = ((EntityType)Scan.Target.ElementType).Properties;
                foreach (var pr in Projects)
                    foreach (var (column, i) in ((DbNewInstanceExpression)pr.Projection).Arguments.Select((a, i) => (a, i)))
                    {
                        string name = ((RowType)pr.Projection.ResultType.EdmType).Properties[i].Name;
                        var rename = new Rename(this, row.Variable, Second?.Scan.BindAs("Second").Variable);
                        bool same = column.Accept(rename) is DbPropertyExpression c && !rename.Second && c.Instance is DbVariableReferenceExpression v
                            && v.VariableName == "Row" && c.Property.Name == name;
                        if (!same && properties.Contains(name)) return false;
                    }
                return true;
            }
        }

        /// <summary>
        /// The lookup's variables become the row's; above the join, its left side is the row and its right side the second
        /// lookup's row (Second tells that one was read).
        /// </summary>
        sealed class Rename : DefaultExpressionVisitor
        {
            readonly Lookup l;
            readonly DbVariableReferenceExpression to, second;
            public bool Second;
            public Rename(Lookup l, DbVariableReferenceExpression to, DbVariableReferenceExpression second) { this.l = l; this.to = to; this.second = second; }

            bool Joined(DbExpression e, string side) => e is DbPropertyExpression p && p.Instance is DbVariableReferenceExpression v
                && l.Joined.Contains(v.VariableName) && p.Property.Name == side;

            DbExpression Side(DbExpression e)
            {
                if (l.Join == null) return null;
                string name = (e as DbVariableReferenceExpression)?.VariableName;
                if (name == l.Join.Left.VariableName || Joined(e, l.Join.Left.VariableName)) return to;
                if (name != l.Join.Right.VariableName && !Joined(e, l.Join.Right.VariableName)) return null;
                if (second == null) throw new ArgumentException("The second lookup is read where it has no row.");
                Second = true;
                return second;
            }

            public override DbExpression Visit(DbPropertyExpression expression)
                => Side(expression) ?? (Side(expression.Instance) is DbExpression row ? row.Property(expression.Property.Name) : base.Visit(expression));

            public override DbExpression Visit(DbVariableReferenceExpression expression)
            {
                if (l.Layers.Contains(expression.VariableName)) return to;
                if (Side(expression) is DbExpression row) return row;
                if (l.Joined.Contains(expression.VariableName)) throw new ArgumentException("The joined rows are read whole.");
                return base.Visit(expression);
            }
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
