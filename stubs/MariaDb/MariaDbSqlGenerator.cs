// Stand-in for the SQL generation of an Entity Framework 6 provider for MariaDB (part of the EF6
// provider stand-in, see MariaDbProviderServices.cs). It walks EF's command trees and writes
// MariaDB SQL: SELECTs with backtick-quoted names (the SSDL's "dbo" schema is left out, tables are
// named alone), INSERT/UPDATE/DELETE with the store-generated values read back, and CALLs of the
// stored procedures behind the function imports. Values travel as parameters: EF's own (the
// program's variables), the row values of modifications, and any text or date constant; only
// numbers and booleans written in a query stay in its text.
//
// How queries are built: every relational node yields a Stmt, an open SELECT whose output row is
// kept as a list of columns (a property path in the row type -> the SQL that computes it over the
// statement's FROM aliases). A node adds its clause to its input's Stmt when SQL allows it there
// (a filter to WHERE, a projection to the select list, a sort to ORDER BY, ...); otherwise the
// input becomes a derived table "(SELECT ...) AS tN" with columns C1..Cn and the node starts a new
// Stmt over it. Variables of the tree (EF's DbExpressionBinding names) are bound to the row of
// their input while the expressions that use them are translated.

using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DRGNational.Stubs.MariaDb
{
    /// <summary>
    /// Turns one EF6 command tree into the command text, the parameter list and the result column
    /// CLR types of a MariaDbGeneratedCommand. Generate builds a fresh generator for each tree, so
    /// the alias counter, the parameter numbering and the variable scope stack always start empty.
    /// </summary>
    internal sealed class MariaDbSqlGenerator
    {
        #region Row and statement model

        /// <summary>One column of a row: its property path, the SQL giving it and its CLR type.</summary>
        private sealed class Col
        {
            public readonly string[] Path;
            public readonly string Sql;
            public readonly Type ClrType;

            /// <summary>True when Sql is a plain column of a table or derived table (NULL on an outer join's missing side).</summary>
            public readonly bool IsColumnRef;

            public Col(string[] path, string sql, Type clrType, bool isColumnRef)
            {
                Path = path;
                Sql = sql;
                ClrType = clrType;
                IsColumnRef = isColumnRef;
            }

            public Col WithPath(string[] path)
            {
                return new Col(path, Sql, ClrType, IsColumnRef);
            }
        }

        /// <summary>An open SELECT statement.</summary>
        private sealed class Stmt
        {
            public string From;
            public bool IsJoin;
            public readonly List<string> Where = new List<string>();
            public List<string> GroupBy;
            public bool Grouped;
            public List<string> OrderBy;
            public string Limit;
            public List<Col> Row;

            /// <summary>No clause besides FROM: its FROM can be joined to other sources as it is.</summary>
            public bool IsSimple
            {
                get { return Where.Count == 0 && !Grouped && OrderBy == null && Limit == null; }
            }

            public string ToSql(IList<string> names, string selectList = null)
            {
                var sb = new StringBuilder("SELECT ");
                if (selectList != null)
                    sb.Append(selectList);
                else if (Row.Count == 0)
                    sb.Append("1");
                else
                    sb.Append(string.Join(", ", Row.Select((c, i) => c.Sql + " AS " + Quote(names[i]))));
                if (From != null) sb.Append(" FROM ").Append(From);
                if (Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", Where));
                if (GroupBy != null && GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", GroupBy));
                if (OrderBy != null && OrderBy.Count > 0) sb.Append(" ORDER BY ").Append(string.Join(", ", OrderBy));
                if (Limit != null) sb.Append(" LIMIT ").Append(Limit);
                return sb.ToString();
            }
        }

        #endregion

        private readonly MariaDbGeneratedCommand _command = new MariaDbGeneratedCommand();

        /// <summary>True for INSERT/UPDATE/DELETE trees, whose constants are all row values.</summary>
        private bool _modification;
        private readonly List<KeyValuePair<string, List<Col>>> _scope = new List<KeyValuePair<string, List<Col>>>();
        private int _aliasCount;

        private MariaDbSqlGenerator()
        {
        }

        /// <summary>Writes the SQL of one command tree.</summary>
        public static MariaDbGeneratedCommand Generate(DbCommandTree tree)
        {
            var generator = new MariaDbSqlGenerator();
            if (tree is DbQueryCommandTree) generator.Query((DbQueryCommandTree)tree);
            else if (tree is DbInsertCommandTree) generator.Insert((DbInsertCommandTree)tree);
            else if (tree is DbUpdateCommandTree) generator.Update((DbUpdateCommandTree)tree);
            else if (tree is DbDeleteCommandTree) generator.Delete((DbDeleteCommandTree)tree);
            else if (tree is DbFunctionCommandTree) generator.Function((DbFunctionCommandTree)tree);
            else throw new NotSupportedException("The MariaDB provider stand-in does not handle " + tree.GetType().Name + ".");
            return generator._command;
        }

        #region Command trees

        private void Query(DbQueryCommandTree tree)
        {
            AddTreeParameters(tree.Parameters);
            var query = tree.Query;
            if (query.ResultType.EdmType is CollectionType)
            {
                var stmt = Relation(query);
                _command.Sql = stmt.ToSql(ColumnNames(stmt.Row.Count));
                _command.ColumnTypes = stmt.Row.Select(c => c.ClrType).ToArray();
            }
            else
            {
                _command.Sql = "SELECT " + Scalar(query) + " AS `C1`";
                _command.ColumnTypes = new[] { ClrOf(query.ResultType) };
            }
        }

        private void Insert(DbInsertCommandTree tree)
        {
            _modification = true;
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var table = TableRef(set);
            var values = new List<KeyValuePair<string, string>>();
            foreach (DbSetClause clause in tree.SetClauses)
                values.Add(new KeyValuePair<string, string>(((DbPropertyExpression)clause.Property).Property.Name, Scalar(clause.Value)));

            var sb = new StringBuilder("INSERT INTO ").Append(table)
                .Append(" (").Append(string.Join(", ", values.Select(v => Quote(v.Key)))).Append(") VALUES (")
                .Append(string.Join(", ", values.Select(v => v.Value))).Append(")");

            if (tree.Returning != null)
            {
                // The new row is found by its key: the value given, or the AUTO_INCREMENT value
                // the insert just made when the key was left to the database.
                var keyWhere = set.ElementType.KeyMembers.Select(k =>
                {
                    var given = values.FirstOrDefault(v => v.Key == k.Name);
                    return Quote(k.Name) + " = " + (given.Key != null ? given.Value : "LAST_INSERT_ID()");
                });
                sb.Append(";\n").Append(Returning(tree.Target.VariableName, set, tree.Returning, string.Join(" AND ", keyWhere)));
            }
            _command.Sql = sb.ToString();
        }

        private void Update(DbUpdateCommandTree tree)
        {
            _modification = true;
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var table = TableRef(set);
            var sets = new List<string>();
            foreach (DbSetClause clause in tree.SetClauses)
                sets.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name) + " = " + Scalar(clause.Value));
            // An update with nothing to set (only store-generated values to read back) still
            // has to match its row, so it sets a key column to itself.
            if (sets.Count == 0)
            {
                var key = Quote(set.ElementType.KeyMembers[0].Name);
                sets.Add(key + " = " + key);
            }

            Push(tree.Target.VariableName, TableRow(set));
            var predicate = Scalar(tree.Predicate);
            Pop();

            var sb = new StringBuilder("UPDATE ").Append(table).Append(" SET ").Append(string.Join(", ", sets))
                .Append(" WHERE ").Append(predicate);
            // The row is read back only when the UPDATE matched it (MySqlConnector counts matched
            // rows, not changed ones). The predicate is the key: the model has no concurrency tokens.
            if (tree.Returning != null)
                sb.Append(";\n").Append(Returning(tree.Target.VariableName, set, tree.Returning, "ROW_COUNT() > 0 AND " + predicate));
            _command.Sql = sb.ToString();
        }

        private void Delete(DbDeleteCommandTree tree)
        {
            _modification = true;
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            Push(tree.Target.VariableName, TableRow(set));
            _command.Sql = "DELETE FROM " + TableRef(set) + " WHERE " + Scalar(tree.Predicate);
            Pop();
        }

        /// <summary>A function import: CALL of its stored procedure with the parameters by name.</summary>
        private void Function(DbFunctionCommandTree tree)
        {
            AddTreeParameters(tree.Parameters);
            var function = tree.EdmFunction;
            var name = string.IsNullOrEmpty(function.StoreFunctionNameAttribute) ? function.Name : function.StoreFunctionNameAttribute;
            _command.Sql = "CALL " + Quote(name) + "(" + string.Join(", ", function.Parameters.Select(p => "@" + p.Name)) + ")";

            if (tree.ResultType != null && tree.ResultType.EdmType is CollectionType)
            {
                var element = ElementType(tree.ResultType);
                _command.ColumnTypes = element.EdmType is PrimitiveType
                    ? new[] { ClrOf(element) }
                    : Props(element).Select(p => ClrOf(p.TypeUsage)).ToArray();
            }
        }

        /// <summary>SELECT of the store-generated values after an insert or update.</summary>
        private string Returning(string variable, EntitySetBase set, DbExpression returning, string where)
        {
            Push(variable, TableRow(set));
            var row = RowOf(returning);
            Pop();
            _command.ColumnTypes = row.Select(c => c.ClrType).ToArray();
            return "SELECT " + string.Join(", ", row.Select(c => c.Sql + " AS " + Quote(c.Path[c.Path.Length - 1])))
                + " FROM " + TableRef(set) + " WHERE " + where;
        }

        #endregion

        #region Relational expressions

        private Stmt Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan: return Scan((DbScanExpression)e);
                case DbExpressionKind.Filter: return Filter((DbFilterExpression)e);
                case DbExpressionKind.Project: return Project((DbProjectExpression)e);
                case DbExpressionKind.Sort: return Sort((DbSortExpression)e);
                case DbExpressionKind.Limit: return Limit((DbLimitExpression)e);
                case DbExpressionKind.GroupBy: return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.UnionAll: return UnionAll((DbUnionAllExpression)e);
                case DbExpressionKind.NewInstance: return CollectionConstructor((DbNewInstanceExpression)e);
                // Only these node kinds are written. Skip, Distinct, Except, Intersect, CrossJoin,
                // FullOuterJoin and Element nodes throw NotSupportedException here, so LINQ
                // queries that use Skip() or Distinct() fail, where a full EF6 provider writes SQL
                // for them.
                default:
                    throw new NotSupportedException("The MariaDB provider stand-in cannot write a query with " + e.ExpressionKind
                        + (e.ExpressionKind == DbExpressionKind.CrossApply || e.ExpressionKind == DbExpressionKind.OuterApply
                            ? " (MariaDB has no APPLY / LATERAL join)." : "."));
            }
        }

        private Stmt Scan(DbScanExpression scan)
        {
            var alias = NewAlias();
            return new Stmt
            {
                From = TableRef(scan.Target) + " AS " + Quote(alias),
                Row = Props(ElementType(scan.ResultType))
                    .Select(p => new Col(new[] { p.Name }, Quote(alias) + "." + Quote(p.Name), ClrOf(p.TypeUsage), true))
                    .ToList()
            };
        }

        private Stmt Filter(DbFilterExpression filter)
        {
            var stmt = Relation(filter.Input.Expression);
            if (stmt.Grouped || stmt.Limit != null) stmt = Wrap(stmt);
            Push(filter.Input.VariableName, stmt.Row);
            stmt.Where.Add(Scalar(filter.Predicate));
            Pop();
            return stmt;
        }

        private Stmt Project(DbProjectExpression project)
        {
            var stmt = Relation(project.Input.Expression);
            Push(project.Input.VariableName, stmt.Row);
            var row = RowOf(project.Projection);
            Pop();
            stmt.Row = row;
            return stmt;
        }

        private Stmt Sort(DbSortExpression sort)
        {
            var stmt = Relation(sort.Input.Expression);
            if (stmt.Limit != null) stmt = Wrap(stmt);
            Push(sort.Input.VariableName, stmt.Row);
            stmt.OrderBy = sort.SortOrder.Select(SortKey).ToList();
            Pop();
            return stmt;
        }

        private Stmt Limit(DbLimitExpression limit)
        {
            if (limit.WithTies) throw new NotSupportedException("The MariaDB provider stand-in has no LIMIT WITH TIES.");
            var stmt = Relation(limit.Argument);
            if (stmt.Limit != null) stmt = Wrap(stmt);
            stmt.Limit = Scalar(limit.Limit);
            return stmt;
        }

        private Stmt GroupBy(DbGroupByExpression groupBy)
        {
            var stmt = Relation(groupBy.Input.Expression);
            if (stmt.Grouped || stmt.Limit != null) stmt = Wrap(stmt);
            stmt.OrderBy = null;

            Push(groupBy.Input.VariableName, stmt.Row);
            Push(groupBy.Input.GroupVariableName, stmt.Row);
            var keys = groupBy.Keys.Select(Scalar).ToList();
            var aggregates = groupBy.Aggregates.Select(Aggregate).ToList();
            Pop();
            Pop();

            var props = Props(ElementType(groupBy.ResultType)).ToList();
            var row = new List<Col>();
            for (var i = 0; i < keys.Count; i++)
                row.Add(new Col(new[] { props[i].Name }, keys[i], ClrOf(props[i].TypeUsage), false));
            for (var i = 0; i < aggregates.Count; i++)
                row.Add(new Col(new[] { props[keys.Count + i].Name }, aggregates[i], ClrOf(props[keys.Count + i].TypeUsage), false));

            stmt.GroupBy = keys;
            stmt.Grouped = true;
            stmt.Row = row;
            return stmt;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null || function.Function.NamespaceName != "Edm")
                throw new NotSupportedException("The MariaDB provider stand-in has no aggregate " + aggregate.GetType().Name + ".");
            string name;
            switch (function.Function.Name)
            {
                case "Count":
                case "BigCount": name = "COUNT"; break;
                // COUNT is the only aggregate. Edm.Sum, Min, Max and Avg throw here, where a full
                // EF6 provider translates them into SQL aggregates.
                default: throw new NotSupportedException("The MariaDB provider stand-in has no aggregate Edm." + function.Function.Name + ".");
            }
            return name + "(" + (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Scalar)) + ")";
        }

        private Stmt Join(DbJoinExpression join)
        {
            var outer = join.ExpressionKind == DbExpressionKind.LeftOuterJoin;
            var left = AsJoinInput(Relation(join.Left.Expression), false);
            var right = AsJoinInput(Relation(join.Right.Expression), outer);

            Push(join.Left.VariableName, left.Row);
            Push(join.Right.VariableName, right.Row);
            var condition = Scalar(join.JoinCondition);
            Pop();
            Pop();

            return new Stmt
            {
                From = left.From + (outer ? " LEFT OUTER JOIN " : " INNER JOIN ") + Nested(right) + " ON " + condition,
                IsJoin = true,
                Row = Prefix(join.Left.VariableName, left.Row).Concat(Prefix(join.Right.VariableName, right.Row)).ToList()
            };
        }

        /// <summary>
        /// A join input keeps its FROM as it is when it has no other clause; the side an outer
        /// join may leave empty must also give plain columns, so that they turn NULL there.
        /// </summary>
        private Stmt AsJoinInput(Stmt stmt, bool nullable)
        {
            if (stmt.IsSimple && (!nullable || stmt.Row.All(c => c.IsColumnRef))) return stmt;
            return Wrap(stmt);
        }

        private static string Nested(Stmt stmt)
        {
            return stmt.IsJoin ? "(" + stmt.From + ")" : stmt.From;
        }

        private Stmt UnionAll(DbUnionAllExpression union)
        {
            var left = Relation(union.Left);
            var right = Relation(union.Right);
            if (left.Row.Count != right.Row.Count)
                throw new InvalidOperationException("UNION ALL inputs of different widths.");
            var names = ColumnNames(left.Row.Count);
            var alias = NewAlias();
            return new Stmt
            {
                From = "((" + left.ToSql(names) + ") UNION ALL (" + right.ToSql(names) + ")) AS " + Quote(alias),
                Row = left.Row.Select((c, i) => new Col(c.Path, Quote(alias) + "." + Quote(names[i]), c.ClrType ?? right.Row[i].ClrType, true)).ToList()
            };
        }

        /// <summary>A collection written out in the tree (such as the single row Any() is asked over).</summary>
        private Stmt CollectionConstructor(DbNewInstanceExpression collection)
        {
            var rows = collection.Arguments.Select(RowOf).ToList();
            var shape = rows.Count > 0 ? rows[0] : FlattenType(ElementType(collection.ResultType), new string[0]);
            var names = ColumnNames(shape.Count);
            Func<List<Col>, string> select = r => "SELECT " + (r.Count == 0 ? "1" : string.Join(", ", r.Select((c, i) => c.Sql + " AS " + Quote(names[i]))));
            var text = rows.Count > 0 ? string.Join(" UNION ALL ", rows.Select(select)) : select(shape) + " FROM DUAL WHERE 1 = 0";
            var alias = NewAlias();
            return new Stmt
            {
                From = "(" + text + ") AS " + Quote(alias),
                Row = shape.Select((c, i) => new Col(c.Path, Quote(alias) + "." + Quote(names[i]), c.ClrType, true)).ToList()
            };
        }

        /// <summary>Turns a statement into a derived table, named columns C1..Cn, that a new statement selects from.</summary>
        private Stmt Wrap(Stmt stmt)
        {
            var alias = NewAlias();
            var names = ColumnNames(stmt.Row.Count);
            return new Stmt
            {
                From = "(" + stmt.ToSql(names) + ") AS " + Quote(alias),
                Row = stmt.Row.Select((c, i) => new Col(c.Path, Quote(alias) + "." + Quote(names[i]), c.ClrType, true)).ToList()
            };
        }

        private string SortKey(DbSortClause clause)
        {
            return Scalar(clause.Expression) + (clause.Ascending ? " ASC" : " DESC");
        }

        #endregion

        #region Rows

        /// <summary>The columns of an expression's value, paths relative to it (one column, empty path, for a primitive value).</summary>
        private List<Col> RowOf(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.VariableReference:
                    return Lookup(((DbVariableReferenceExpression)e).VariableName).ToList();

                case DbExpressionKind.Property:
                {
                    var property = (DbPropertyExpression)e;
                    var name = property.Property.Name;
                    var row = RowOf(property.Instance).Where(c => c.Path.Length > 0 && c.Path[0] == name)
                        .Select(c => c.WithPath(c.Path.Skip(1).ToArray())).ToList();
                    if (row.Count == 0) throw new InvalidOperationException("No column " + name + " in the row of " + property.Instance.ExpressionKind + ".");
                    return row;
                }

                case DbExpressionKind.NewInstance:
                {
                    var instance = (DbNewInstanceExpression)e;
                    var props = Props(instance.ResultType).ToList();
                    var row = new List<Col>();
                    for (var i = 0; i < props.Count; i++)
                        row.AddRange(Prefix(props[i].Name, RowOf(instance.Arguments[i])));
                    return row;
                }

                case DbExpressionKind.Null:
                    return FlattenType(e.ResultType, new string[0]);

                default:
                    if (e.ResultType.EdmType is PrimitiveType)
                        return new List<Col> { new Col(new string[0], Scalar(e), ClrOf(e.ResultType), false) };
                    throw new NotSupportedException("The MariaDB provider stand-in cannot write a row from " + e.ExpressionKind + ".");
            }
        }

        /// <summary>The columns a row type would have, each NULL (for typed NULL rows and empty collections).</summary>
        private static List<Col> FlattenType(TypeUsage type, string[] prefix)
        {
            if (type.EdmType is PrimitiveType)
                return new List<Col> { new Col(prefix, "NULL", ClrOf(type), false) };
            return Props(type).SelectMany(p => FlattenType(p.TypeUsage, prefix.Concat(new[] { p.Name }).ToArray())).ToList();
        }

        private static IEnumerable<Col> Prefix(string name, IEnumerable<Col> row)
        {
            return row.Select(c => c.WithPath(new[] { name }.Concat(c.Path).ToArray()));
        }

        /// <summary>A table with its columns named alone (the target of INSERT/UPDATE/DELETE).</summary>
        private static List<Col> TableRow(EntitySetBase set)
        {
            return Props(TypeUsage.Create(set.ElementType, Enumerable.Empty<Facet>()))
                .Select(p => new Col(new[] { p.Name }, Quote(p.Name), ClrOf(p.TypeUsage), true)).ToList();
        }

        private void Push(string variable, List<Col> row)
        {
            _scope.Add(new KeyValuePair<string, List<Col>>(variable, row));
        }

        private void Pop()
        {
            _scope.RemoveAt(_scope.Count - 1);
        }

        private List<Col> Lookup(string variable)
        {
            for (var i = _scope.Count - 1; i >= 0; i--)
                if (_scope[i].Key == variable) return _scope[i].Value;
            throw new InvalidOperationException("Variable '" + variable + "' is not in scope.");
        }

        #endregion

        #region Scalar expressions

        private string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                {
                    // Values of a modification, and text and dates anywhere, travel as parameters;
                    // numbers and booleans written in a query stay in its text.
                    var value = ((DbConstantExpression)e).Value;
                    if (_modification || value is string || value is DateTime) return AddParameter(value, e.ResultType);
                    return Literal(value);
                }
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.VariableReference:
                case DbExpressionKind.Property:
                {
                    var row = RowOf(e);
                    if (row.Count != 1 || row[0].Path.Length != 0)
                        throw new NotSupportedException("The MariaDB provider stand-in cannot use a row as a value.");
                    return row[0].Sql;
                }

                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not: return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";

                case DbExpressionKind.IsNull:
                {
                    var argument = ((DbIsNullExpression)e).Argument;
                    if (!(argument.ResultType.EdmType is PrimitiveType))
                        throw new NotSupportedException("The MariaDB provider stand-in cannot test a row for NULL.");
                    return "(" + Scalar(argument) + " IS NULL)";
                }

                case DbExpressionKind.Like:
                {
                    var like = (DbLikeExpression)e;
                    var escape = like.Escape as DbConstantExpression;
                    return "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? ""
                            : " ESCAPE " + (escape != null && escape.Value is string ? Literal(escape.Value) : Scalar(like.Escape))) + ")";
                }

                case DbExpressionKind.In:
                {
                    var inExpression = (DbInExpression)e;
                    if (inExpression.List.Count == 0) return "(1 = 0)";
                    return "(" + Scalar(inExpression.Item) + " IN (" + string.Join(", ", inExpression.List.Select(Scalar)) + "))";
                }

                case DbExpressionKind.Case:
                {
                    var caseExpression = (DbCaseExpression)e;
                    var sb = new StringBuilder("(CASE");
                    for (var i = 0; i < caseExpression.When.Count; i++)
                        sb.Append(" WHEN ").Append(Scalar(caseExpression.When[i])).Append(" THEN ").Append(Scalar(caseExpression.Then[i]));
                    sb.Append(" ELSE ").Append(Scalar(caseExpression.Else)).Append(" END)");
                    return sb.ToString();
                }

                case DbExpressionKind.Cast:
                    return Cast((DbCastExpression)e);

                case DbExpressionKind.Function:
                    return FunctionCall((DbFunctionExpression)e);

                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Relation(((DbIsEmptyExpression)e).Argument).ToSql(null, "1") + "))";

                // Arithmetic nodes (Plus, Minus, Multiply, Divide, Modulo, UnaryMinus) and the
                // other expression kinds not listed above throw here, so a query that computes
                // with + or * fails, unlike with a full provider.
                default:
                    throw new NotSupportedException("The MariaDB provider stand-in cannot write the expression " + e.ExpressionKind + ".");
            }
        }

        private string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
        }

        private string Cast(DbCastExpression cast)
        {
            var primitive = cast.ResultType.EdmType as PrimitiveType;
            if (primitive == null) throw new NotSupportedException("The MariaDB provider stand-in casts to primitive types only.");
            string target;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte: target = "UNSIGNED"; break;
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64: target = "SIGNED"; break;
                case PrimitiveTypeKind.String: target = "CHAR"; break;
                case PrimitiveTypeKind.DateTime: target = "DATETIME"; break;
                case PrimitiveTypeKind.Decimal:
                {
                    Facet precision, scale;
                    var p = cast.ResultType.Facets.TryGetValue("Precision", false, out precision) && !precision.IsUnbounded && precision.Value != null ? Convert.ToInt32(precision.Value) : 38;
                    var s = cast.ResultType.Facets.TryGetValue("Scale", false, out scale) && !scale.IsUnbounded && scale.Value != null ? Convert.ToInt32(scale.Value) : 10;
                    target = "DECIMAL(" + p + ", " + s + ")";
                    break;
                }
                // Casts to Double, Single, Guid, Binary, Time or DateTimeOffset throw here, where
                // a complete provider writes a cast for each of them.
                default:
                    throw new NotSupportedException("The MariaDB provider stand-in cannot cast to " + primitive.Name + ".");
            }
            return "CAST(" + Scalar(cast.Argument) + " AS " + target + ")";
        }

        /// <summary>The canonical (Edm) functions the program's queries use.</summary>
        private string FunctionCall(DbFunctionExpression call)
        {
            var function = call.Function;
            if (function.NamespaceName != "Edm")
                throw new NotSupportedException("The MariaDB provider stand-in has no store function " + function.FullName + ".");
            var args = call.Arguments;
            switch (function.Name)
            {
                case "Trim": return "TRIM(" + Scalar(args[0]) + ")";
                case "ToUpper": return "UPPER(" + Scalar(args[0]) + ")";
                case "Length": return "CHAR_LENGTH(" + Scalar(args[0]) + ")";
                case "Year": return "YEAR(" + Scalar(args[0]) + ")";
                // IndexOf(a, b): 1-based position of a in b, 0 when absent (EF's form of StartsWith over a parameter).
                case "IndexOf": return "LOCATE(" + Scalar(args[0]) + ", " + Scalar(args[1]) + ")";
                // Only these five canonical functions are written. Any other Edm function, such as
                // Substring, Concat, ToLower, Month or Day, throws here, where a full EF6 provider
                // translates the whole canonical set.
                default:
                    throw new NotSupportedException("The MariaDB provider stand-in has no canonical function Edm." + function.Name + ".");
            }
        }

        /// <summary>A number or boolean of the query text, or the LIKE escape character.</summary>
        private static string Literal(object value)
        {
            if (value is bool) return (bool)value ? "1" : "0";
            var text = value as string;
            if (text != null) return "'" + text.Replace("\\", "\\\\").Replace("'", "''") + "'";
            if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is decimal)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            // Constants of type double, float, Guid or byte[] that appear in a query (not in a
            // modification) reach this point and throw, where a full provider writes them as
            // literals.
            throw new NotSupportedException("The MariaDB provider stand-in cannot write a constant of type " + value.GetType().Name + ".");
        }

        #endregion

        #region Parameters, names and types

        private void AddTreeParameters(IEnumerable<KeyValuePair<string, TypeUsage>> parameters)
        {
            foreach (var parameter in parameters)
                _command.Parameters.Add(new MariaDbParameterSpec
                {
                    Name = parameter.Key,
                    DbType = MariaDbProviderServices.DbTypeOf(parameter.Value)
                });
        }

        /// <summary>A parameter holding a value of the tree; returns its placeholder.</summary>
        private string AddParameter(object value, TypeUsage type)
        {
            var name = "mdb_p" + _command.Parameters.Count.ToString(CultureInfo.InvariantCulture);
            _command.Parameters.Add(new MariaDbParameterSpec { Name = name, DbType = MariaDbProviderServices.DbTypeOf(type), Value = value });
            return "@" + name;
        }

        private string NewAlias()
        {
            _aliasCount++;
            return "t" + _aliasCount.ToString(CultureInfo.InvariantCulture);
        }

        private static string[] ColumnNames(int count)
        {
            var names = new string[count];
            for (var i = 0; i < count; i++) names[i] = "C" + (i + 1).ToString(CultureInfo.InvariantCulture);
            return names;
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>The table of an entity set, alone: the SSDL's schema ("dbo") is not used.</summary>
        private static string TableRef(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            if (entitySet != null && !string.IsNullOrEmpty(entitySet.DefiningQuery)) return "(" + entitySet.DefiningQuery + ")";
            return Quote(entitySet != null && !string.IsNullOrEmpty(entitySet.Table) ? entitySet.Table : set.Name);
        }

        private static TypeUsage ElementType(TypeUsage collection)
        {
            return ((CollectionType)collection.EdmType).TypeUsage;
        }

        private static IEnumerable<EdmProperty> Props(TypeUsage type)
        {
            var row = type.EdmType as RowType;
            if (row != null) return row.Properties;
            var entity = type.EdmType as EntityType;
            if (entity != null) return entity.Properties;
            var complex = type.EdmType as ComplexType;
            if (complex != null) return complex.Properties;
            throw new NotSupportedException("The MariaDB provider stand-in cannot flatten type " + type.EdmType.Name + ".");
        }

        private static Type ClrOf(TypeUsage type)
        {
            var primitive = type == null ? null : type.EdmType as PrimitiveType;
            return primitive == null ? null : primitive.ClrEquivalentType;
        }

        #endregion
    }
}
