/*
 * Exercises FormDefault's whole flow: the client lookup with each of its error messages, then the
 * install that creates an IIS pool and site and unpacks the product. Both tests share the Ambiente
 * setup of ini, database and window. The install test reads IIS back through ServerManager and the
 * binding XML to check what the form wrote. button1 has to be clicked forward until its text reads
 * Instalar before it installs.
 */
using Microsoft.Web.Administration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Publicacao.Tests
{
    public class FormDefaultTests
    {
        [Fact]
        public void Cliente_AvisaConexaoAusenteOuFalhaRecusaIdInvalidoEDesconhecidoERegistraOValido()
        {
            Ambiente.EscreverIni(Ambiente.IniUmaConexao);
            Ambiente.PrepararBanco(null);
            Ambiente.Janela(() => new FormDefault(), form =>
            {
                var rodape = Ambiente.Controle<Label>(form, "lblDescricaoFooter");
                var id = Ambiente.Controle<TextBox>(form, "txtVelvibexId");
                var buscar = Ambiente.Controle<Button>(form, "btnBuscarInfCli");
                Ambiente.Esperar(rodape, "Favor informar o Velvibex Id.");

                // The ini is rewritten while the window stays open, and each lookup below reacts
                // to the current file. An empty section gives the configure message.
                Ambiente.EscreverIni("[SMART]\n");
                Ambiente.Na(form, () => buscar.PerformClick());
                Ambiente.Esperar(rodape, "Necessário configurar as conexões no appConfig(MultiConexao)");

                // A connection to a missing database makes the lookup fail. The wait requires both
                // the failure prefix in the footer and the loading picture hidden again.
                Ambiente.EscreverIni(Ambiente.IniUmaConexao.Replace("Database=smart_teste", "Database=nao_existe"));
                Ambiente.Na(form, () => buscar.PerformClick());
                Assert.True(Ambiente.EsperarFundo(() => rodape.Text.StartsWith("Falha na execução: ") && !Ambiente.Controle<PictureBox>(form, "pictureLoading").Visible));
                // The working ini is restored before the id checks below.
                Ambiente.EscreverIni(Ambiente.IniUmaConexao);

                // Clearing the footer first makes the wait see the prompt written anew for the
                // short id, not text left over from an earlier step.
                Ambiente.Na(form, () => { id.Text = "VLX12345"; rodape.Text = ""; buscar.PerformClick(); });
                Ambiente.Esperar(rodape, "Favor informar o Velvibex Id.");

                // This id is well formed but unknown to the server.
                Ambiente.Na(form, () => { id.Text = "VLX000000000000"; buscar.PerformClick(); });
                Ambiente.Esperar(rodape, "Problemas ao consultar o VelvibexId informado.");

                // A known id fills the CNPJ, name and database fields and is registered both under
                // server key 1001 and in the local config.
                Ambiente.Na(form, () => { id.Text = "VLX123456789012"; buscar.PerformClick(); });
                Ambiente.Esperar(Ambiente.Controle<Label>(form, "lblStatus"), "Status: Dados carregados");
                Assert.Equal("12345678000190", Ambiente.Controle<TextBox>(form, "txtCnpj").Text);
                Assert.Equal("Clinica Exemplo Ltda", Ambiente.Controle<TextBox>(form, "txtNome").Text);
                Assert.Equal("smart_teste", Ambiente.Controle<TextBox>(form, "txtBanco").Text);
                Assert.Equal("VLX123456789012", Ambiente.Servidor.Vinculos["1001"]);
                Assert.Equal("VLX123456789012", Ambiente.Utilitario().BuscarVelvibexIdCfg());
            });
        }

        [Fact]
        public void Instalar_CriaPoolESiteEDescompactaOPacote()
        {
            Ambiente.EscreverIni(Ambiente.IniUmaConexao);
            Ambiente.PrepararBanco("VLX123456789012");
            // The target folder is deleted first, so the index.html check can pass only from files
            // this run extracted.
            string pasta = Path.Combine(Path.GetTempPath(), "publicacao-teste");
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Ambiente.Janela(() => new FormDefault(), form =>
            {
                var status = Ambiente.Controle<Label>(form, "lblStatus");
                var botao = Ambiente.Controle<Button>(form, "button1");
                Ambiente.Esperar(status, "Status: Dados carregados");
                // Three clicks move button1 to the install step, which is confirmed by its text
                // and by the configuration panel being visible.
                Ambiente.Na(form, () => { botao.PerformClick(); botao.PerformClick(); botao.PerformClick(); });
                Assert.Equal("Instalar", botao.Text);
                Assert.True(Ambiente.Controle<Panel>(form, "panel_tab_configuracoes").Visible);

                var progresso = Ambiente.Controle<ProgressBar>(form, "progressBarDownload");
                Ambiente.Na(form, () =>
                {
                    Ambiente.Controle<TextBox>(form, "txtPathProduto").Text = pasta;
                    // With chkPadrao unchecked, the pipeline, 32-bit, protocol and port choices
                    // below are the values the IIS checks later expect.
                    Ambiente.Controle<CheckBox>(form, "chkPadrao").Checked = false;
                    Ambiente.Controle<ComboBox>(form, "cbPipeline").SelectedItem = "Classic";
                    Ambiente.Controle<ComboBox>(form, "cb32Bits").SelectedItem = "Não";
                    Ambiente.Controle<ComboBox>(form, "cbProtocolo").SelectedItem = "http";
                    Ambiente.Controle<TextBox>(form, "txtPorta").Text = "8080";
                    botao.PerformClick();
                });
                // The run counts as finished once the download progress bar is hidden.
                Assert.True(Ambiente.EsperarFundo(() => !progresso.Visible));
                Assert.Equal("Status: Processo concluído.", status.Text);

                Assert.True(File.Exists(Path.Combine(pasta, "gerenciamentopixeon", "index.html")));
                // The downloaded zip must be removed after extraction.
                Assert.False(File.Exists(Constantes.PathProdutoZip));
                var iis = new ServerManager();
                ApplicationPool pool = iis.ApplicationPools.Single(p => p.Name == "gerenciamentopixeon");
                Assert.Equal(ManagedPipelineMode.Classic, pool.ManagedPipelineMode);
                Assert.False(pool.Enable32BitAppOnWin64);
                // No control above sets the runtime version, yet the pool must end up with v4.0.
                Assert.Equal("v4.0", pool.ManagedRuntimeVersion);
                Assert.Equal("gerenciamentopixeon", iis.Sites["gerenciamentopixeon"].Applications["/"].ApplicationPoolName);
                // The last binding element in the file named by ServerManager.Arquivo is taken as
                // the one the install just added.
                XElement binding = XDocument.Load(ServerManager.Arquivo).Descendants("binding").Last();
                Assert.Equal("http *:8080:localhost", binding.Attribute("protocol").Value + " " + binding.Attribute("bindingInformation").Value);

                // A second install with the same names must raise exactly two messages, pool first
                // and then site, and Mensagens is told to collect two.
                Assert.Equal(new[] { "Pool informado já existe, após completar o processo verificar as configurações.", "Site informado já existe, após completar o processo verificar as configurações." },
                    Ambiente.Mensagens(form, () => botao.PerformClick(), 2));
            });
        }
    }
}
