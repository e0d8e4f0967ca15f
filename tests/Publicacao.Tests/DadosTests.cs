/*
 * Tests three things: how connections are read from the INI, how the gr_pro_com configuration is
 * created and found, and how the cfg identifier is read and written. Each test first resets the
 * INI, the table or the seed data it uses.
 */
using Publicacao.Modelos;
using Publicacao.Servicos;
using System.Linq;
using Xunit;

namespace Publicacao.Tests
{
    public class DadosTests
    {
        [Fact]
        public void MultiConexoes_LeSufixosELogPassJuntaRepetidasEDeixaForaIncompletas()
        {
            // Suffix 2 is a second connection whose ELogPass2 must win over LogPass2; suffix 3
            // repeats the first connection's server, database and user; suffix 4 has only a
            // server.
            Ambiente.EscreverIni(Ambiente.IniUmaConexao +
                "ServerName2=127.0.0.1\nDatabase2=outro\nUserId2=u2\nLogPass2=simples\nELogPass2=c2VncmVkbw==\n" +
                "ServerName3=localhost\nDatabase3=smart_teste\nUserId3=smart\nLogPass3=smart\nDSN3=smart\n" +
                "ServerName4=localhost\n");

            var conexoes = Constantes.MultiConexoes;

            Assert.Equal(new[] { "smart_teste", "outro" }, conexoes.Select(c => c.database));
            Assert.Equal("smart", conexoes[0].logpass);
            Assert.Equal("segredo", conexoes[1].logpass);
            // No DBMS2 is given, so the test expects the second connection to carry the unsuffixed
            // DBMS.
            Assert.Equal("POSTGRESQL", conexoes[1].dbms);
        }

        [Fact]
        public void GrProCom_CriaTabelaEAchaAConfiguracaoDoAmbiente()
        {
            new ConexaoDBService(Ambiente.Conexao).getInstacia().Execute("drop table if exists gr_pro_com");
            var servico = new GrProComService(new ConexaoDBService(Ambiente.Conexao));

            servico.VerificarTabelaGrProCom();
            // The newly created table is empty, so no row matches and the service returns null.
            Assert.Null(servico.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente));

            Ambiente.PrepararBanco(null);
            GrProCom configuracao = servico.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);
            Assert.Equal("http://localhost:5091", configuracao.gr_pro_com_url);
            Assert.Equal("/crm/search", configuracao.gr_pro_com_url_search);
            Assert.Null(servico.ObterConfiguracaoPorProduto(Constantes.Smart, "PRODUCAO"));
            // A null ConexaoDBService makes execConsulta throw NullReferenceException, which
            // ObterConfiguracaoPorProduto catches, logs and turns into null.
            Assert.Null(new GrProComService(null).ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente));
        }

        [Fact]
        public void Cfg_LeCodigoEGravaOVelvibexId()
        {
            Ambiente.PrepararBanco(null);
            var util = Ambiente.Utilitario();

            Assert.Equal("", util.BuscarVelvibexIdCfg());
            Assert.Equal("1001", util.BuscarCltCode());
            Assert.True(util.AtualizarCfgVelvibexId("VLX123456789012"));
            Assert.Equal("VLX123456789012", util.BuscarVelvibexIdCfg());

            // A database that does not exist must make the update return false rather than throw.
            util.setMultiConexao(new MultiConexao { serverName = "localhost", database = "nao_existe", userid = "smart", logpass = "smart" });
            Assert.False(util.AtualizarCfgVelvibexId("VLX123456789012"));
        }
    }
}
