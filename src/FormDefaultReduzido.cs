/*
 * A borderless Windows Forms window that looks up a client record for an identifier, saves that
 * identifier to two stores, and can create an IIS application pool and site and fill its folder
 * with a downloaded package. The constructor starts ConsultarInformacoesCliente on a background
 * delegate. That method picks a connection from Constantes.MultiConexoes, asking through cbConexao
 * when there are several, and passes it to FluxoConexao, which reads the identifier and client
 * code and queries the client search. State moves between steps through the static Constantes
 * class: the validated flag, identifier, client code and zip path set in one method are read later
 * by SalvarInformacoesCliente, Publicar and Download2. Publicar builds the IIS objects from the
 * fields ValidarCampos fills, then downloads and extracts the package on a background delegate
 * that writes to the progress bar and status label.
 */
using Microsoft.Web.Administration;
using Newtonsoft.Json;
using Publicacao.Modelos;
using Publicacao.Servicos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Publicacao
{
    public class FormDefaultReduzido : System.Windows.Forms.Form
    {
        private Thread th = null;
        /// <summary>
        /// True only between a left-button MouseDown and MouseUp on panel_header; while it is true,
        /// MouseMove moves the whole form.
        /// </summary>
        private bool isDragging = false;
        /// <summary>
        /// Pointer position at MouseDown, in panel_header coordinates, used as the fixed anchor for
        /// every later move.
        /// </summary>
        private Point dragStartPosition;
        /// <summary>
        /// Menu panel currently drawn with the thick green underline; PainelPaint recognises it by
        /// its Tag being "Clicked".
        /// </summary>
        private Panel PanelSelecionado;
        /// <summary>
        /// Content panel currently shown; SelecionarTab hides it before showing the next one.
        /// </summary>
        private Panel TabPanelSelecionado;
        /// <summary>
        /// Name of the last panel passed to IdentificarPanelAtual, either a tab panel or a menu
        /// panel depending on which selection call ran last.
        /// </summary>
        private string itemSelecionado;
        /// <summary>
        /// Product name to list of version strings; filled by CarregarProdutosDropDown and read by
        /// cbProdutos_SelectedIndexChanged.
        /// </summary>
        private Dictionary<string, List<string>> versoesPorProduto;
        /// <summary>
        /// Set by ValidarCampos from cbPipeline and passed to CreateAppPool in Publicar, so
        /// ValidarCampos must run first.
        /// </summary>
        private ManagedPipelineMode pipeline;
        /// <summary>
        /// Set by ValidarCampos from cb32Bits ("Sim" gives true, "Não" gives false) and passed to
        /// CreateAppPool.
        /// </summary>
        private bool isEnable32bit;
        /// <summary>
        /// Connection used by FluxoConexao, SalvarInformacoesCliente and Publicar; a null database
        /// on it tells ConsultarInformacoesCliente that no connection has been picked yet.
        /// </summary>
        MultiConexao multiConexao = new MultiConexao();
        /// <summary>
        /// Replaced in the constructor by the list in Constantes.MultiConexoes; its count decides
        /// whether the connection combo is shown.
        /// </summary>
        List<MultiConexao> listaMultiConexao = new List<MultiConexao>();
        /// <summary>
        /// Index into listaMultiConexao chosen in cbConexao; -1 from the combo is mapped to 0.
        /// </summary>
        int registroSelecionado = 0;
        private System.Drawing.Color brd_WhiteColor = System.Drawing.Color.White;
        /// <summary>
        /// Green used for the header bottom edge, the footer top edge and the hover fill of
        /// buttons.
        /// </summary>
        private System.Drawing.Color brd_GreenColor = Color.FromArgb(160, 220, 204);
        private System.Drawing.Color brd_form = Color.FromArgb(212, 223, 225);
        /// <summary>
        /// Pen width for the header, form and footer borders; PainelPaint uses its own local width
        /// instead.
        /// </summary>
        private int borderWidth = 1;

        /// <summary>
        /// Filled by ValidarCampos with "http" or "https" and passed to CreateIISWebsite.
        /// </summary>
        private string protocolo = string.Empty;
        /// <summary>
        /// Filled by ValidarCampos with "v2.0", "v4.0", or an empty string for "Sem Código
        /// Gerenciado", and passed to CreateAppPool.
        /// </summary>
        private string framework = string.Empty;
        /// <summary>
        /// Client code read by FluxoConexao; SalvarInformacoesCliente writes the identifier against
        /// this value, so a lookup must have run first.
        /// </summary>
        private string clt_cod = string.Empty;
        public FormDefaultReduzido()
        {
            // Constantes is static, so this flag keeps its value across form instances; clearing
            // it keeps saving refused until FluxoConexao validates an identifier again.
            Constantes.VelvibexIdValidado = false;
            InitializeComponent();
            // The designer sets a 1402x936 client area and parks three tab panels at x=1148;
            // shrinking to 500x408 leaves only the header, panel_form and footer in view (footer
            // ends at y=311+86=397).
            this.Size = new System.Drawing.Size(500, 408);
            Constantes.PanelAtual = "panel_tab_cliente";
            // The menu is selected before the tab, so IdentificarPanelAtual runs last with
            // panel_tab_cliente and itemSelecionado ends as "panel_tab_cliente".
            SelecionarMenuTAb(this.panel_cliente);
            SelecionarTab(this.panel_tab_cliente);
            // Indices map to the designer item lists: protocol 1 is "https", pipeline 0 is
            // "Integrated", 32-bit 0 is "Sim", and .NET version 1 is "v4.0".
            this.cbProtocolo.SelectedIndex = 1;
            this.cbPipeline.SelectedIndex = 0;
            this.cb32Bits.SelectedIndex = 0;
            this.cbVersaoNet.SelectedIndex = 1;
            // Status, spinner and progress widgets stay hidden until a lookup or download shows
            // them.
            lblStatus.Visible = false;
            pictureLoading.Visible = false;
            progressBarDownload.Visible = false;
            lblProgress.Visible = false;
            listaMultiConexao = Constantes.MultiConexoes;
            // BeginInvoke runs ConsultarInformacoesCliente on a thread-pool thread, so the
            // constructor returns at once and noLoading is called when it ends. Turning off
            // CheckForIllegalCrossThreadCalls beforehand stops WinForms from throwing
            // InvalidOperationException when that thread sets control properties.
            var pr = new ProcessDelegate(this.ConsultarInformacoesCliente);
            CheckForIllegalCrossThreadCalls = false;
            pr.BeginInvoke(new AsyncCallback(noLoading), pr);

        }

        /// <summary>
        /// Builds a one-entry map and appends its keys to cbProdutos; the combo items are appended
        /// rather than replaced, so a second call would list each product twice.
        /// </summary>
        private void CarregarProdutosDropDown()
        {
            versoesPorProduto = new Dictionary<string, List<string>>();
            versoesPorProduto.Add("ApiCLient", new List<string> { "1.0" });
            cbProdutos.Items.AddRange(versoesPorProduto.Keys.ToArray());
        }

        /// <summary>
        /// Enables the search button once the identifier has 15 characters and the CNPJ has 14. The
        /// "CLI" step is added to Constantes.PassoValidacao only once; if it is already there, this
        /// handler does not enable the button again.
        /// </summary>
        private void txtVelvibexId_Leave(object sender, EventArgs e)
        {
            if (txtVelvibexId.Text.Length == 15 && txtCnpj.Text.Length == 14)
            {
                if (Constantes.PassoValidacao.Where(x => x.Equals("CLI")).Count() == 0)
                {
                    Constantes.PassoValidacao.Add("CLI");
                    btnBuscarInfCli.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txtVelvibexId_Leave, so leaving either field can satisfy it.
        /// </summary>
        private void txtCnpj_Leave(object sender, EventArgs e)
        {
            if (txtVelvibexId.Text.Length == 15 && txtCnpj.Text.Length == 14)
            {
                if (Constantes.PassoValidacao.Where(x => x.Equals("CLI")).Count() == 0)
                {
                    Constantes.PassoValidacao.Add("CLI");
                    btnBuscarInfCli.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The version list is rebuilt from versoesPorProduto for the chosen product. The selection
        /// and text are cleared first so a version from the previous product does not remain shown.
        /// </summary>
        private void cbProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects a selected item; when the index is -1, SelectedItem is null and the ToString
            // call throws.
            var produto = cbProdutos.SelectedItem.ToString();

            cbProdutoVersao.Items.Clear();
            cbProdutoVersao.SelectedItem = null;
            cbProdutoVersao.SelectedText = string.Empty;
            cbProdutoVersao.SelectedValue = null;
            cbProdutoVersao.Text = string.Empty;
            // Dictionary keys are unique, so the outer loop runs at most once; an unknown product
            // leaves the version list empty.
            foreach (var items in versoesPorProduto.Where(x => x.Key.Equals(produto)).Select(x => x.Value).ToArray())
            {
                foreach (var item in items)
                {
                    cbProdutoVersao.Items.Add(item);
                }

            }
        }

        /// <summary>
        /// Each tab or menu change hides the download progress and resets it to 0, so a stale
        /// percentage is not shown on another tab.
        /// </summary>
        public void IdentificarPanelAtual(Panel panel)
        {
            progressBarDownload.Visible = false;
            progressBarDownload.Value = 0;
            lblProgress.Visible = false;
            this.itemSelecionado = panel.Name;
        }
        public void loading()
        {
        }

        /// <summary>
        /// Called on the UI thread in Publicar just before the download delegate starts, so the bar
        /// is visible and at 0 when requisicaoDownload begins writing to it.
        /// </summary>
        public void loading2()
        {
            lblStatus.Text = "Status: realizando download.";
            progressBarDownload.Visible = true;
            progressBarDownload.Value = 0;
            lblProgress.Visible = true;
        }

        /// <summary>
        /// Completion callback for the lookup and save delegates; it runs on the worker thread.
        /// EndInvoke pairs with BeginInvoke, releases the call, and rethrows here any exception the
        /// delegate did not catch.
        /// </summary>
        public void noLoading(IAsyncResult result)
        {
            // Esse bloco sera executado ao finalizar a thread.
            if (result.IsCompleted)
            {

                (result.AsyncState as ProcessDelegate).EndInvoke(result);
            }
        }


        /// <summary>
        /// Completion callback for the download delegate; it hides the progress widgets before
        /// EndInvoke, so they disappear even when the delegate returned early.
        /// </summary>
        public void noLoading2(IAsyncResult result)
        {
            // Esse bloco sera executado ao finalizar a thread.
            if (result.IsCompleted)
            {
                this.progressBarDownload.Visible = false;
                this.lblProgress.Visible = false;
                (result.AsyncState as ProcessDelegate).EndInvoke(result);
            }
        }

        /// <summary>
        /// On the first call nothing is hidden because TabPanelSelecionado is still null. Every
        /// shown tab is moved to (3,56) at 854x389, whatever its designer position.
        /// </summary>
        private void SelecionarTab(Panel panel)
        {
            if (TabPanelSelecionado != null)
            {
                TabPanelSelecionado.Visible = false;
            }
            TabPanelSelecionado = panel;
            TabPanelSelecionado.Visible = true;
            TabPanelSelecionado.Location = new Point(3, 56);
            TabPanelSelecionado.Size = new Size(854, 389);
            IdentificarPanelAtual(panel);
        }
        /// <summary>
        /// Clearing the old Tag and invalidating both panels makes each repaint through
        /// PainelPaint, so the thick underline moves from the old menu panel to the new one.
        /// </summary>
        private void SelecionarMenuTAb(Panel panel)
        {

            if (PanelSelecionado != null)
            {
                PanelSelecionado.Tag = "";
                PanelSelecionado.Invalidate();
            }

            PanelSelecionado = panel;
            PanelSelecionado.Tag = "Clicked";
            PanelSelecionado.Invalidate();
            IdentificarPanelAtual(panel);
        }


        /// <summary>
        /// Draws only a bottom underline: 3 px green for the selected menu panel and 1 px white
        /// otherwise. For a 204x34 panel that is selected, the line runs from (0,31) to (204,31),
        /// so its 3 px stroke stays inside the panel.
        /// </summary>
        private void PainelPaint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            int borderWidth;
            Color drawColor;
            if (panel.Tag != null && panel.Tag.ToString() == "Clicked")
            {
                borderWidth = 3;
                drawColor = Color.FromArgb(55, 172, 137);
            }
            else
            {
                borderWidth = 1;
                drawColor = Color.White;
            }

            using (Pen borderPen = new Pen(drawColor, borderWidth))
            {
                e.Graphics.DrawLine(borderPen, 0, panel.Height - borderWidth, panel.Width, panel.Height - borderWidth);
            }
        }

        #region F U N C T I O N S
        /// <summary>
        /// OnMouseClick is protected, so it is found through reflection with NonPublic; invoking it
        /// raises the control's MouseClick handlers as a single left click at (0,0) without a real
        /// click.
        /// </summary>
        private void TriggerMouseClick(Control control)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            control.GetType().GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new[] { args });
        }

        #endregion
        #region E V E N T S
        private void bt_fechar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// button3 is the "-" header button; it minimizes the borderless window.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// DrawBorder takes the sides in the order left, top, right, bottom, so the header gets
        /// white sides and a green bottom edge.
        /// </summary>
        private void panel_header_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel_header.ClientRectangle, brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid,
                                            brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid,
                                            brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid,
                                            brd_GreenColor, borderWidth, ButtonBorderStyle.Solid);
        }

        private void panel_resumo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_form_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel_form.ClientRectangle, brd_form, borderWidth, ButtonBorderStyle.Solid,
                                            brd_form, borderWidth, ButtonBorderStyle.Solid,
                                            brd_form, borderWidth, ButtonBorderStyle.Solid,
                                            brd_form, borderWidth, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// With the same side order as the header, the footer gets a green top edge and white on
        /// the other three sides.
        /// </summary>
        private void panel_footer_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel_footer.ClientRectangle, brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid,
                                           brd_GreenColor, borderWidth, ButtonBorderStyle.Solid,
                                            brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid,
                                            brd_WhiteColor, borderWidth, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the left button starts a drag; other buttons leave isDragging unchanged.
        /// </summary>
        private void panel_header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                dragStartPosition = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// e is relative to panel_header, which moves with the form, so each move is measured from
        /// the same anchor. Example: anchor (10,10) and pointer at (15,12) move the form by (5,2),
        /// and the pointer is then back at (10,10) inside the panel.
        /// </summary>
        private void panel_header_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point diff = new Point(e.X - dragStartPosition.X, e.Y - dragStartPosition.Y);
                Location = new Point(Location.X + diff.X, Location.Y + diff.Y);

            }

        }

        private void panel_header_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        #region Cliente

        /// <summary>
        /// The label is cast to its parent panel so a click on the text selects the same menu panel
        /// as a click on the panel. The tab is selected first, so itemSelecionado ends as the menu
        /// panel's name.
        /// </summary>
        private void label_cliente_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_cliente);
            SelecionarMenuTAb((System.Windows.Forms.Panel)((System.Windows.Forms.Label)sender).Parent);
        }

        private void panel_cliente_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_cliente);
            SelecionarMenuTAb((System.Windows.Forms.Panel)sender);
        }

        private void panel_cliente_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        /// <summary>
        /// Runs on a thread-pool thread from the constructor or the search button. It picks the
        /// connection, then hands over to FluxoConexao; any exception goes to the status label and
        /// a message box with the stack trace.
        /// </summary>
        private void ConsultarInformacoesCliente()
        {
            try
            {
                lblDescricaoFooter.Text = "Consultando informações do cliente...";
                pictureLoading.Visible = true;
                lblStatus.Text = "Status ";
                lblStatus.Visible = true;

                // With several connections and none chosen yet, the combo is filled with each
                // entry's RecuperarConcatenado text and the method stops; the lookup continues
                // from cbConexao_SelectedIndexChanged. Once a connection with a database is set,
                // later calls skip this branch and reuse it.
                if (listaMultiConexao.Count > 1 && multiConexao.database == null)
                {
                    label1.Visible = true;
                    cbConexao.Visible = true;

                    cbConexao.DataSource = null;
                    var listNomeConexao = new List<string>();
                    foreach (var item in listaMultiConexao)
                    {
                        listNomeConexao.Add(item.RecuperarConcatenado());
                    }
                    cbConexao.DataSource = listNomeConexao;

                    lblDescricaoFooter.Text = "Selecione a conexão desejada.";
                    return;

                }
                else if (listaMultiConexao.Count == 1)
                {
                    // A single connection is used directly and the combo stays hidden.
                    label1.Visible = false;
                    cbConexao.Visible = false;
                    multiConexao = listaMultiConexao.FirstOrDefault();
                }

                // This empty-list check comes after the branches above, which both need at least
                // one entry.
                if (listaMultiConexao.Count == 0)
                {
                    lblDescricaoFooter.Text = "Necessário configurar as conexões no appConfig(MultiConexao)";

                    pictureLoading.Visible = false;
                    lblStatus.Text = "";
                    return;
                }

                // Reached with the single connection, or with the one already chosen from several.
                FluxoConexao(multiConexao);
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Falha na execução: " + ex.Message;
                MessageBox.Show("Falha na execução: " + ex.Message + " - " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Called from the background lookup and, synchronously on the UI thread, from
        /// cbConexao_SelectedIndexChanged. The database and utility services share the same
        /// connection. VerificarTabelaGrProCom runs before the product configuration is read, and
        /// every failure path clears the CNPJ and name, hides the spinner and returns.
        /// </summary>
        public void FluxoConexao(MultiConexao multiConexao)
        {
            var db = new ConexaoDBService(multiConexao);
            var gerenciador = new UtilitarioService();
            gerenciador.setMultiConexao(multiConexao);
            gerenciador.setPathIni(Constantes.PathIni);

            var grProComService = new GrProComService(db);
            grProComService.VerificarTabelaGrProCom();
            GrProCom cfgSmart = grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

            var velvibexIdCfg = gerenciador.BuscarVelvibexIdCfg();
            // An identifier stored in CFG is used only when it has exactly 15 characters.
            // Otherwise the text already typed is kept, but only if it also has 15 characters.
            if (velvibexIdCfg.Length > 0 && velvibexIdCfg.Length == 15)
            {
                txtVelvibexId.Text = gerenciador.BuscarVelvibexIdCfg();
            }
            else
            {
                if (txtVelvibexId.Text.Length != 15)
                {
                    txtCnpj.Text = string.Empty;
                    txtNome.Text = string.Empty;
                    Constantes.VelvibexIdValidado = false;
                    txtVelvibexId.Focus();
                    lblStatus.Text = "";
                    lblDescricaoFooter.Text = "Favor informar o Velvibex Id corretamente.";
                    pictureLoading.Visible = false;
                    return;
                }
            }


            // An empty or blank client code stops the lookup, because the save step writes the
            // identifier against this code.
            clt_cod = gerenciador.BuscarCltCode();
            if (clt_cod.Trim().Length == 0)
            {
                txtCnpj.Text = string.Empty;
                txtNome.Text = string.Empty;
                txtVelvibexId.Focus();
                lblStatus.Text = "";
                lblDescricaoFooter.Text = "Clt_cod não localizado na tabela CFG.";
                pictureLoading.Visible = false;
                return;
            }

            // Past the check above the text is 15 characters untrimmed, so these trimmed checks
            // catch padding. For example, 15 characters with 2 spaces trims to 13 and gets the "15
            // caracteres" message.
            if (txtVelvibexId.Text.Trim().Length == 0)
            {

                txtCnpj.Text = string.Empty;
                txtNome.Text = string.Empty;
                Constantes.VelvibexIdValidado = false;
                txtVelvibexId.Focus();
                lblStatus.Text = "";
                lblDescricaoFooter.Text = "Favor informar o Velvibex Id corretamente.";
                pictureLoading.Visible = false;
                return;
            }

            if (txtVelvibexId.Text.Trim().Length < 15)
            {
                txtCnpj.Text = string.Empty;
                txtNome.Text = string.Empty;
                Constantes.VelvibexIdValidado = false;
                txtVelvibexId.Focus();
                lblStatus.Text = "";
                lblDescricaoFooter.Text = "Favor informar o Velvibex Id válido (Deve ter 15 caracteres).";
                pictureLoading.Visible = false;
                return;
            }

            // The identifier is copied to Constantes only after all checks pass.
            // SalvarInformacoesCliente saves this copy, not whatever the text box holds later.
            Constantes.VelvibexId = txtVelvibexId.Text;
            // The two configuration fields are joined with no separator, so one of them must carry
            // the path slash.
            Constantes.UrlCrmStatus = cfgSmart.gr_pro_com_url + cfgSmart.gr_pro_com_url_search;
            gerenciador.jwt();
            CrmSearchResponse clientResponse = gerenciador.getInfCLiente();
            // A null response, null hits at either level, or zero hits all take the failure
            // branch; on success only the first hit fills CNPJ and name.
            if (clientResponse?.hits?.hits?.Count > 0)
            {
                txtCnpj.Text = clientResponse.hits.hits.FirstOrDefault()._source.cnpj;
                txtNome.Text = clientResponse.hits.hits.FirstOrDefault()._source.name;
                txtServer.Text = gerenciador.getServerName();
                txtBanco.Text = gerenciador.getBanco();
                lblDescricaoFooter.Text = "";
                lblStatus.Text = "Status: Dados consultados com sucesso.";
                pictureLoading.Visible = false;
                Constantes.VelvibexIdValidado = true;
            }
            else
            {
                txtCnpj.Text = string.Empty;
                txtNome.Text = string.Empty;
                lblDescricaoFooter.Text = "Problemas ao consultar o VelvibexId informado.";
                pictureLoading.Visible = false;
                Constantes.VelvibexIdValidado = false;
            }
        }


        /// <summary>
        /// Invoked through a delegate on a worker thread; it contains no await, so it runs straight
        /// through there. It writes only after a successful lookup, and the two stores are updated
        /// in order. If the first update fails the second is not attempted; if the second fails,
        /// the first stays written.
        /// </summary>
        private async void SalvarInformacoesCliente()
        {
            lblDescricaoFooter.Text = "Gravando informações do cliente...";
            pictureLoading.Visible = true;
            lblStatus.Text = "Status ";
            lblStatus.Visible = true;
            UtilitarioService gerenciador = new UtilitarioService();
            gerenciador.setMultiConexao(multiConexao);
            gerenciador.setPathIni(Constantes.PathIni);
            if (Constantes.VelvibexIdValidado)
            {
                if (!gerenciador.AtualizarVelvibexId(clt_cod, Constantes.VelvibexId))
                {
                    txtVelvibexId.Focus();
                    lblDescricaoFooter.Text = "Problemas ao atualizar o VelvibexId na base de dados da Velvibex.";

                    pictureLoading.Visible = false;
                    return;
                }

                if (!gerenciador.AtualizarCfgVelvibexId(Constantes.VelvibexId))
                {
                    txtVelvibexId.Focus();
                    lblDescricaoFooter.Text = "Problemas ao atualizar o VelvibexId na base de dados do Smart.";
                    pictureLoading.Visible = false;
                    return;
                }

                pictureLoading.Visible = false;
                lblDescricaoFooter.Text = "";
                lblStatus.Visible = true;
                lblStatus.Text = "Status: Dados gravados com sucesso.";
            }
            else
            {
                lblDescricaoFooter.Text = "Informações do VelvibexId inválidas.";
                pictureLoading.Visible = false;
            }
        }


        #endregion

        #region Modulos

        /// <summary>
        /// Same pattern as the client tab handlers: the label's parent panel becomes the selected
        /// menu item and panel_tab_modulos is shown.
        /// </summary>
        private void label_modulos_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_modulos);
            SelecionarMenuTAb((System.Windows.Forms.Panel)((System.Windows.Forms.Label)sender).Parent);
        }

        private void panel_modulo_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_modulos);
            SelecionarMenuTAb((System.Windows.Forms.Panel)sender);
        }

        private void panel_modulo_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        #endregion

        #region localizacao         

        /// <summary>
        /// Same pattern for the location tab.
        /// </summary>
        private void label_localizacao_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_localizacao);
            SelecionarMenuTAb((System.Windows.Forms.Panel)((System.Windows.Forms.Label)sender).Parent);
        }

        private void panel_localizacao_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_localizacao);
            SelecionarMenuTAb((System.Windows.Forms.Panel)sender);
        }


        private void panel_localizacao_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }
        #endregion

        #region configurações

        /// <summary>
        /// Same pattern for the settings tab.
        /// </summary>
        private void label_configuracoes_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_configuracoes);
            SelecionarMenuTAb((System.Windows.Forms.Panel)((System.Windows.Forms.Label)sender).Parent);

        }

        private void panel_configuracoes_Click(object sender, EventArgs e)
        {
            SelecionarTab(this.panel_tab_configuracoes);
            SelecionarMenuTAb((System.Windows.Forms.Panel)sender);

        }


        private void panel_configuracoes_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }


        /// <summary>
        /// Hover styling shared by several buttons: green fill and a 2 px green border; MouseLeave
        /// restores a white fill and a 1 px ControlDark border.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = brd_GreenColor;
            button.FlatAppearance.BorderColor = brd_GreenColor;

            button.FlatAppearance.BorderSize = 2;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Color.White;
            button.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            button.FlatAppearance.BorderSize = 1;
        }

        private void button2_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = brd_GreenColor;
            button.FlatAppearance.BorderColor = brd_GreenColor;

            button.FlatAppearance.BorderSize = 2;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Color.White;
            button.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            button.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Unlike button1 and button2, the header buttons change only fill and border size, so
        /// their designer border colour, white, is kept.
        /// </summary>
        private void button3_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = brd_GreenColor;

            button.FlatAppearance.BorderSize = 2;
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Color.White;
            button.FlatAppearance.BorderSize = 1;
        }

        private void bt_fechar_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = brd_GreenColor;

            button.FlatAppearance.BorderSize = 2;
        }

        private void bt_fechar_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Color.White;
            button.FlatAppearance.BorderSize = 1;
        }

        private void btnBuscarInfCli_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = brd_GreenColor;
            button.FlatAppearance.BorderColor = brd_GreenColor;

            button.FlatAppearance.BorderSize = 2;
        }

        private void btnBuscarInfCli_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = Color.White;
            button.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            button.FlatAppearance.BorderSize = 1;
        }


        /// <summary>
        /// Copies the four settings combos into the fields Publicar reads. Each selected item is
        /// matched exactly; "Sem Código Gerenciado" gives an empty framework string, and a text
        /// matching no item leaves the field at its earlier value. An empty selected text stops
        /// with a status message and false; a null SelectedItem would throw before any check.
        /// </summary>
        private bool ValidarCampos()
        {

            if (cbVersaoNet.SelectedItem.ToString().Equals("v2.0"))
            {
                framework = cbVersaoNet.SelectedItem.ToString();
            }
            if (cbVersaoNet.SelectedItem.ToString().Equals("v4.0"))
            {
                framework = cbVersaoNet.SelectedItem.ToString();
            }
            if (cbVersaoNet.SelectedItem.ToString().Equals("Sem Código Gerenciado"))
            {
                framework = "";
            }


            if (cbVersaoNet.SelectedItem.ToString().Length == 0)
            {
                lblStatus.Text = "Necessário selecionar a versão do framework.";
                return false;
            }
            if (cbProtocolo.SelectedItem.ToString().Equals("http"))
            {
                protocolo = cbProtocolo.SelectedItem.ToString();
            }
            if (cbProtocolo.SelectedItem.ToString().Equals("https"))
            {
                protocolo = cbProtocolo.SelectedItem.ToString();
            }

            if (cbProtocolo.SelectedItem.ToString().Length == 0)
            {
                lblStatus.Text = "Necessário selecionar um protocolo.";
                return false;
            }
            if (cbPipeline.SelectedItem.ToString().Equals("Integrated"))
            {
                pipeline = ManagedPipelineMode.Integrated;
            }
            if (cbPipeline.SelectedItem.ToString().Equals("Classic"))
            {
                pipeline = ManagedPipelineMode.Classic;
            }
            if (cbPipeline.SelectedItem.ToString().Length == 0)
            {
                lblStatus.Text = "Necessário selecionar um pipeline.";
                return false;
            }
            if (cb32Bits.SelectedItem.ToString().Equals("Sim"))
            {
                isEnable32bit = true;
            }
            if (cb32Bits.SelectedItem.ToString().Equals("Não"))
            {
                isEnable32bit = false;
            }
            if (cb32Bits.SelectedItem.ToString().Length == 0)
            {
                lblStatus.Text = "Necessário selecionar a compatibilidade com 32 bits.";
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Acts as a wizard "next" driven by Constantes.PanelAtual, which starts as
        /// "panel_tab_cliente": client, then modules, then location, then settings. Only the
        /// content tab changes here; the menu underline does not. From the settings tab on, each
        /// click validates and publishes again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (Constantes.PanelAtual.Equals("panel_tab_cliente") || Constantes.PanelAtual.Equals("panel_cliente"))
            {
                // Sets the singular "panel_tab_modulo", which the next check also accepts, along
                // with "panel_tab_modulos" and "panel_modulo".
                Constantes.PanelAtual = "panel_tab_modulo";
                SelecionarTab(this.panel_tab_modulos);
                return;
            }

            if (Constantes.PanelAtual.Equals("panel_tab_modulos") || Constantes.PanelAtual.Equals("panel_tab_modulo") || Constantes.PanelAtual.Equals("panel_modulo"))
            {
                Constantes.PanelAtual = "panel_tab_localizacao";
                SelecionarTab(this.panel_tab_localizacao);
                return;
            }
            if (Constantes.PanelAtual.Equals("panel_tab_localizacao") || Constantes.PanelAtual.Equals("panel_localizacao"))
            {
                Constantes.PanelAtual = "panel_tab_configuracoes";
                SelecionarTab(this.panel_tab_configuracoes);
                return;
            }

            if (!ValidarCampos())
            {
                return;
            }
            Publicar();
        }

        /// <summary>
        /// Authenticates and reads the client code, makes sure the pool and site folder exist, and
        /// creates the site only when it is not already there. The download and extraction run only
        /// for a newly created site; an existing pool is reused after a warning.
        /// </summary>
        public void Publicar()
        {
            try
            {

                UtilitarioService gerenciador = new UtilitarioService();
                Constantes.VelvibexId = txtVelvibexId.Text;
                gerenciador.setMultiConexao(multiConexao);
                gerenciador.setPathIni(Constantes.PathIni);
                gerenciador.AutenticarJwtDbSync();
                var cltCodigo = gerenciador.BuscarCltCode();
                string pool = this.txtPool.Text;
                bool existePool = false;
                // Pool names are compared case-insensitively through ToUpper, so "Loja" matches an
                // existing "LOJA".
                using (ServerManager serverManager = new ServerManager())
                {
                    foreach (ApplicationPool applicationPool in serverManager.ApplicationPools)
                    {
                        if (applicationPool.Name.ToUpper().Equals(pool.ToUpper()))
                        {
                            existePool = true;
                            MessageBox.Show("Pool informado já existe, após completar o processo verificar as configurações.");
                            break;
                        }
                    }
                }
                if (!existePool)
                {
                    gerenciador.CreateAppPool(pool, this.isEnable32bit, this.pipeline, this.framework);
                }

                string nome = this.txtSite.Text;
                string host = this.txtHostSite.Text;


                // The site folder is the chosen base folder plus the site name; for example,
                // D:\apps and loja give D:\apps\loja. It is created if missing, even when the site
                // turns out to exist already.
                string path = this.txtPathProduto.Text + Path.DirectorySeparatorChar + nome;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                bool existeSite = false;
                // With chkPadrao checked, the name is looked up as an application path under
                // "Default Web Site" (for example "/loja"), compared case-sensitively. Otherwise
                // it is compared case-insensitively against top-level site names.
                if (chkPadrao.Checked)
                {
                    using (ServerManager serverManager = new ServerManager())
                    {
                        foreach (Microsoft.Web.Administration.Application application in serverManager.Sites["Default Web Site"].Applications)
                        {
                            if (application.Path.Equals("/" + nome))
                            {
                                existeSite = true;
                                MessageBox.Show("Site informado já existe, após completar o processo verificar as configurações.");
                                break;
                            }
                        }
                    }
                }
                else
                {
                    using (ServerManager serverManager = new ServerManager())
                    {
                        foreach (Site site in serverManager.Sites)
                        {
                            if (site.Name.ToUpper().Equals(nome.ToUpper()))
                            {
                                existeSite = true;
                                MessageBox.Show("Site informado já existe, após completar o processo verificar as configurações.");
                                break;
                            }
                        }
                    }
                }
                if (!existeSite)
                {
                    // chkPadrao decides whether CreateIISWebsite adds an application under the
                    // default site or a separate site; the port is passed as typed text.
                    gerenciador.CreateIISWebsite(chkPadrao.Checked, nome, host, path, pool, protocolo, txtPorta.Text);

                    // Constantes.CltCod is set before the delegate starts because the delegate
                    // reads it from there. loading2 shows the progress bar on the UI thread first.
                    Constantes.CltCod = cltCodigo;
                    loading2();
                    // This delegate runs on a thread-pool thread through BeginInvoke. The zip is
                    // unpacked into the site folder only after Download2 succeeds, and the zip file
                    // is deleted once extraction succeeds. ExtractToDirectory throws if a file it
                    // would write already exists in the target folder; that error is reported in
                    // the status label.
                    var pr = new ProcessDelegate(delegate
                    {
                        if (!Download2(Constantes.VelvibexId, Constantes.CltCod)) return;
                        try
                        {
                            ZipFile.ExtractToDirectory(Constantes.PathProdutoZip, path);
                            File.Delete(Constantes.PathProdutoZip);

                            lblStatus.Text = "Status: Processo concluído.";
                        }
                        catch (Exception ex)
                        {
                            lblStatus.Text = "Status: Ocorreu alguma falha no processo de descompactar o arquivo. " + ex.Message;
                        }
                    });

                    CheckForIllegalCrossThreadCalls = false;
                    // noLoading2 hides the progress widgets once the delegate ends, whether or not
                    // the download succeeded.
                    pr.BeginInvoke(new AsyncCallback(noLoading2), pr);
                }
            }
            catch (Exception ex)
            {
                // With no product selected, the ?. operator gives null, which concatenates as an
                // empty string, so the message still shows.
                MessageBox.Show("Ocorreram problemas ao tentar publicar o produto " + cbProdutos.SelectedItem?.ToString() + ": " + ex.Message);
            }
        }
        /// <summary>
        /// Cancelling the dialog leaves both the text box and Constantes.PathProduto unchanged; OK
        /// updates both.
        /// </summary>
        private void btnPathProdutoSel_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.ShowNewFolderButton = true;
            // Show the FolderBrowserDialog.  
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtPathProduto.Text = folderBrowserDialog.SelectedPath;
                Constantes.PathProduto = txtPathProduto.Text;
            }
        }
        /// <summary>
        /// Asks the licensing API for the product package for this identifier and client code, and
        /// saves it to disk. Success or failure is shown in the status label and returned.
        /// </summary>
        public bool Download2(string pixeonid, string clt_cod)
        {
            var grProComService = new GrProComService(null);
            grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

            // The request body carries the product name and version from Constantes, not the
            // cbProdutos selections, plus the identifier and client code passed in.
            var url = Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/download-versao";
            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                {"Authorization", "Bearer " + Constantes.TokenDbSync }
            };
            GerenciadorLicencasDownload gerenciadorLicencasDownload = new GerenciadorLicencasDownload()
            {
                nome = Constantes.ProdutoNome,
                pixeonid = pixeonid,
                clt_cod = clt_cod,
                versao = Constantes.ProdutoVersao
            };


            // Serializar drops null and default-valued members from the body. Only element 0 of
            // the result, "ok" or "error", decides success here; the error text in element 1 is
            // not shown.
            var retornoDownload = requisicaoDownload(url, "POST", "application/json", "*/*", Serializar(gerenciadorLicencasDownload), headers);
            if (retornoDownload[0].ToUpper().Equals("OK"))
            {
                lblStatus.Text = "Status: Processo concluído.";
                return true;
            }
            else
            {
                lblStatus.Text = "Status: Ocorreu alguma falha no processo.";
                return false;
            }
        }

        /// <summary>
        /// Posts the body, streams the response into a zip file under the application folder, and
        /// updates the progress widgets from the calling thread. It returns three strings: "ok" or
        /// "error", the error body or message, and the HTTP status code as text ("500" when there
        /// is no response). The caught failures are reported through this array rather than thrown.
        /// </summary>
        public string[] requisicaoDownload(string url, string method, string contentType, string accept, string parametros, Dictionary<string, string> headers)
        {
            string[] retorno = new string[3];
            retorno[0] = "";
            retorno[1] = "";
            retorno[2] = "";

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Accept = accept;
                request.ContentType = contentType;
                // GZip responses are decompressed as they are read, so the byte counts used for
                // progress are decompressed bytes. ContentLength, however, still reports what the
                // server sent, or -1 when it sent no length; the percentage is kept within 0 to 100.
                request.AutomaticDecompression = DecompressionMethods.GZip;
                foreach (var header in headers)
                {
                    request.Headers.Add(header.Key, header.Value);
                }

                // An empty or null body sends no request stream; otherwise ContentLength is set to
                // the UTF-8 byte count before writing.
                if (!string.IsNullOrEmpty(parametros))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(parametros);
                    request.ContentLength = bytes.Length;
                    using (Stream writer = request.GetRequestStream())
                    {
                        writer.Write(bytes, 0, bytes.Length);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // ContentLength is -1 when the server gives no length, which feeds the clamp
                    // in the percentage below.
                    long length = response.ContentLength;
                    const int bufferSize = 4096; // 4KB buffer
                    byte[] buffer = new byte[bufferSize];
                    int bytesRead = 0;
                    long totalBytesRead = 0;


                    // Read the file in chunks and write to the file
                    string caminhoDownload = Path.Combine(AppContext.BaseDirectory, "down");
                    if (!Directory.Exists(caminhoDownload))
                    {
                        Directory.CreateDirectory(caminhoDownload);
                    }

                    // File.Create overwrites any earlier download of the same name. The path goes
                    // into Constantes.PathProdutoZip, which Publicar's delegate extracts and
                    // deletes.
                    Constantes.PathProdutoZip = caminhoDownload + Path.DirectorySeparatorChar + Constantes.ProdutoNomeZip;
                    using (FileStream writer = File.Create(Constantes.PathProdutoZip))
                    {
                        using (Stream reader = response.GetResponseStream())
                        {
                            while ((bytesRead = reader.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                writer.Write(buffer, 0, bytesRead);
                                totalBytesRead += bytesRead;
                                // Update the progress bar value
                                var pct = Math.Max(0, Math.Min(100, (double)totalBytesRead / length * 100));
                                this.progressBarDownload.Value = (int)pct;
                                // Sizes use integer division to whole MB; for example, 1,572,864
                                // bytes shows as 1 MB, and an unknown length of -1 shows as 0 MB.
                                // With 10 MB read of 40 MB the bar is at 25; with length -1 the
                                // ratio is negative and clamps to 0.
                                this.lblProgress.Text = (totalBytesRead / (1024 * 1024)) + $" MB de {length / (1024 * 1024)} MB" + " baixados. | " + pct.ToString("F0") + "% de 100%";
                            }
                        }
                    }
                    retorno[0] = "ok";
                    retorno[1] = "";
                    retorno[2] = ((int)response.StatusCode).ToString();
                }
                return retorno;
            }
            catch (WebException ex)
            {
                // A WebException with no response, such as a failed connection, has a null
                // Response and is reported with its message and "500". With a response, for
                // example a 404, its body text and real status code are returned.
                using (WebResponse response = ex.Response)
                {
                    if (response != null)
                    {
                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            retorno[0] = "error";
                            retorno[1] = reader.ReadToEnd();
                            retorno[2] = httpResponse == null ? "500" : ((int)httpResponse.StatusCode).ToString();
                            return retorno;
                        }
                    }
                    else
                    {
                        retorno[0] = "error";
                        retorno[1] = ex.Message;
                        retorno[2] = "500";
                        return retorno;
                    }
                }
            }
            catch (Exception e)
            {
                retorno[0] = "error";
                retorno[1] = e.Message;
                retorno[2] = "500";
                return retorno;
            }
        }

        /// <summary>
        /// A string argument is serialized as a JSON string literal, quoted and escaped, not passed
        /// through as raw JSON.
        /// </summary>
        public string Serializar(string conteudo)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                TypeNameHandling = TypeNameHandling.None
            };

            return JsonConvert.SerializeObject(conteudo, Formatting.Indented, settings);
        }

        /// <summary>
        /// Null members and members equal to their type's default (0, false, null) are omitted, and
        /// the output is indented. For example, a null versao does not appear in the body at all.
        /// </summary>
        public string Serializar(object conteudo)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                TypeNameHandling = TypeNameHandling.None
            };

            return JsonConvert.SerializeObject(conteudo, Formatting.Indented, settings);
        }

        /// <summary>
        /// The catch covers only starting the delegate; errors inside the lookup are handled by
        /// ConsultarInformacoesCliente's own catch on the worker thread.
        /// </summary>
        private void btnBuscarInfCli_Click(object sender, EventArgs e)
        {
            try
            {
                var pr = new ProcessDelegate(this.ConsultarInformacoesCliente);
                CheckForIllegalCrossThreadCalls = false;
                pr.BeginInvoke(new AsyncCallback(noLoading), pr);
            }
            catch (Exception ex)
            {
                lblDescricaoFooter.Text = "Erro ao buscar informações: " + ex.Message;
            }
        }

        /// <summary>
        /// Wired to the "Gravar" button. It runs the save on a worker thread through the same
        /// delegate pattern as the lookup, with noLoading as the completion callback.
        /// </summary>
        private async void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                var pr = new ProcessDelegate(this.SalvarInformacoesCliente);
                CheckForIllegalCrossThreadCalls = false;
                pr.BeginInvoke(new AsyncCallback(noLoading), pr);
            }
            catch (Exception ex)
            {
                lblDescricaoFooter.Text = "Erro ao buscar informações: " + ex.Message;
            }

        }

        /// <summary>
        /// Choosing a connection clears the client fields and reruns FluxoConexao on the UI thread
        /// with listaMultiConexao at the chosen index. For example, picking the second of three
        /// entries uses index 1, and -1 falls back to entry 0. Because multiConexao.database is
        /// then set, a later search skips the combo branch.
        /// </summary>
        private void cbConexao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbConexao.SelectedIndex == -1)
                {
                    registroSelecionado = 0;
                }
                else
                {
                    registroSelecionado = cbConexao.SelectedIndex;
                }


            }
            catch (Exception)
            {
            }

            txtCnpj.Text = string.Empty;
            txtNome.Text = string.Empty;
            txtVelvibexId.Text = string.Empty;
            txtServer.Text = string.Empty;
            txtBanco.Text = string.Empty;

            lblDescricaoFooter.Text = "Consultando informações do cliente...";
            lblStatus.Text = "Status ";
            pictureLoading.Visible = true;


            multiConexao = listaMultiConexao[registroSelecionado];
            FluxoConexao(multiConexao);
        }
        #endregion

        /// <summary>
        /// Parameterless void signature shared by the lookup, save and download work so they can be
        /// started with BeginInvoke and finished with EndInvoke.
        /// </summary>
        private delegate void ProcessDelegate();

        /// <summary>
        /// components stays null unless designer components are added to it, hence the null check
        /// before disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// panel_tab_cliente is created inside panel_form, while the other three tab panels are
        /// added straight to the form at x=1148, outside the 500-pixel width set in the
        /// constructor. SelecionarTab moves whichever panel is shown to (3,56). Default pool, site,
        /// port and host texts are set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDefaultReduzido));
            this.panel_header = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.panel_cliente = new System.Windows.Forms.Panel();
            this.label_cliente = new System.Windows.Forms.Label();
            this.bt_fechar = new System.Windows.Forms.Button();
            this.panel_footer = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblDescricaoFooter = new System.Windows.Forms.Label();
            this.pictureLoading = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel_tab_cliente = new System.Windows.Forms.Panel();
            this.btnBuscarInfCli = new System.Windows.Forms.Button();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtVelvibexId = new System.Windows.Forms.TextBox();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_form = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbProdutos = new System.Windows.Forms.ComboBox();
            this.cbProdutoVersao = new System.Windows.Forms.ComboBox();
            this.panel_tab_modulos = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPathProduto = new System.Windows.Forms.TextBox();
            this.btnPathProdutoSel = new System.Windows.Forms.Button();
            this.panel_tab_localizacao = new System.Windows.Forms.Panel();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSite = new System.Windows.Forms.TextBox();
            this.chkPadrao = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPool = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cbVersaoNet = new System.Windows.Forms.ComboBox();
            this.cb32Bits = new System.Windows.Forms.ComboBox();
            this.cbPipeline = new System.Windows.Forms.ComboBox();
            this.cbProtocolo = new System.Windows.Forms.ComboBox();
            this.txtHostSite = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel_tab_configuracoes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbConexao = new System.Windows.Forms.ComboBox();
            this.panel_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_cliente.SuspendLayout();
            this.panel_footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).BeginInit();
            this.panel_tab_cliente.SuspendLayout();
            this.panel_form.SuspendLayout();
            this.panel_tab_modulos.SuspendLayout();
            this.panel_tab_localizacao.SuspendLayout();
            this.panel_tab_configuracoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_header
            // 
            this.panel_header.BackColor = System.Drawing.Color.White;
            this.panel_header.Controls.Add(this.pictureBox1);
            this.panel_header.Controls.Add(this.button3);
            this.panel_header.Controls.Add(this.panel_cliente);
            this.panel_header.Controls.Add(this.bt_fechar);
            this.panel_header.Location = new System.Drawing.Point(2, 1);
            this.panel_header.Name = "panel_header";
            this.panel_header.Size = new System.Drawing.Size(575, 66);
            this.panel_header.TabIndex = 0;
            this.panel_header.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_header_Paint);
            this.panel_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseDown);
            this.panel_header.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseMove);
            this.panel_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Publicacao.Properties.Resources.Velvibex_Smart_Color;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(434, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 25);
            this.button3.TabIndex = 8;
            this.button3.Text = "-";
            this.button3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            // 
            // panel_cliente
            // 
            this.panel_cliente.BackColor = System.Drawing.Color.Transparent;
            this.panel_cliente.Controls.Add(this.label_cliente);
            this.panel_cliente.Location = new System.Drawing.Point(186, 24);
            this.panel_cliente.Name = "panel_cliente";
            this.panel_cliente.Size = new System.Drawing.Size(204, 34);
            this.panel_cliente.TabIndex = 3;
            this.panel_cliente.Click += new System.EventHandler(this.panel_cliente_Click);
            this.panel_cliente.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_cliente_Paint);
            // 
            // label_cliente
            // 
            this.label_cliente.AutoSize = true;
            this.label_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cliente.Location = new System.Drawing.Point(17, 7);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(166, 20);
            this.label_cliente.TabIndex = 4;
            this.label_cliente.Text = "Configurador VelvibexId";
            this.label_cliente.Click += new System.EventHandler(this.label_cliente_Click);
            // 
            // bt_fechar
            // 
            this.bt_fechar.BackColor = System.Drawing.Color.Transparent;
            this.bt_fechar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bt_fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_fechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_fechar.Location = new System.Drawing.Point(463, 3);
            this.bt_fechar.Name = "bt_fechar";
            this.bt_fechar.Size = new System.Drawing.Size(24, 25);
            this.bt_fechar.TabIndex = 2;
            this.bt_fechar.Text = "X";
            this.bt_fechar.UseVisualStyleBackColor = false;
            this.bt_fechar.Click += new System.EventHandler(this.bt_fechar_Click);
            this.bt_fechar.MouseEnter += new System.EventHandler(this.bt_fechar_MouseEnter);
            this.bt_fechar.MouseLeave += new System.EventHandler(this.bt_fechar_MouseLeave);
            // 
            // panel_footer
            // 
            this.panel_footer.Controls.Add(this.button1);
            this.panel_footer.Controls.Add(this.lblProgress);
            this.panel_footer.Controls.Add(this.lblDescricaoFooter);
            this.panel_footer.Controls.Add(this.pictureLoading);
            this.panel_footer.Controls.Add(this.lblStatus);
            this.panel_footer.Controls.Add(this.progressBarDownload);
            this.panel_footer.Location = new System.Drawing.Point(2, 311);
            this.panel_footer.Name = "panel_footer";
            this.panel_footer.Size = new System.Drawing.Size(575, 86);
            this.panel_footer.TabIndex = 1;
            this.panel_footer.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_footer_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(365, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 22);
            this.button1.TabIndex = 141;
            this.button1.Text = "Gravar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(536, 33);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(21, 13);
            this.lblProgress.TabIndex = 10;
            this.lblProgress.Text = "0%";
            // 
            // lblDescricaoFooter
            // 
            this.lblDescricaoFooter.AutoSize = true;
            this.lblDescricaoFooter.Location = new System.Drawing.Point(13, 32);
            this.lblDescricaoFooter.Name = "lblDescricaoFooter";
            this.lblDescricaoFooter.Size = new System.Drawing.Size(35, 13);
            this.lblDescricaoFooter.TabIndex = 10;
            this.lblDescricaoFooter.Text = "label3";
            // 
            // pictureLoading
            // 
            this.pictureLoading.Image = global::Publicacao.Properties.Resources.loading;
            this.pictureLoading.Location = new System.Drawing.Point(47, 1);
            this.pictureLoading.Name = "pictureLoading";
            this.pictureLoading.Size = new System.Drawing.Size(24, 21);
            this.pictureLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLoading.TabIndex = 9;
            this.pictureLoading.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status";
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.Location = new System.Drawing.Point(13, 28);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(516, 23);
            this.progressBarDownload.Step = 5;
            this.progressBarDownload.TabIndex = 9;
            // 
            // panel_tab_cliente
            // 
            this.panel_tab_cliente.AutoScroll = true;
            this.panel_tab_cliente.Controls.Add(this.cbConexao);
            this.panel_tab_cliente.Controls.Add(this.label1);
            this.panel_tab_cliente.Controls.Add(this.btnBuscarInfCli);
            this.panel_tab_cliente.Controls.Add(this.txtCnpj);
            this.panel_tab_cliente.Controls.Add(this.txtNome);
            this.panel_tab_cliente.Controls.Add(this.txtVelvibexId);
            this.panel_tab_cliente.Controls.Add(this.txtBanco);
            this.panel_tab_cliente.Controls.Add(this.txtServer);
            this.panel_tab_cliente.Controls.Add(this.label16);
            this.panel_tab_cliente.Controls.Add(this.label15);
            this.panel_tab_cliente.Controls.Add(this.label14);
            this.panel_tab_cliente.Controls.Add(this.label13);
            this.panel_tab_cliente.Controls.Add(this.label6);
            this.panel_tab_cliente.Controls.Add(this.label5);
            this.panel_tab_cliente.Location = new System.Drawing.Point(3, 72);
            this.panel_tab_cliente.Name = "panel_tab_cliente";
            this.panel_tab_cliente.Size = new System.Drawing.Size(388, 218);
            this.panel_tab_cliente.TabIndex = 0;
            // 
            // btnBuscarInfCli
            // 
            this.btnBuscarInfCli.Location = new System.Drawing.Point(336, 82);
            this.btnBuscarInfCli.Name = "btnBuscarInfCli";
            this.btnBuscarInfCli.Size = new System.Drawing.Size(46, 22);
            this.btnBuscarInfCli.TabIndex = 115;
            this.btnBuscarInfCli.Text = "Buscar";
            this.btnBuscarInfCli.UseVisualStyleBackColor = true;
            this.btnBuscarInfCli.Click += new System.EventHandler(this.btnBuscarInfCli_Click);
            this.btnBuscarInfCli.MouseEnter += new System.EventHandler(this.btnBuscarInfCli_MouseEnter);
            this.btnBuscarInfCli.MouseLeave += new System.EventHandler(this.btnBuscarInfCli_MouseLeave);
            // 
            // txtCnpj
            // 
            this.txtCnpj.Enabled = false;
            this.txtCnpj.Location = new System.Drawing.Point(99, 111);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(237, 20);
            this.txtCnpj.TabIndex = 110;
            this.txtCnpj.Leave += new System.EventHandler(this.txtCnpj_Leave);
            // 
            // txtNome
            // 
            this.txtNome.Enabled = false;
            this.txtNome.Location = new System.Drawing.Point(99, 138);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(237, 20);
            this.txtNome.TabIndex = 120;
            // 
            // txtVelvibexId
            // 
            this.txtVelvibexId.Location = new System.Drawing.Point(99, 82);
            this.txtVelvibexId.Name = "txtVelvibexId";
            this.txtVelvibexId.Size = new System.Drawing.Size(236, 20);
            this.txtVelvibexId.TabIndex = 100;
            this.txtVelvibexId.Leave += new System.EventHandler(this.txtVelvibexId_Leave);
            // 
            // txtBanco
            // 
            this.txtBanco.Enabled = false;
            this.txtBanco.Location = new System.Drawing.Point(99, 191);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(237, 20);
            this.txtBanco.TabIndex = 140;
            // 
            // txtServer
            // 
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(99, 165);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(237, 20);
            this.txtServer.TabIndex = 130;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 114);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Cnpj:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Nome:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Velvibex Id:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Banco:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Server Name:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "panel_tab_cliente";
            this.label5.Visible = false;
            // 
            // panel_form
            // 
            this.panel_form.Controls.Add(this.panel_tab_cliente);
            this.panel_form.Location = new System.Drawing.Point(1, 1);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(576, 310);
            this.panel_form.TabIndex = 3;
            this.panel_form.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_form_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(86, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "panel_tab_modulos";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Produto:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Versão:";
            // 
            // cbProdutos
            // 
            this.cbProdutos.FormattingEnabled = true;
            this.cbProdutos.Location = new System.Drawing.Point(74, 38);
            this.cbProdutos.Name = "cbProdutos";
            this.cbProdutos.Size = new System.Drawing.Size(213, 21);
            this.cbProdutos.TabIndex = 200;
            this.cbProdutos.SelectedIndexChanged += new System.EventHandler(this.cbProdutos_SelectedIndexChanged);
            // 
            // cbProdutoVersao
            // 
            this.cbProdutoVersao.FormattingEnabled = true;
            this.cbProdutoVersao.Location = new System.Drawing.Point(74, 78);
            this.cbProdutoVersao.Name = "cbProdutoVersao";
            this.cbProdutoVersao.Size = new System.Drawing.Size(213, 21);
            this.cbProdutoVersao.TabIndex = 210;
            // 
            // panel_tab_modulos
            // 
            this.panel_tab_modulos.AutoScroll = true;
            this.panel_tab_modulos.Controls.Add(this.cbProdutoVersao);
            this.panel_tab_modulos.Controls.Add(this.cbProdutos);
            this.panel_tab_modulos.Controls.Add(this.label17);
            this.panel_tab_modulos.Controls.Add(this.label7);
            this.panel_tab_modulos.Controls.Add(this.label8);
            this.panel_tab_modulos.Location = new System.Drawing.Point(1148, 234);
            this.panel_tab_modulos.Name = "panel_tab_modulos";
            this.panel_tab_modulos.Size = new System.Drawing.Size(789, 189);
            this.panel_tab_modulos.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(86, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "panel_tab_localizacao";
            this.label10.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Localização";
            // 
            // txtPathProduto
            // 
            this.txtPathProduto.Location = new System.Drawing.Point(91, 47);
            this.txtPathProduto.Name = "txtPathProduto";
            this.txtPathProduto.Size = new System.Drawing.Size(349, 20);
            this.txtPathProduto.TabIndex = 300;
            this.txtPathProduto.Text = "C:\\inetpub\\wwwroot\\gerenciamentolicencapixeon";
            // 
            // btnPathProdutoSel
            // 
            this.btnPathProdutoSel.Location = new System.Drawing.Point(445, 45);
            this.btnPathProdutoSel.Name = "btnPathProdutoSel";
            this.btnPathProdutoSel.Size = new System.Drawing.Size(34, 23);
            this.btnPathProdutoSel.TabIndex = 310;
            this.btnPathProdutoSel.Text = "...";
            this.btnPathProdutoSel.UseVisualStyleBackColor = true;
            this.btnPathProdutoSel.Click += new System.EventHandler(this.btnPathProdutoSel_Click);
            // 
            // panel_tab_localizacao
            // 
            this.panel_tab_localizacao.AutoScroll = true;
            this.panel_tab_localizacao.Controls.Add(this.btnPathProdutoSel);
            this.panel_tab_localizacao.Controls.Add(this.txtPathProduto);
            this.panel_tab_localizacao.Controls.Add(this.label9);
            this.panel_tab_localizacao.Controls.Add(this.label10);
            this.panel_tab_localizacao.Location = new System.Drawing.Point(1148, 428);
            this.panel_tab_localizacao.Name = "panel_tab_localizacao";
            this.panel_tab_localizacao.Size = new System.Drawing.Size(789, 189);
            this.panel_tab_localizacao.TabIndex = 5;
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(107, 138);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(76, 20);
            this.txtPorta.TabIndex = 460;
            this.txtPorta.Text = "443";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "Porta:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 111);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Protocolo:";
            // 
            // txtSite
            // 
            this.txtSite.Location = new System.Drawing.Point(107, 41);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(148, 20);
            this.txtSite.TabIndex = 400;
            this.txtSite.Text = "gerenciamentopixeon";
            // 
            // chkPadrao
            // 
            this.chkPadrao.AutoSize = true;
            this.chkPadrao.Checked = true;
            this.chkPadrao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPadrao.Location = new System.Drawing.Point(106, 174);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Size = new System.Drawing.Size(15, 14);
            this.chkPadrao.TabIndex = 490;
            this.chkPadrao.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Pool:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Site:";
            // 
            // txtPool
            // 
            this.txtPool.Location = new System.Drawing.Point(107, 77);
            this.txtPool.Name = "txtPool";
            this.txtPool.Size = new System.Drawing.Size(148, 20);
            this.txtPool.TabIndex = 420;
            this.txtPool.Text = "gerenciamentopixeon";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(86, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "panel_tab_configuracoes";
            this.label12.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(288, 43);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 36;
            this.label24.Text = "Modo Pipeline:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(267, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 13);
            this.label25.TabIndex = 38;
            this.label25.Text = "Compatível 32 bits:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(299, 109);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 40;
            this.label26.Text = "Versão .Net:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 175);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 42;
            this.label27.Text = "Usar site Default:";
            // 
            // cbVersaoNet
            // 
            this.cbVersaoNet.FormattingEnabled = true;
            this.cbVersaoNet.Items.AddRange(new object[] {
            "v2.0",
            "v4.0",
            "Sem Código Gerenciado"});
            this.cbVersaoNet.Location = new System.Drawing.Point(382, 105);
            this.cbVersaoNet.Name = "cbVersaoNet";
            this.cbVersaoNet.Size = new System.Drawing.Size(168, 21);
            this.cbVersaoNet.TabIndex = 450;
            // 
            // cb32Bits
            // 
            this.cb32Bits.FormattingEnabled = true;
            this.cb32Bits.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cb32Bits.Location = new System.Drawing.Point(382, 72);
            this.cb32Bits.Name = "cb32Bits";
            this.cb32Bits.Size = new System.Drawing.Size(168, 21);
            this.cb32Bits.TabIndex = 430;
            // 
            // cbPipeline
            // 
            this.cbPipeline.FormattingEnabled = true;
            this.cbPipeline.Items.AddRange(new object[] {
            "Integrated",
            "Classic"});
            this.cbPipeline.Location = new System.Drawing.Point(382, 40);
            this.cbPipeline.Name = "cbPipeline";
            this.cbPipeline.Size = new System.Drawing.Size(168, 21);
            this.cbPipeline.TabIndex = 410;
            // 
            // cbProtocolo
            // 
            this.cbProtocolo.FormattingEnabled = true;
            this.cbProtocolo.Items.AddRange(new object[] {
            "http",
            "https"});
            this.cbProtocolo.Location = new System.Drawing.Point(106, 107);
            this.cbProtocolo.Name = "cbProtocolo";
            this.cbProtocolo.Size = new System.Drawing.Size(77, 21);
            this.cbProtocolo.TabIndex = 440;
            // 
            // txtHostSite
            // 
            this.txtHostSite.Location = new System.Drawing.Point(382, 138);
            this.txtHostSite.Name = "txtHostSite";
            this.txtHostSite.Size = new System.Drawing.Size(76, 20);
            this.txtHostSite.TabIndex = 480;
            this.txtHostSite.Text = "localhost";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(333, 141);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 47;
            this.label28.Text = "Host:";
            // 
            // panel_tab_configuracoes
            // 
            this.panel_tab_configuracoes.AutoScroll = true;
            this.panel_tab_configuracoes.Controls.Add(this.label28);
            this.panel_tab_configuracoes.Controls.Add(this.txtHostSite);
            this.panel_tab_configuracoes.Controls.Add(this.cbProtocolo);
            this.panel_tab_configuracoes.Controls.Add(this.cbPipeline);
            this.panel_tab_configuracoes.Controls.Add(this.cb32Bits);
            this.panel_tab_configuracoes.Controls.Add(this.cbVersaoNet);
            this.panel_tab_configuracoes.Controls.Add(this.label27);
            this.panel_tab_configuracoes.Controls.Add(this.label26);
            this.panel_tab_configuracoes.Controls.Add(this.label25);
            this.panel_tab_configuracoes.Controls.Add(this.label24);
            this.panel_tab_configuracoes.Controls.Add(this.label12);
            this.panel_tab_configuracoes.Controls.Add(this.txtPool);
            this.panel_tab_configuracoes.Controls.Add(this.label22);
            this.panel_tab_configuracoes.Controls.Add(this.label23);
            this.panel_tab_configuracoes.Controls.Add(this.chkPadrao);
            this.panel_tab_configuracoes.Controls.Add(this.txtSite);
            this.panel_tab_configuracoes.Controls.Add(this.label21);
            this.panel_tab_configuracoes.Controls.Add(this.label20);
            this.panel_tab_configuracoes.Controls.Add(this.txtPorta);
            this.panel_tab_configuracoes.Location = new System.Drawing.Point(1148, 623);
            this.panel_tab_configuracoes.Name = "panel_tab_configuracoes";
            this.panel_tab_configuracoes.Size = new System.Drawing.Size(789, 301);
            this.panel_tab_configuracoes.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "Conexão:";
            // 
            // cbConexao
            // 
            this.cbConexao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConexao.FormattingEnabled = true;
            this.cbConexao.Location = new System.Drawing.Point(99, 49);
            this.cbConexao.Name = "cbConexao";
            this.cbConexao.Size = new System.Drawing.Size(236, 21);
            this.cbConexao.TabIndex = 142;
            this.cbConexao.SelectedIndexChanged += new System.EventHandler(this.cbConexao_SelectedIndexChanged);
            // 
            // FormDefaultReduzido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1402, 936);
            this.Controls.Add(this.panel_tab_configuracoes);
            this.Controls.Add(this.panel_tab_localizacao);
            this.Controls.Add(this.panel_tab_modulos);
            this.Controls.Add(this.panel_header);
            this.Controls.Add(this.panel_footer);
            this.Controls.Add(this.panel_form);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDefaultReduzido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMART bootstrapper";
            this.panel_header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_cliente.ResumeLayout(false);
            this.panel_cliente.PerformLayout();
            this.panel_footer.ResumeLayout(false);
            this.panel_footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).EndInit();
            this.panel_tab_cliente.ResumeLayout(false);
            this.panel_tab_cliente.PerformLayout();
            this.panel_form.ResumeLayout(false);
            this.panel_tab_modulos.ResumeLayout(false);
            this.panel_tab_modulos.PerformLayout();
            this.panel_tab_localizacao.ResumeLayout(false);
            this.panel_tab_localizacao.PerformLayout();
            this.panel_tab_configuracoes.ResumeLayout(false);
            this.panel_tab_configuracoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-owned container disposed in Dispose; the control fields below are assigned only
        /// in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_header;
        private System.Windows.Forms.Panel panel_footer;
        private System.Windows.Forms.Button bt_fechar;
        private System.Windows.Forms.Panel panel_cliente;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.PictureBox pictureLoading;
        private System.Windows.Forms.Label lblDescricaoFooter;
        private System.Windows.Forms.Panel panel_tab_cliente;
        private System.Windows.Forms.Button btnBuscarInfCli;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.TextBox txtVelvibexId;
        private System.Windows.Forms.TextBox txtBanco;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_form;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbProdutos;
        private System.Windows.Forms.ComboBox cbProdutoVersao;
        private System.Windows.Forms.Panel panel_tab_modulos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPathProduto;
        private System.Windows.Forms.Button btnPathProdutoSel;
        private System.Windows.Forms.Panel panel_tab_localizacao;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSite;
        private System.Windows.Forms.CheckBox chkPadrao;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPool;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbVersaoNet;
        private System.Windows.Forms.ComboBox cb32Bits;
        private System.Windows.Forms.ComboBox cbPipeline;
        private System.Windows.Forms.ComboBox cbProtocolo;
        private System.Windows.Forms.TextBox txtHostSite;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel_tab_configuracoes;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cbConexao;
        private System.Windows.Forms.Label label1;
    }
}
