// Stand-in for PxLibrary.Dados.Smart, the maker's connection to the SMART database, which cannot
// be had here. It hands every command on to PostgreSQL through Npgsql.
using Npgsql;
using System.Data;

namespace PxLibrary.Dados
{
    public class Smart
    {
        private readonly string connectionString;

        public Smart(string serverName, string database, string userId, string password)
        {
            connectionString = new NpgsqlConnectionStringBuilder
            {
                Host = serverName,
                Database = database,
                Username = userId,
                Password = password
            }.ConnectionString;
        }

        public int Execute(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query whose values are named @p0, @p1 and so on, in the order given.
        /// </summary>
        public DataTable Consultar(string sql, params object[] parametros)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < parametros.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, parametros[i]);
                }
                DataTable tabela = new DataTable();
                new NpgsqlDataAdapter(command).Fill(tabela);
                return tabela;
            }
        }
    }
}
