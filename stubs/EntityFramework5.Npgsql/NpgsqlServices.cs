// Stand-in for the legacy Entity Framework provider of Npgsql (assembly EntityFramework5.Npgsql),
// which no registry serves. Npgsql's own factory finds it by that assembly name and reads
// Npgsql.NpgsqlServices.Instance. It knows the store types of the SelraVel model and writes SQL for
// the command trees that the SelraVel data-access classes produce, nothing more. Npgsql itself is
// reached only through the ADO.NET base classes, since Npgsql keeps friend access for this
// assembly name.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Xml;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        private static readonly NpgsqlServices _instance = new NpgsqlServices();

        public static NpgsqlServices Instance
        {
            get { return _instance; }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = DbProviderFactories.GetFactory("Npgsql").CreateCommand();
            SqlGenerator generator = new SqlGenerator(command);
            command.CommandText = generator.Generate(commandTree);
            foreach (var parameter in commandTree.Parameters)
                generator.AddParameter(parameter.Key, parameter.Value, null);
            return CreateCommandDefinition(new BufferedCommand(command));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The connection is ignored and the token is always "15", while Npgsql's provider
            // takes the token from the server version of the connection.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            using (XmlReader reader = XmlReader.Create(typeof(NpgsqlServices).Assembly.GetManifestResourceStream("NpgsqlProviderManifest.xml")))
                return new NpgsqlProviderManifest(reader);
        }
    }

    internal class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public NpgsqlProviderManifest(XmlReader reader) : base(reader)
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            return WithFacets(edmType, storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveType storeType = StoreTypeNameToStorePrimitiveType[SqlGenerator.StoreTypeName(edmType)];
            return WithFacets(storeType, edmType);
        }

        private static TypeUsage WithFacets(PrimitiveType type, TypeUsage facets)
        {
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(type, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(type, false);
                case PrimitiveTypeKind.Decimal:
                    Facet precision, scale;
                    if (facets.Facets.TryGetValue("Precision", false, out precision) && precision.Value != null
                        && facets.Facets.TryGetValue("Scale", false, out scale) && scale.Value != null)
                        return TypeUsage.CreateDecimalTypeUsage(type, (byte)precision.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(type);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, whereas Npgsql's provider answers the store
            // schema definition and mapping requests with XML readers.
            throw new NotSupportedException(informationType);
        }
    }

    /// <summary>
    /// Npgsql allows one open reader per connection, while Entity Framework runs lazy loads and
    /// nested queries with a reader still open; this command reads each result fully and closes
    /// the store reader before handing the rows on.
    /// </summary>
    internal class BufferedCommand : DbCommand, ICloneable
    {
        private readonly DbCommand _inner;

        public BufferedCommand(DbCommand inner)
        {
            _inner = inner;
        }

        public object Clone()
        {
            return new BufferedCommand((DbCommand)((ICloneable)_inner).Clone());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DataTable table = new DataTable();
            using (DbDataReader reader = _inner.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            return table.CreateDataReader();
        }

        public override int ExecuteNonQuery() { return _inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return _inner.ExecuteScalar(); }
        public override void Cancel() { _inner.Cancel(); }
        public override void Prepare() { _inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return _inner.CreateParameter(); }
        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }
        public override string CommandText { get { return _inner.CommandText; } set { _inner.CommandText = value; } }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _inner.CommandType; } set { _inner.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return _inner.UpdatedRowSource; } set { _inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return _inner.Connection; } set { _inner.Connection = value; } }
        protected override DbTransaction DbTransaction { get { return _inner.Transaction; } set { _inner.Transaction = value; } }
        public override bool DesignTimeVisible { get { return _inner.DesignTimeVisible; } set { _inner.DesignTimeVisible = value; } }
    }
}
