// Stand-in for the Entity Framework members that src/Models calls, since Mono's System.Data.Entity cannot load
// a model: ObjectContext reads and writes the table named by the entity set through the ADO.NET provider that
// the EntityClient connection string names, the columns being the properties marked EdmScalarPropertyAttribute.
// No change tracking: the ReportProperty methods do nothing. Each command opens and closes its own connection,
// so Dispose has nothing to release.
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace System.Data.Objects {
    public class ObjectContext : IDisposable {
        readonly DbProviderFactory factory;
        readonly string providerConnectionString;

        public ObjectContextOptions ContextOptions { get; } = new ObjectContextOptions();

        public ObjectContext(string connectionString, string defaultContainerName) {
            if (connectionString.StartsWith("name="))
                connectionString = ConfigurationManager.ConnectionStrings[connectionString.Substring(5)].ConnectionString;
            var entityConnectionString = new DbConnectionStringBuilder { ConnectionString = connectionString };
            factory = DbProviderFactories.GetFactory((string)entityConnectionString["provider"]);
            providerConnectionString = (string)entityConnectionString["provider connection string"];
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
            : this(connection.ConnectionString, defaultContainerName) { }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : new() {
            return new ObjectSet<TEntity>(Read<TEntity>(entitySetName));
        }

        // Nothing in the project calls SaveChanges, so the row is stored at once and there is no SaveChanges.
        public void AddObject(string entitySetName, object entity) {
            var columns = Columns(entity.GetType());
            using (var command = Command("insert into " + entitySetName + " (" + string.Join(", ", columns.Select(p => p.Name))
                + ") values (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")"))
            using (command.Connection) {
                foreach (var property in columns) {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + property.Name;
                    parameter.Value = property.GetValue(entity) ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        IEnumerable<TEntity> Read<TEntity>(string entitySetName) where TEntity : new() {
            var columns = Columns(typeof(TEntity));
            using (var reader = Command("select * from " + entitySetName).ExecuteReader(CommandBehavior.CloseConnection))
                while (reader.Read()) {
                    var entity = new TEntity();
                    foreach (var property in columns)
                        property.SetValue(entity, reader[property.Name] is DBNull ? null : reader[property.Name]);
                    yield return entity;
                }
        }

        DbCommand Command(string sql) {
            var connection = factory.CreateConnection();
            connection.ConnectionString = providerConnectionString;
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        public void Dispose() { }

        static List<Reflection.PropertyInfo> Columns(Type type) {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true)).ToList();
        }
    }

    public class ObjectContextOptions {
        public bool LazyLoadingEnabled { get; set; }
    }

    // Queryable over a reader that runs again each time the set is enumerated.
    public class ObjectSet<TEntity> : EnumerableQuery<TEntity> {
        internal ObjectSet(IEnumerable<TEntity> rows) : base(rows) { }
    }
}

namespace System.Data.EntityClient {
    public class EntityConnection {
        public EntityConnection(string connectionString) {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }
}

namespace System.Data.Objects.DataClasses {
    public abstract class StructuralObject {
        protected void ReportPropertyChanging(string property) { }

        protected void ReportPropertyChanged(string property) { }

        public static string SetValidValue(string value, bool isNullable) {
            if (value == null && !isNullable)
                throw new ConstraintException("This property cannot be set to a null value.");
            return value;
        }
    }

    public abstract class EntityObject : StructuralObject { }

    public class EdmEntityTypeAttribute : Attribute {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    public class EdmScalarPropertyAttribute : Attribute {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }
}
