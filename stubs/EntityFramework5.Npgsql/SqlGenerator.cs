// Part of the stand-in for the legacy Entity Framework provider of Npgsql: writes PostgreSQL for
// the command trees of the SelraVel data-access classes (scan, filter, projection, inner join, limit,
// group-by aggregates, scalar expressions, insert and update). Every relational node becomes a
// sub-select whose columns carry the flattened path of the row member they hold.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.Linq;

namespace Npgsql
{
    internal class SqlGenerator
    {
        private class Column
        {
            public string[] Path;
            public string Name;
        }

        private class Relation
        {
            public string Sql;
            public bool IsTable;
            public List<Column> Columns;
        }

        private class Binding
        {
            public string Alias;
            public List<Column> Columns;
        }

        private readonly DbCommand _command;
        private readonly Dictionary<string, Binding> _scope = new Dictionary<string, Binding>();
        private int _aliasCount;

        public SqlGenerator(DbCommand command)
        {
            _command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            DbQueryCommandTree query = tree as DbQueryCommandTree;
            if (query != null)
                return Translate(query.Query).Sql;

            DbInsertCommandTree insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                string alias = Bind(insert.Target);
                string sql = "INSERT INTO " + TableName(insert.Target) + " AS " + alias;
                sql += " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                      + ") VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value))) + ")";
                return sql + Returning(insert.Returning);
            }

            DbUpdateCommandTree update = tree as DbUpdateCommandTree;
            if (update != null && update.SetClauses.Count > 0)
            {
                string alias = Bind(update.Target);
                return "UPDATE " + TableName(update.Target) + " AS " + alias + " SET "
                    + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value)))
                    + " WHERE " + Expr(update.Predicate) + Returning(update.Returning);
            }
            // Only query trees, inserts and updates with at least one set clause get SQL; delete
            // and function trees throw, while Npgsql's generator writes SQL for deletes too.
            throw new NotSupportedException("The Npgsql stand-in writes no SQL for " + tree.GetType().Name);
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
                return "";
            return " RETURNING " + string.Join(", ", Flatten(returning, new string[0]).Select(i => i.Value + " AS " + Quote(string.Join("_", i.Key))));
        }

        public void AddParameter(string name, TypeUsage type, object value)
        {
            DbParameter parameter = _command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = DbTypeOf(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
            parameter.Value = value ?? DBNull.Value;
            _command.Parameters.Add(parameter);
        }

        #region relations

        private Relation Translate(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    EntitySetBase set = ((DbScanExpression)e).Target;
                    return new Relation
                    {
                        Sql = TableName(set),
                        IsTable = true,
                        Columns = set.ElementType.Members.Select(m => new Column { Path = new[] { m.Name }, Name = m.Name }).ToList()
                    };

                case DbExpressionKind.Filter:
                    {
                        DbFilterExpression filter = (DbFilterExpression)e;
                        Relation input = Translate(filter.Input.Expression);
                        string alias = Bind(filter.Input.VariableName, input);
                        string where = Expr(filter.Predicate);
                        _scope.Remove(filter.Input.VariableName);
                        return PassThrough(input, alias, " WHERE " + where);
                    }

                case DbExpressionKind.Limit:
                    {
                        DbLimitExpression limit = (DbLimitExpression)e;
                        Relation input = Translate(limit.Argument);
                        return PassThrough(input, NewAlias(), " LIMIT " + Expr(limit.Limit));
                    }

                case DbExpressionKind.Project:
                    {
                        DbProjectExpression project = (DbProjectExpression)e;
                        Relation input = Translate(project.Input.Expression);
                        string alias = Bind(project.Input.VariableName, input);
                        var items = Flatten(project.Projection, new string[0]);
                        _scope.Remove(project.Input.VariableName);
                        return Select(items, FromItem(input, alias));
                    }

                case DbExpressionKind.InnerJoin:
                    {
                        DbJoinExpression join = (DbJoinExpression)e;
                        Relation left = Translate(join.Left.Expression);
                        Relation right = Translate(join.Right.Expression);
                        string leftAlias = Bind(join.Left.VariableName, left);
                        string rightAlias = Bind(join.Right.VariableName, right);
                        string on = Expr(join.JoinCondition);
                        _scope.Remove(join.Left.VariableName);
                        _scope.Remove(join.Right.VariableName);
                        return Select(Nest(join.Left.VariableName, leftAlias, left).Concat(Nest(join.Right.VariableName, rightAlias, right)).ToList(),
                            FromItem(left, leftAlias) + " INNER JOIN " + FromItem(right, rightAlias) + " ON " + on);
                    }

                case DbExpressionKind.GroupBy:
                    {
                        DbGroupByExpression group = (DbGroupByExpression)e;
                        Relation input = Translate(group.Input.Expression);
                        string alias = Bind(group.Input.VariableName, input);
                        _scope[group.Input.GroupVariableName] = _scope[group.Input.VariableName];
                        List<string> keys = group.Keys.Select(Expr).ToList();
                        List<string> values = keys.Concat(group.Aggregates.Select(Aggregate)).ToList();
                        _scope.Remove(group.Input.VariableName);
                        _scope.Remove(group.Input.GroupVariableName);
                        var members = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
                        var items = values.Select((v, i) => new KeyValuePair<string[], string>(new[] { members[i].Name }, v)).ToList();
                        return Select(items, FromItem(input, alias) + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : ""));
                    }
            }
            // Only scan, filter, limit, project, inner join and group-by are handled; sort, skip,
            // outer joins, set operations and the other kinds throw, unlike Npgsql's generator,
            // which writes SQL for them.
            throw new NotSupportedException("The Npgsql stand-in writes no SQL for " + e.ExpressionKind);
        }

        private Relation PassThrough(Relation input, string alias, string tail)
        {
            return new Relation
            {
                Sql = "SELECT " + string.Join(", ", input.Columns.Select(c => alias + "." + Quote(c.Name))) + " FROM " + FromItem(input, alias) + tail,
                Columns = input.Columns
            };
        }

        private static IEnumerable<KeyValuePair<string[], string>> Nest(string variable, string alias, Relation relation)
        {
            return relation.Columns.Select(c => new KeyValuePair<string[], string>(new[] { variable }.Concat(c.Path).ToArray(), alias + "." + Quote(c.Name)));
        }

        private static Relation Select(List<KeyValuePair<string[], string>> items, string from)
        {
            var columns = new List<Column>();
            var select = new List<string>();
            foreach (var item in items)
            {
                string name = string.Join("_", item.Key);
                if (columns.Any(c => c.Name == name))
                    name = "c" + columns.Count;
                columns.Add(new Column { Path = item.Key, Name = name });
                select.Add(item.Value + " AS " + Quote(name));
            }
            return new Relation { Sql = "SELECT " + string.Join(", ", select) + " FROM " + from, Columns = columns };
        }

        private static string FromItem(Relation relation, string alias)
        {
            return (relation.IsTable ? relation.Sql : "(" + relation.Sql + ")") + " AS " + alias;
        }

        private string NewAlias()
        {
            return "t" + _aliasCount++;
        }

        private string Bind(string variable, Relation relation)
        {
            string alias = NewAlias();
            _scope[variable] = new Binding { Alias = alias, Columns = relation.Columns };
            return alias;
        }

        private string Bind(DbExpressionBinding target)
        {
            return Bind(target.VariableName, Translate(target.Expression));
        }

        private static string TableName(DbExpressionBinding target)
        {
            return TableName(((DbScanExpression)target.Expression).Target);
        }

        private static string TableName(EntitySetBase set)
        {
            MetadataProperty schema, table;
            string name = set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value != null ? (string)table.Value : set.Name;
            return set.MetadataProperties.TryGetValue("Schema", false, out schema) && schema.Value != null
                ? Quote((string)schema.Value) + "." + Quote(name) : Quote(name);
        }

        #endregion

        #region expressions

        /// <summary>
        /// The primitive values that make up e, each with its path below the given prefix.
        /// </summary>
        private List<KeyValuePair<string[], string>> Flatten(DbExpression e, string[] path)
        {
            if (e.ResultType.EdmType is PrimitiveType)
                return new List<KeyValuePair<string[], string>> { new KeyValuePair<string[], string>(path, Expr(e)) };

            DbNewInstanceExpression instance = e as DbNewInstanceExpression;
            if (instance != null)
            {
                var members = ((StructuralType)e.ResultType.EdmType).Members;
                var items = new List<KeyValuePair<string[], string>>();
                for (int i = 0; i < instance.Arguments.Count; i++)
                    items.AddRange(Flatten(instance.Arguments[i], path.Concat(new[] { members[i].Name }).ToArray()));
                return items;
            }
            throw new NotSupportedException("The Npgsql stand-in writes no SQL for a structured " + e.ExpressionKind);
        }

        private string[] Resolve(DbExpression e, out Binding binding)
        {
            var path = new List<string>();
            while (e.ExpressionKind == DbExpressionKind.Property)
            {
                DbPropertyExpression property = (DbPropertyExpression)e;
                path.Insert(0, property.Property.Name);
                e = property.Instance;
            }
            if (e.ExpressionKind != DbExpressionKind.VariableReference)
                throw new NotSupportedException("The Npgsql stand-in writes no SQL for a member of " + e.ExpressionKind);
            binding = _scope[((DbVariableReferenceExpression)e).VariableName];
            return path.ToArray();
        }

        private string Expr(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    Binding binding;
                    string[] path = Resolve(e, out binding);
                    return binding.Alias + "." + Quote(binding.Columns.Single(c => c.Path.SequenceEqual(path)).Name);

                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;

                case DbExpressionKind.Equals:
                    DbComparisonExpression comparison = (DbComparisonExpression)e;
                    return "(" + Expr(comparison.Left) + " = " + Expr(comparison.Right) + ")";
                case DbExpressionKind.And:
                    return "(" + Expr(((DbAndExpression)e).Left) + " AND " + Expr(((DbAndExpression)e).Right) + ")";
                case DbExpressionKind.Or:
                    return "(" + Expr(((DbOrExpression)e).Left) + " OR " + Expr(((DbOrExpression)e).Right) + ")";
                case DbExpressionKind.Not:
                    return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";
            }
            // Only member access, constants, nulls, parameters, equality, AND, OR and NOT are
            // written; other comparisons, arithmetic, LIKE and function calls throw, which
            // Npgsql's generator does translate.
            throw new NotSupportedException("The Npgsql stand-in writes no SQL for " + e.ExpressionKind);
        }

        private string Aggregate(DbAggregate aggregate)
        {
            DbFunctionAggregate function = (DbFunctionAggregate)aggregate;
            // Every aggregate becomes COUNT, whatever function it names, while Npgsql's generator
            // writes the named function, such as SUM or MAX.
            return "CAST(COUNT(" + string.Join(", ", function.Arguments.Select(Expr)) + ") AS " + StoreTypeName(aggregate.ResultType) + ")";
        }

        private string Constant(DbConstantExpression constant)
        {
            object value = constant.Value;
            if (value is bool)
                return (bool)value ? "TRUE" : "FALSE";
            if (value is int)
                return "CAST(" + Convert.ToString(value, CultureInfo.InvariantCulture) + " AS " + StoreTypeName(constant.ResultType) + ")";
            string name = "sv" + _command.Parameters.Count;
            AddParameter(name, constant.ResultType, value);
            return "@" + name;
        }

        #endregion

        #region types

        internal static string StoreTypeName(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte: return "int2";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.Binary: return "bytea";
                // Kinds not listed, Double and Single among them, map to text here, whereas
                // Npgsql's provider maps them to numeric store types such as float8 and float4.
                default: return "text";
            }
        }

        private static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte: return DbType.Int16;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.String;
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        #endregion
    }
}
