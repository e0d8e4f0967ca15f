/*
 * Creates the gr_pro_com table when it is missing, and reads the row picked by product name and
 * environment type into a GrProCom. Each call gets a new Smart from ConexaoDBService, so nothing
 * is kept between calls.
 */
using Publicacao.Modelos;
using System;
using System.Data;

namespace Publicacao.Servicos
{
    /// <summary>
    /// Reads the products' web-service configuration from the table gr_pro_com.
    /// </summary>
    public class GrProComService
    {
        private readonly ConexaoDBService conexaoDBService;

        public GrProComService(ConexaoDBService conexaoDBService)
        {
            this.conexaoDBService = conexaoDBService;
        }

        public void VerificarTabelaGrProCom()
        {
            // Because of "if not exists", this can run on every start; a table that already exists
            // keeps its own columns, even where they differ from this statement.
            conexaoDBService.getInstacia().Execute(
                "create table if not exists gr_pro_com (gr_pro_com_id serial primary key, gr_pro_com_nome varchar(50) not null, " +
                "gr_pro_com_tipo varchar(50) not null, gr_pro_com_client_id varchar(255), gr_pro_com_sub_key varchar(255), " +
                "gr_pro_com_scope varchar(255), gr_pro_com_secret varchar(255), gr_pro_com_url varchar(255), " +
                "gr_pro_com_url_auth varchar(255), gr_pro_com_url_sync varchar(255), gr_pro_com_url_release varchar(255), " +
                "gr_pro_com_url_status varchar(255), gr_pro_timer_minutos_alerta integer not null default 0, " +
                "gr_pro_com_url_callback varchar(255), gr_pro_com_url_search varchar(255))");
        }

        /// <summary>
        /// Returns null, and logs, when there is no such row or the query fails.
        /// </summary>
        public GrProCom ObterConfiguracaoPorProduto(string produto, string ambiente)
        {
            try
            {
                // Both values go as @p0 and @p1 parameters; when several rows match, only the
                // first one returned is used.
                DataRow dr = conexaoDBService.execConsulta("select * from gr_pro_com where gr_pro_com_nome = @p0 and gr_pro_com_tipo = @p1", produto, ambiente);
                return dr == null ? null : new GrProCom(dr);
            }
            catch (Exception ex)
            {
                // Any failure ends here, a null ConexaoDBService included, so the caller gets null
                // both for a missing row and for a failed query.
                new UtilitarioService().LogArquivo("Problemas ao consultar a configuração do produto " + produto + ": " + ex.Message);
                return null;
            }
        }
    }
}
