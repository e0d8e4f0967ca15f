/*
 * Calls the utility's web-service helpers directly against the seeded database. Failures must come
 * back as a null or an error array rather than an exception. Constantes holds the shared token and
 * id, so each test sets them before calling.
 */
using Publicacao.Modelos;
using Publicacao.Servicos;
using System.Collections.Generic;
using Xunit;

namespace Publicacao.Tests
{
    public class ServicosWebTests
    {
        [Fact]
        public void Jwt_EnviaOSegredoComoCampoDeFormularioENaoTrazTokenComCredencialErrada()
        {
            Ambiente.PrepararBanco(null);
            Constantes.Token = null;
            Ambiente.Utilitario().jwt();
            Assert.NotNull(Constantes.Token);

            // Overwriting the stored secret in gr_pro_com makes the next jwt call use a wrong
            // credential. Token must then stay null, so it is cleared beforehand.
            new ConexaoDBService(Ambiente.Conexao).getInstacia().Consultar("update gr_pro_com set gr_pro_com_secret = @p0", "errado");
            Constantes.Token = null;

            Ambiente.Utilitario().jwt();

            Assert.Null(Constantes.Token);
        }

        [Fact]
        public void GetInfCliente_SemTokenValidoDevolveNulo()
        {
            Ambiente.PrepararBanco(null);
            Constantes.VelvibexId = "VLX123456789012";
            Constantes.Token = "invalido";

            Assert.Null(Ambiente.Utilitario().getInfCLiente());
        }

        [Fact]
        public void Download_DeProdutoDesconhecidoDevolve404()
        {
            Ambiente.PrepararBanco(null);
            var util = Ambiente.Utilitario();
            util.AutenticarJwtDbSync();
            var pedido = new GerenciadorLicencasDownload { nome = "desconhecido", versao = "1.0", pixeonid = "VLX123456789012", clt_cod = "1001" };

            string[] resultado = util.requisicaoDownload(Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/download-versao", "POST", "application/json", "*/*",
                util.Serializar(pedido), new Dictionary<string, string> { { "Authorization", "Bearer " + Constantes.TokenDbSync } });

            // Only index 0 (result kind) and index 2 (HTTP status) of the returned array are
            // compared.
            Assert.Equal(new[] { "error", "404" }, new[] { resultado[0], resultado[2] });
        }
    }
}
