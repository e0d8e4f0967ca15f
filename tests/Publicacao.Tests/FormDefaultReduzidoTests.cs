/*
 * Drives FormDefaultReduzido, and the window behaviour it shares with FormDefault, end to end
 * through the Ambiente helpers. Each test writes the ini, seeds the database, opens a window,
 * finds controls by name and waits for footer or status texts before asserting. The cases cover
 * one connection, where saving is refused until a lookup succeeds and the id then lands in both
 * the config and the server links. They also cover two connections, where the user must pick one
 * and each pick runs a query, and no connection at all. A theory checks dragging, minimizing and
 * closing on both form types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Publicacao.Tests
{
    public class FormDefaultReduzidoTests
    {
        [Fact]
        public void UmaConexao_RecusaGravarSemConsultaEGravaAposBuscar()
        {
            Ambiente.EscreverIni(Ambiente.IniUmaConexao);
            // PrepararBanco(null) leaves no id to load, which is why the footer first asks for one
            // and button1 has nothing to save yet.
            Ambiente.PrepararBanco(null);
            Ambiente.Janela(() => new FormDefaultReduzido(), form =>
            {
                var rodape = Ambiente.Controle<Label>(form, "lblDescricaoFooter");
                var status = Ambiente.Controle<Label>(form, "lblStatus");
                var gravar = Ambiente.Controle<Button>(form, "button1");
                Ambiente.Esperar(rodape, "Favor informar o Velvibex Id corretamente.");
                // Saving before any successful lookup must be refused, so the footer changes from
                // the prompt to the invalid-info message.
                Ambiente.Na(form, () => gravar.PerformClick());
                Ambiente.Esperar(rodape, "Informações do VelvibexId inválidas.");

                // button1 can save only after btnBuscarInfCli has filled the fields from a
                // looked-up id.
                Ambiente.Na(form, () =>
                {
                    Ambiente.Controle<TextBox>(form, "txtVelvibexId").Text = "VLX987654321098";
                    Ambiente.Controle<Button>(form, "btnBuscarInfCli").PerformClick();
                });
                Ambiente.Esperar(status, "Status: Dados consultados com sucesso.");
                Assert.Equal("Hospital Modelo SA", Ambiente.Controle<TextBox>(form, "txtNome").Text);

                Ambiente.Na(form, () => gravar.PerformClick());
                Ambiente.Esperar(status, "Status: Dados gravados com sucesso.");
                // A successful save is checked in two places: the local config read back through
                // BuscarVelvibexIdCfg, and the server link stored under key 1001.
                Assert.Equal("VLX987654321098", Ambiente.Utilitario().BuscarVelvibexIdCfg());
                Assert.Equal("VLX987654321098", Ambiente.Servidor.Vinculos["1001"]);
            });
        }

        [Fact]
        public void VariasConexoes_PedeEscolhaEConsultaAEscolhidaMesmoSemConta()
        {
            // Appending the numbered keys ServerName2, Database2, UserId2 and LogPass2 adds a
            // second connection. cbConexao then holds two items and the form asks for a choice
            // before it queries.
            Ambiente.EscreverIni(Ambiente.IniUmaConexao + "ServerName2=127.0.0.1\nDatabase2=smart_teste\nUserId2=smart\nLogPass2=smart\n");
            Ambiente.PrepararBanco("VLX123456789012");
            Ambiente.Janela(() => new FormDefaultReduzido(), form =>
            {
                var conexoes = Ambiente.Controle<ComboBox>(form, "cbConexao");
                Ambiente.Esperar(Ambiente.Controle<Label>(form, "lblDescricaoFooter"), "Selecione a conexão desejada.");
                Assert.Equal(2, conexoes.Items.Count);

                // Choosing index 1 starts the lookup by itself with the id seeded by
                // PrepararBanco, and no text is typed. txtServer then shows the second
                // connection's server.
                Ambiente.Na(form, () => conexoes.SelectedIndex = 1);
                Ambiente.Esperar(Ambiente.Controle<Label>(form, "lblStatus"), "Status: Dados consultados com sucesso.");
                Assert.Equal("127.0.0.1", Ambiente.Controle<TextBox>(form, "txtServer").Text);

                // The stored id is replaced with one the server does not know, so the lookup run
                // by the next selection must fail with the id now in the config.
                Ambiente.Utilitario().AtualizarCfgVelvibexId("VLX000000000000");
                Ambiente.Na(form, () => conexoes.SelectedIndex = 0);
                Ambiente.Esperar(Ambiente.Controle<Label>(form, "lblDescricaoFooter"), "Problemas ao consultar o VelvibexId informado.");
            });
        }

        [Fact]
        public void SemConexao_AvisaQueFaltaConfigurar()
        {
            // This ini has only the section header and no connection keys.
            Ambiente.EscreverIni("[SMART]\n");
            Ambiente.Janela(() => new FormDefaultReduzido(), form =>
                Ambiente.Esperar(Ambiente.Controle<Label>(form, "lblDescricaoFooter"), "Necessário configurar as conexões no appConfig(MultiConexao)"));
        }

        [Theory]
        [InlineData(typeof(FormDefault))]
        [InlineData(typeof(FormDefaultReduzido))]
        public void Janela_AbreComImagensArrastaMinimizaEFecha(Type tipo)
        {
            Ambiente.EscreverIni(Ambiente.IniUmaConexao);
            Ambiente.PrepararBanco(null);
            // Activator.CreateInstance needs each form type in the InlineData to have a public
            // parameterless constructor.
            Ambiente.Janela(() => (Form)Activator.CreateInstance(tipo), form =>
            {
                // Only the prefix is compared because the two forms word the prompt differently.
                // FormDefault ends with "Velvibex Id." and the reduced form ends with "Velvibex Id
                // corretamente.".
                Assert.True(Ambiente.EsperarFundo(() => Ambiente.Controle<Label>(form, "lblDescricaoFooter").Text.StartsWith("Favor informar o Velvibex Id")));
                Assert.NotNull(form.Icon);
                Assert.NotNull(Ambiente.Controle<PictureBox>(form, "pictureBox1").Image);
                Assert.NotNull(Ambiente.Controle<PictureBox>(form, "pictureLoading").Image);
                var cabecalho = Ambiente.Controle<Panel>(form, "panel_header");
                Point inicio = Point.Empty, fim = Point.Empty;
                Ambiente.Na(form, () =>
                {
                    inicio = form.Location;
                    // The button is pressed at (10,10) and moved to (40,30) in header coordinates.
                    // The window should move by that pointer delta, 30 right and 20 down, which
                    // the assert after this block checks.
                    Ambiente.Evento(cabecalho, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Ambiente.Evento(cabecalho, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 30, 0));
                    Ambiente.Evento(cabecalho, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0));
                    fim = form.Location;
                });
                Assert.Equal(new Point(inicio.X + 30, inicio.Y + 20), fim);

                // The window manager may not have taken the new window yet; a person would click again.
                for (int vez = 0; vez < 3 && form.WindowState != FormWindowState.Minimized; vez++)
                {
                    Ambiente.Na(form, () => Ambiente.Controle<Button>(form, "button3").PerformClick());
                    Ambiente.Esperar(() => form.WindowState == FormWindowState.Minimized, 5);
                }
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                // bt_fechar must dispose the form, not merely hide it.
                Ambiente.Na(form, () => Ambiente.Controle<Button>(form, "bt_fechar").PerformClick());
                Assert.True(Ambiente.Esperar(() => form.IsDisposed));
            });
        }
    }
}
