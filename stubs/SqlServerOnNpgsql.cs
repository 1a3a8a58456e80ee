// Stand-in for SQL Server, which NorthWindContext expects and which can't run here: Entity Framework's
// own SQL Server provider gives the provider manifest and writes the SQL, and that SQL runs on
// PostgreSQL through Npgsql, with T-SQL's [bracket] quoting turned into "double quotes".
namespace Stubs
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.Text.RegularExpressions;
    using Npgsql;

    public sealed class SqlServerOnNpgsql : DbProviderServices
    {
        public static readonly SqlServerOnNpgsql Instance = new SqlServerOnNpgsql();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new Definition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree));
        }

        private sealed class Definition : DbCommandDefinition
        {
            private readonly DbCommandDefinition sqlServer;

            public Definition(DbCommandDefinition sqlServer)
            {
                this.sqlServer = sqlServer;
            }

            public override DbCommand CreateCommand()
            {
                DbCommand source = sqlServer.CreateCommand();
                var command = new NpgsqlCommand(Regex.Replace(source.CommandText, @"\[([^\]]*)\]", "\"$1\""));
                foreach (DbParameter parameter in source.Parameters)
                    command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
                return command;
            }
        }
    }
}
