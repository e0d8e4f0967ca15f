using PxLibrary.Dados;
using Publicacao.Modelos;
using System.Data;

namespace Publicacao.Servicos
{
    /// <summary>
    /// Opens the SMART database described by one MultiConexao.
    /// </summary>
    public class ConexaoDBService
    {
        private readonly MultiConexao multiConexao;

        public ConexaoDBService(MultiConexao multiConexao)
        {
            this.multiConexao = multiConexao;
        }

        public Smart getInstacia()
        {
            return new Smart(multiConexao.serverName, multiConexao.database, multiConexao.userid, multiConexao.logpass);
        }

        /// <summary>
        /// Returns the first row of the result, or null when there is none. Values are passed as
        /// @p0, @p1 and so on.
        /// </summary>
        public DataRow execConsulta(string sql, params object[] parametros)
        {
            DataTable tabela = getInstacia().Consultar(sql, parametros);
            return tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
        }
    }
}
