// Stands in for SQL Server's query processor: evaluates EF's store command trees against the stored tables, with SQL's null logic.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Row = System.Collections.Generic.Dictionary<string, object>;

namespace SqlServerStore
{
    class Env
    {
        readonly string name; readonly object value; readonly Env parent;
        public Env(string n, object v, Env p) { name = n; value = v; parent = p; }
        public static object Get(Env e, string n) { for (; e != null; e = e.parent) if (e.name == n) return e.value; throw new StoreException("Unbound variable " + n); }
    }

    class Evaluator
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        readonly Db db;
        readonly StoreCommand cmd;
        public Evaluator(Db db, StoreCommand cmd) { this.db = db; this.cmd = cmd; }

        public StoreReader Run(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree q:
                    return Reader(((CollectionType)q.Query.ResultType.EdmType).TypeUsage, L(q.Query, null), 0);
                case DbInsertCommandTree ins:
                    {
                        var t = Target(ins);
                        var row = db.Insert(t, ins.SetClauses.Cast<DbSetClause>().Select(c => new KeyValuePair<string, object>(Col(c), Ev(c.Value, null))));
                        if (t.Identity != null) cmd.Con.LastId = row[t.Identity];
                        return Returning(ins.Returning, ins.Target.VariableName, new List<Row> { row });
                    }
                case DbUpdateCommandTree up:
                    {
                        var t = Target(up);
                        var rows = t.Rows.Where(r => True(Ev(up.Predicate, new Env(up.Target.VariableName, r, null)))).ToList();
                        foreach (var r in rows)
                        {
                            var values = up.SetClauses.Cast<DbSetClause>().Select(c => (Col(c), Ev(c.Value, new Env(up.Target.VariableName, r, null)))).ToList();
                            foreach (var (c, v) in values) t.Set(r, c, v);
                        }
                        return Returning(up.Returning, up.Target.VariableName, rows);
                    }
                case DbDeleteCommandTree del:
                    {
                        var t = Target(del);
                        var rows = t.Rows.Where(r => True(Ev(del.Predicate, new Env(del.Target.VariableName, r, null)))).ToList();
                        foreach (var r in rows) db.Delete(t, r);
                        return Returning(null, null, rows);
                    }
                // Other command trees throw NotSupportedException here, such as the function
                // command trees EF uses to call stored procedures, where SQL Server would run the
                // procedure.
                default: throw new NotSupportedException(tree.CommandTreeKind.ToString());
            }
        }

        Table Target(DbModificationCommandTree t) => db.Table(TableName(((DbScanExpression)t.Target.Expression).Target));
        public static string TableName(EntitySetBase s) => Db.Name(s.Schema, s.Table ?? s.Name);
        static string Col(DbSetClause c) => ((DbPropertyExpression)c.Property).Property.Name;

        StoreReader Returning(DbExpression ret, string variable, List<Row> rows) =>
            ret == null ? Reader(null, new List<object>(), rows.Count) : Reader(ret.ResultType, rows.Select(r => Ev(ret, new Env(variable, r, null))).ToList(), rows.Count);

        /// <summary>Flat rows in the order of the row type's columns, each value of its column's CLR type.</summary>
        static StoreReader Reader(TypeUsage rowType, List<object> recs, int affected)
        {
            var props = rowType?.EdmType is RowType rt ? rt.Properties.ToList() : new List<EdmProperty>();
            var rows = recs.Select(r => props.Select(p => Conv(((Row)r)[p.Name], p.TypeUsage)).ToArray()).ToList();
            return new StoreReader(props.Select(p => p.Name).ToArray(), props.Select(p => Clr(p.TypeUsage)).ToArray(), rows) { Affected = affected };
        }

        static Type Clr(TypeUsage t) => (t.EdmType as PrimitiveType)?.ClrEquivalentType;
        static object Conv(object v, TypeUsage t) => To(v, Clr(t));
        static bool True(object o) => o is bool b && b;
        readonly Dictionary<DbExpression, Dictionary<string, List<object>>> indexes = new Dictionary<DbExpression, Dictionary<string, List<object>>>();

        /// <summary>Items by the key of the inner side of an equality, so that equality joins and correlated filters need no full scan.</summary>
        Dictionary<string, List<object>> Index(List<object> items, string variable, DbExpression inner, Env v, Func<object, object> value = null)
        {
            var index = new Dictionary<string, List<object>>();
            foreach (var x in items)
            {
                var key = Ev(inner, new Env(variable, value == null ? x : value(x), v));
                if (key == null) continue;
                if (!index.TryGetValue(K(key), out var list)) index[K(key)] = list = new List<object>();
                list.Add(x);
            }
            return index;
        }

        /// <summary>An "inner = outer" part of the condition: inner reads only the given variable; outer reads another variable (only outerVariable when given), a constant or a parameter.</summary>
        static (DbExpression inner, DbExpression outer)? EquiKey(DbExpression cond, string variable, string outerVariable)
        {
            if (cond is DbAndExpression a) return EquiKey(a.Left, variable, outerVariable) ?? EquiKey(a.Right, variable, outerVariable);
            if (!(cond is DbComparisonExpression c) || c.ExpressionKind != DbExpressionKind.Equals) return null;
            string l = Root(c.Left), r = Root(c.Right);
            bool Outer(string root) => root != null && root != variable && (outerVariable == null || root == outerVariable || root == "");
            return l == variable && Outer(r) ? (c.Left, c.Right) : r == variable && Outer(l) ? (c.Right, c.Left) : ((DbExpression, DbExpression)?)null;
        }

        static string Root(DbExpression e) => e is DbPropertyExpression p ? Root(p.Instance) : e is DbVariableReferenceExpression r ? r.VariableName
            : e is DbConstantExpression || e is DbParameterReferenceExpression ? "" : null;

        List<object> L(DbExpression e, Env v) => (List<object>)Ev(e, v);
        static Row Rec(params object[] kv) { var r = new Row(); for (int i = 0; i < kv.Length; i += 2) r[(string)kv[i]] = kv[i + 1]; return r; }

        object Ev(DbExpression e, Env v)
        {
            switch (e)
            {
                case DbConstantExpression c: return c.Value;
                case DbNullExpression _: return null;
                case DbParameterReferenceExpression p: return cmd.Param(p.ParameterName);
                case DbVariableReferenceExpression r: return Env.Get(v, r.VariableName);
                case DbPropertyExpression p:
                    {
                        var o = (Row)Ev(p.Instance, v);
                        return o == null ? null : o.TryGetValue(p.Property.Name, out var x) ? x : throw new StoreException($"Invalid column name '{p.Property.Name}'.");
                    }
                case DbScanExpression s: return db.Table(TableName(s.Target)).Rows.Cast<object>().ToList();
                case DbFilterExpression f:
                    {
                        IEnumerable<object> items;
                        var eq = f.Input.Expression is DbScanExpression ? EquiKey(f.Predicate, f.Input.VariableName, null) : null;
                        if (eq != null)
                        {
                            if (!indexes.TryGetValue(f, out var index)) indexes[f] = index = Index(L(f.Input.Expression, v), f.Input.VariableName, eq.Value.inner, v);
                            var key = Ev(eq.Value.outer, v);
                            items = key != null && index.TryGetValue(K(key), out var found) ? found : new List<object>();
                        }
                        else items = L(f.Input.Expression, v);
                        return items.Where(x => True(Ev(f.Predicate, new Env(f.Input.VariableName, x, v)))).ToList();
                    }
                case DbProjectExpression p: return L(p.Input.Expression, v).Select(x => Ev(p.Projection, new Env(p.Input.VariableName, x, v))).ToList();
                case DbNewInstanceExpression n:
                    {
                        if (n.ResultType.EdmType is CollectionType) return n.Arguments.Select(a => Ev(a, v)).ToList();
                        var members = ((StructuralType)n.ResultType.EdmType).Members;
                        var r = new Row();
                        for (int i = 0; i < members.Count; i++) r[members[i].Name] = Ev(n.Arguments[i], v);
                        return r;
                    }
                case DbCrossJoinExpression j:
                    {
                        IEnumerable<Row> acc = new[] { new Row() };
                        foreach (var b in j.Inputs)
                        {
                            var items = L(b.Expression, v);
                            acc = acc.SelectMany(r => items.Select(x => new Row(r) { [b.VariableName] = x })).ToList();
                        }
                        return acc.Cast<object>().ToList();
                    }
                case DbJoinExpression j:
                    {
                        var ls = L(j.Left.Expression, v); var rs = L(j.Right.Expression, v);
                        var res = new List<object>(); var matched = new bool[rs.Count];
                        var eq = EquiKey(j.JoinCondition, j.Right.VariableName, j.Left.VariableName);
                        var all = Enumerable.Range(0, rs.Count).ToList();
                        var index = eq == null ? null : Index(all.Cast<object>().ToList(), j.Right.VariableName, eq.Value.inner, v, i => rs[(int)i]);
                        foreach (var l in ls)
                        {
                            bool any = false;
                            var le = new Env(j.Left.VariableName, l, v);
                            var key = eq == null ? null : Ev(eq.Value.outer, le);
                            var candidates = eq == null ? all : key != null && index.TryGetValue(K(key), out var found) ? found.Cast<int>() : new int[0];
                            foreach (int i in candidates)
                                if (True(Ev(j.JoinCondition, new Env(j.Right.VariableName, rs[i], le)))) { res.Add(Rec(j.Left.VariableName, l, j.Right.VariableName, rs[i])); any = matched[i] = true; }
                            if (!any && j.ExpressionKind != DbExpressionKind.InnerJoin) res.Add(Rec(j.Left.VariableName, l, j.Right.VariableName, null));
                        }
                        if (j.ExpressionKind == DbExpressionKind.FullOuterJoin)
                            for (int i = 0; i < rs.Count; i++) if (!matched[i]) res.Add(Rec(j.Left.VariableName, null, j.Right.VariableName, rs[i]));
                        return res;
                    }
                case DbApplyExpression a:
                    {
                        var res = new List<object>();
                        foreach (var x in L(a.Input.Expression, v))
                        {
                            var ys = L(a.Apply.Expression, new Env(a.Input.VariableName, x, v));
                            foreach (var y in ys) res.Add(Rec(a.Input.VariableName, x, a.Apply.VariableName, y));
                            if (ys.Count == 0 && a.ExpressionKind == DbExpressionKind.OuterApply) res.Add(Rec(a.Input.VariableName, x, a.Apply.VariableName, null));
                        }
                        return res;
                    }
                case DbGroupByExpression g: return GroupBy(g, v);
                case DbSortExpression s: return Sorted(s.Input, s.SortOrder, v);
                case DbSkipExpression s: return Sorted(s.Input, s.SortOrder, v).Skip(Convert.ToInt32(Ev(s.Count, v))).ToList();
                case DbLimitExpression l: return L(l.Argument, v).Take(Convert.ToInt32(Ev(l.Limit, v))).ToList();
                case DbElementExpression el:
                    {
                        var x = L(el.Argument, v).FirstOrDefault();
                        var elementType = ((CollectionType)el.Argument.ResultType.EdmType).TypeUsage.EdmType;
                        return x is Row r && elementType is RowType && el.ResultType.EdmType != elementType ? r.Values.First() : x;
                    }
                case DbIsEmptyExpression x: return L(x.Argument, v).Count == 0;
                case DbIsNullExpression x: return Ev(x.Argument, v) == null;
                case DbNotExpression x: { var o = Ev(x.Argument, v); return o == null ? null : (object)!(bool)o; }
                case DbAndExpression x:
                    {
                        var l = Ev(x.Left, v); if (l is false) return false;
                        var r = Ev(x.Right, v); if (r is false) return false;
                        return l == null || r == null ? null : (object)true;
                    }
                case DbOrExpression x:
                    {
                        var l = Ev(x.Left, v); if (l is true) return true;
                        var r = Ev(x.Right, v); if (r is true) return true;
                        return l == null || r == null ? null : (object)false;
                    }
                case DbComparisonExpression c:
                    {
                        var a = Ev(c.Left, v); var b = Ev(c.Right, v);
                        if (a == null || b == null) return null;
                        int r = Cmp(a, b);
                        switch (c.ExpressionKind)
                        {
                            case DbExpressionKind.Equals: return r == 0;
                            case DbExpressionKind.NotEquals: return r != 0;
                            case DbExpressionKind.LessThan: return r < 0;
                            case DbExpressionKind.LessThanOrEquals: return r <= 0;
                            case DbExpressionKind.GreaterThan: return r > 0;
                            default: return r >= 0;
                        }
                    }
                case DbArithmeticExpression a:
                    {
                        var args = a.Arguments.Select(x => Ev(x, v)).ToArray();
                        return args.Contains(null) ? null : Arith(a.ExpressionKind, args[0], args.Length > 1 ? args[1] : null, Clr(a.ResultType));
                    }
                case DbCaseExpression c:
                    for (int i = 0; i < c.When.Count; i++) if (True(Ev(c.When[i], v))) return Ev(c.Then[i], v);
                    return Ev(c.Else, v);
                case DbCastExpression c: return Conv(Ev(c.Argument, v), c.ResultType);
                case DbLikeExpression l:
                    {
                        var s = Ev(l.Argument, v) as string; var pat = Ev(l.Pattern, v) as string; var esc = Ev(l.Escape, v) as string;
                        return s == null || pat == null ? null : (object)Like(s, pat, esc);
                    }
                case DbDistinctExpression d: return Distinct(L(d.Argument, v));
                case DbUnionAllExpression u: return L(u.Left, v).Concat(Rename(L(u.Right, v), u.ResultType)).ToList();
                case DbExceptExpression x: { var keys = new HashSet<string>(Rename(L(x.Right, v), x.ResultType).Select(K)); return Distinct(L(x.Left, v)).Where(o => !keys.Contains(K(o))).ToList(); }
                case DbIntersectExpression x: { var keys = new HashSet<string>(Rename(L(x.Right, v), x.ResultType).Select(K)); return Distinct(L(x.Left, v)).Where(o => keys.Contains(K(o))).ToList(); }
                case DbFunctionExpression f: return Function(f, v);
                default: throw new NotSupportedException("SqlServerStore cannot evaluate " + e.ExpressionKind);
            }
        }

        /// <summary>Set operations match columns by position: the right side's rows take the names of the result's columns.</summary>
        static IEnumerable<object> Rename(List<object> items, TypeUsage collection)
        {
            if (!(((CollectionType)collection.EdmType).TypeUsage.EdmType is RowType rt)) return items;
            return items.Select(x =>
            {
                var r = new Row(); int i = 0;
                foreach (var val in ((Row)x).Values) r[rt.Properties[i++].Name] = val;
                return r;
            });
        }

        List<object> Sorted(DbExpressionBinding b, IList<DbSortClause> keys, Env v)
        {
            var cmp = Comparer<object[]>.Create((x, y) =>
            {
                for (int i = 0; i < x.Length; i++) { int c = NullCmp(x[i], y[i]); if (c != 0) return keys[i].Ascending ? c : -c; }
                return 0;
            });
            return L(b.Expression, v).Select(r => new { r, k = keys.Select(s => Ev(s.Expression, new Env(b.VariableName, r, v))).ToArray() })
                .OrderBy(x => x.k, cmp).Select(x => x.r).ToList();
        }

        List<object> GroupBy(DbGroupByExpression g, Env v)
        {
            var groups = new Dictionary<string, (object[] keys, List<object> items)>();
            var order = new List<string>();
            if (g.Keys.Count == 0) { groups[""] = (new object[0], new List<object>()); order.Add(""); }
            foreach (var x in L(g.Input.Expression, v))
            {
                var keys = g.Keys.Select(k => Ev(k, new Env(g.Input.VariableName, x, v))).ToArray();
                var key = string.Join("\u0003", keys.Select(K));
                if (!groups.TryGetValue(key, out var grp)) { groups[key] = grp = (keys, new List<object>()); order.Add(key); }
                grp.items.Add(x);
            }
            var props = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
            return order.Select(key =>
            {
                var (keys, items) = groups[key];
                var r = new Row();
                for (int i = 0; i < keys.Length; i++) r[props[i].Name] = keys[i];
                for (int i = 0; i < g.Aggregates.Count; i++)
                {
                    var a = g.Aggregates[i];
                    var vals = items.Select(x => a.Arguments.Count == 0 ? 1 : Ev(a.Arguments[0], new Env(g.Input.GroupVariableName, x, v))).ToList();
                    r[props[keys.Length + i].Name] = a is DbFunctionAggregate fa ? Aggregate(fa.Function.Name, vals, a.ResultType, fa.Distinct) : vals;
                }
                return (object)r;
            }).ToList();
        }

        static object Aggregate(string fn, List<object> vals, TypeUsage type, bool distinct)
        {
            vals = vals.Select(x => x is Row r && r.Count == 1 ? r.Values.First() : x).Where(x => x != null).ToList();
            if (distinct) vals = Distinct(vals);
            if (fn == "Count" || fn == "BigCount") return Conv(vals.Count, type);
            if (vals.Count == 0) return null;
            bool dbl = vals.Any(x => x is double || x is float);
            switch (fn)
            {
                case "Sum": return Conv(dbl ? vals.Sum(Convert.ToDouble) : (object)vals.Sum(Convert.ToDecimal), type);
                case "Avg": return Conv(dbl ? vals.Average(Convert.ToDouble) : (object)vals.Average(Convert.ToDecimal), type);
                case "Min": return Conv(vals.Aggregate((a, b) => Cmp(a, b) <= 0 ? a : b), type);
                case "Max": return Conv(vals.Aggregate((a, b) => Cmp(a, b) >= 0 ? a : b), type);
                default: throw new NotSupportedException("SqlServerStore cannot evaluate aggregate " + fn);
            }
        }

        object Function(DbFunctionExpression f, Env v)
        {
            var fn = f.Function.Name;
            if (f.Arguments.Count == 1 && f.Arguments[0].ResultType.EdmType is CollectionType)
                return Aggregate(fn, L(f.Arguments[0], v), f.ResultType, false);
            switch (fn)
            {
                // Read again each time the expression is evaluated, so rows of one query can get
                // different times, where SQL Server treats its current-time functions as constant
                // for the whole query.
                case "CurrentDateTime": return DateTime.Now;
                case "CurrentUtcDateTime": return DateTime.UtcNow;
                case "NewGuid": return Guid.NewGuid();
            }
            var a = f.Arguments.Select(x => Ev(x, v)).ToArray();
            if (a.Contains(null)) return null;
            string S(int i) => (string)a[i];
            int I(int i) => Convert.ToInt32(a[i]);
            DateTime D(int i) => a[i] is DateTimeOffset o ? o.DateTime : (DateTime)a[i];
            object Num(Func<decimal, decimal> m, Func<double, double> d) => a[0] is decimal x ? (object)m(x) : d(Convert.ToDouble(a[0]));
            decimal Pow10(int n) => (decimal)Math.Pow(10, n);
            object r;
            switch (fn)
            {
                case "Concat": r = S(0) + S(1); break;
                case "Contains": r = S(0).IndexOf(S(1), StringComparison.OrdinalIgnoreCase) >= 0; break;
                case "StartsWith": r = S(0).StartsWith(S(1), StringComparison.OrdinalIgnoreCase); break;
                case "EndsWith": r = S(0).EndsWith(S(1), StringComparison.OrdinalIgnoreCase); break;
                // An empty search string gives 1 here and matching always ignores case, where SQL
                // Server's CHARINDEX gives 0 for an empty search string and matches by the
                // collation.
                case "IndexOf": r = S(1).IndexOf(S(0), StringComparison.OrdinalIgnoreCase) + 1; break;
                // Counts trailing blanks, where SQL Server's LEN, the translation EF uses for
                // Length, leaves them out.
                case "Length": r = S(0).Length; break;
                case "Left": r = S(0).Substring(0, Math.Min(I(1), S(0).Length)); break;
                case "Right": r = S(0).Substring(S(0).Length - Math.Min(I(1), S(0).Length)); break;
                // A negative length gives an empty string here, where SQL Server's SUBSTRING
                // raises an invalid-length error.
                case "Substring": { int st = Math.Max(I(1) - 1, 0), end = Math.Min(I(1) - 1 + I(2), S(0).Length); r = end > st ? S(0).Substring(st, end - st) : ""; break; }
                case "ToUpper": r = S(0).ToUpperInvariant(); break;
                case "ToLower": r = S(0).ToLowerInvariant(); break;
                // Removes every whitespace character, here and in LTrim and RTrim below, where SQL
                // Server's LTRIM and RTRIM remove only spaces.
                case "Trim": r = S(0).Trim(); break;
                case "LTrim": r = S(0).TrimStart(); break;
                case "RTrim": r = S(0).TrimEnd(); break;
                // Matches by ordinal and with case, where SQL Server's REPLACE matches by the
                // collation, which may ignore case.
                case "Replace": r = S(0).Replace(S(1), S(2)); break;
                case "Reverse": r = new string(S(0).Reverse().ToArray()); break;
                case "Year": r = D(0).Year; break;
                case "Month": r = D(0).Month; break;
                case "Day": r = D(0).Day; break;
                case "DayOfYear": r = D(0).DayOfYear; break;
                case "Hour": r = a[0] is TimeSpan h ? h.Hours : D(0).Hour; break;
                case "Minute": r = a[0] is TimeSpan mi ? mi.Minutes : D(0).Minute; break;
                case "Second": r = a[0] is TimeSpan se ? se.Seconds : D(0).Second; break;
                case "Millisecond": r = a[0] is TimeSpan ms ? ms.Milliseconds : D(0).Millisecond; break;
                case "TruncateTime": r = D(0).Date; break;
                case "CreateDateTime": r = new DateTime(I(0), I(1), I(2), I(3), I(4), 0).AddSeconds(Convert.ToDouble(a[5])); break;
                case "AddYears": r = D(0).AddYears(I(1)); break;
                case "AddMonths": r = D(0).AddMonths(I(1)); break;
                case "AddDays": r = D(0).AddDays(I(1)); break;
                case "AddHours": r = D(0).AddHours(I(1)); break;
                case "AddMinutes": r = D(0).AddMinutes(I(1)); break;
                case "AddSeconds": r = D(0).AddSeconds(I(1)); break;
                case "DiffYears": r = D(1).Year - D(0).Year; break;
                case "DiffMonths": r = (D(1).Year - D(0).Year) * 12 + D(1).Month - D(0).Month; break;
                case "DiffDays": r = (D(1).Date - D(0).Date).Days; break;
                case "Abs": r = Num(Math.Abs, Math.Abs); break;
                case "Floor": r = Num(Math.Floor, Math.Floor); break;
                case "Ceiling": r = Num(Math.Ceiling, Math.Ceiling); break;
                case "Power": r = Math.Pow(Convert.ToDouble(a[0]), Convert.ToDouble(a[1])); break;
                case "Round":
                    {
                        int n = a.Length > 1 ? I(1) : 0;
                        r = Num(x => n >= 0 ? Math.Round(x, n, MidpointRounding.AwayFromZero) : Math.Round(x / Pow10(-n), MidpointRounding.AwayFromZero) * Pow10(-n),
                                x => Math.Round(x * Math.Pow(10, n), MidpointRounding.AwayFromZero) / Math.Pow(10, n));
                        break;
                    }
                case "Truncate": { int n = a.Length > 1 ? I(1) : 0; r = Num(x => Math.Truncate(x * Pow10(n)) / Pow10(n), x => Math.Truncate(x * Math.Pow(10, n)) / Math.Pow(10, n)); break; }
                case "BitwiseAnd": r = Convert.ToInt64(a[0]) & Convert.ToInt64(a[1]); break;
                case "BitwiseOr": r = Convert.ToInt64(a[0]) | Convert.ToInt64(a[1]); break;
                case "BitwiseXor": r = Convert.ToInt64(a[0]) ^ Convert.ToInt64(a[1]); break;
                case "BitwiseNot": r = ~Convert.ToInt64(a[0]); break;
                // Canonical functions missing from this list, such as DiffHours or
                // AddMilliseconds, throw NotSupportedException, where SQL Server runs EF's
                // translations of them.
                default: throw new NotSupportedException("SqlServerStore cannot evaluate function " + fn);
            }
            return Conv(r, f.ResultType);
        }

        /// <summary>
        /// Division by zero follows .NET: long and decimal throw DivideByZeroException and double
        /// gives Infinity or NaN, where SQL Server raises its divide-by-zero error for each type.
        /// </summary>
        static object Arith(DbExpressionKind k, object a, object b, Type t)
        {
            object r;
            if (t == typeof(double) || t == typeof(float))
            {
                double x = Convert.ToDouble(a), y = b == null ? 0 : Convert.ToDouble(b);
                r = k == DbExpressionKind.Plus ? x + y : k == DbExpressionKind.Minus ? x - y : k == DbExpressionKind.Multiply ? x * y
                    : k == DbExpressionKind.Divide ? x / y : k == DbExpressionKind.Modulo ? x % y : -x;
            }
            else if (t == typeof(decimal))
            {
                decimal x = Convert.ToDecimal(a), y = b == null ? 0 : Convert.ToDecimal(b);
                r = k == DbExpressionKind.Plus ? x + y : k == DbExpressionKind.Minus ? x - y : k == DbExpressionKind.Multiply ? x * y
                    : k == DbExpressionKind.Divide ? x / y : k == DbExpressionKind.Modulo ? x % y : -x;
            }
            else
            {
                long x = Convert.ToInt64(a), y = b == null ? 0 : Convert.ToInt64(b);
                r = k == DbExpressionKind.Plus ? x + y : k == DbExpressionKind.Minus ? x - y : k == DbExpressionKind.Multiply ? x * y
                    : k == DbExpressionKind.Divide ? x / y : k == DbExpressionKind.Modulo ? x % y : -x;
            }
            return To(r, t);
        }

        static bool Like(string s, string pattern, string escape)
        {
            var sb = new StringBuilder("^");
            // No bracket sets here, as [ and ] match only themselves, where SQL Server's LIKE
            // reads [a-c] and [^a-c] as character ranges.
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (!string.IsNullOrEmpty(escape) && c == escape[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
                else sb.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            }
            return Regex.IsMatch(s, sb + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        static List<object> Distinct(List<object> items) => items.GroupBy(K).Select(g => g.First()).ToList();

        /// <summary>A key that is equal for values SQL treats as equal (strings without case or trailing blanks); nulls are equal here.</summary>
        static string K(object o)
        {
            switch (o)
            {
                case null: return "\u0001";
                case Row r: return "{" + string.Join("\u0002", r.Values.Select(K)) + "}";
                case string s: return "s" + s.TrimEnd().ToUpperInvariant();
                case byte[] b: return "b" + Convert.ToBase64String(b);
                case DateTime d: return "d" + d.Ticks;
                case decimal m: return (m / 1.000000000000000000000000000000000m).ToString(inv);
                case double x: return x.ToString("R", inv);
                case IFormattable f: return f.ToString(null, inv);
                default: return o.ToString();
            }
        }

        static int NullCmp(object a, object b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : Cmp(a, b);

        public static int Cmp(object a, object b)
        {
            // Strings always compare ignoring case under the invariant culture, where SQL Server
            // compares by the collation, which can be case- or accent-sensitive.
            if (a is string s && b is string t) return string.Compare(s.TrimEnd(), t.TrimEnd(), StringComparison.InvariantCultureIgnoreCase);
            if (a is byte[] x && b is byte[] y)
            {
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++) if (x[i] != y[i]) return x[i].CompareTo(y[i]);
                return x.Length.CompareTo(y.Length);
            }
            if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                return a is double || a is float || b is double || b is float ? Convert.ToDouble(a).CompareTo(Convert.ToDouble(b)) : Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            // Guids reach Guid.CompareTo, whose order differs from SQL Server's uniqueidentifier
            // order, which weighs the last six bytes first.
            return ((IComparable)a).CompareTo(b);
        }

        /// <summary>Converts a value to the CLR type of its column, as SQL Server's CAST would (fractions are cut off for integers).</summary>
        public static object To(object v, Type t)
        {
            if (v == null || v is DBNull) return null;
            if (v is Enum) v = Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()));
            if (t == null || t.IsInstanceOfType(v)) return v;
            // Dates and floating numbers are written in .NET's invariant format, where SQL
            // Server's CAST uses its own default styles.
            if (t == typeof(string)) return Convert.ToString(v, inv);
            if (t == typeof(Guid)) return v is string g ? Guid.Parse(g) : v;
            if (!(v is IConvertible) || !typeof(IConvertible).IsAssignableFrom(t)) return v;
            if ((v is double || v is float || v is decimal) && t != typeof(double) && t != typeof(float) && t != typeof(decimal) && t != typeof(bool))
                v = Math.Truncate(Convert.ToDecimal(v));
            return Convert.ChangeType(v, t, inv);
        }
    }
}
