/*
 * A borderless installer wizard with four header tabs: client, products, location and settings.
 * Each tab swaps a content panel into view, and a footer button steps through them and finally
 * installs. At start and on the Buscar button, a background lookup reads the configured connection
 * and resolves the Velvibex ID and customer code. It then queries the CRM, writes the ID back to
 * two databases and reports progress in the footer. Installing validates the IIS choices, creates
 * the application pool and the site or application if missing, then downloads and extracts the
 * product zip on a background thread. Constantes carries state between steps: PanelAtual picks the
 * footer button's next step, and values one step stores there are read by the next.
 */
using Microsoft.Web.Administration;
using Newtonsoft.Json;
using Publicacao.Modelos;
using Publicacao.Servicos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Publicacao
{
    public partial class FormDefault : Form
    {
        private Thread th;

        /// <summary>
        /// Border colours for the custom-painted panels: white for edges that should blend in, the
        /// green tint for the accent edge, and brd_form for the outer frame; borderWidth is 1 pixel
        /// on every side.
        /// </summary>
        private Color brd_WhiteColor = Color.White;
        private Color brd_GreenColor = Color.FromArgb(160, 220, 204);
        private Color brd_form = Color.FromArgb(212, 223, 225);
        private int borderWidth = 1;

        /// <summary>
        /// Drag state for moving the borderless window by its header: isDragging is true between a
        /// left press and its release, and dragStartPosition is the press point relative to the
        /// header.
        /// </summary>
        private bool isDragging = false;
        private Point dragStartPosition;
        /// <summary>
        /// PanelSelecionado is the highlighted header tab (its Tag is "Clicked") and
        /// TabPanelSelecionado the content panel on show; SelecionarMenuTAb and SelecionarTab swap
        /// them, unmarking or hiding the previous one first.
        /// </summary>
        private Panel PanelSelecionado;
        private Panel TabPanelSelecionado;

        /// <summary>
        /// itemSelecionado holds the Name of the last panel passed to IdentificarPanelAtual;
        /// versoesPorProduto maps each product shown in cbProdutos to the versions offered in
        /// cbProdutoVersao.
        /// </summary>
        private string itemSelecionado;
        private Dictionary<string, List<string>> versoesPorProduto;

        /// <summary>
        /// Set by ValidarCampos from the settings combos and passed to CreateAppPool in Publicar.
        /// </summary>
        private ManagedPipelineMode pipeline;
        private bool isEnable32bit;

        //protocolo selecionado.
        private string protocolo = string.Empty;

        //framwork usado.
        private string framework = string.Empty;

        /// <summary>
        /// Parameterless signature used to run work through BeginInvoke on a thread-pool thread,
        /// with the delegate itself passed as AsyncState so the completion callback can call
        /// EndInvoke on it.
        /// </summary>
        private delegate void ProcessDelegate();

        //conexão consultada, entregue aos serviços.
        private MultiConexao conn = new MultiConexao();

        /// <summary>
        /// Builds the form and opens the client step, then starts the client lookup in the
        /// background. Constantes.VelvibexIdValidado is reset first so no ID counts as validated
        /// until the lookup accepts one.
        /// </summary>
        public FormDefault()
        {
            Constantes.VelvibexIdValidado = false;
            InitializeComponent();

            // InitializeComponent sets a 1700x936 client area that holds the tab panels placed at
            // x = 1148; shrinking to 1116x608 leaves only the header, content area, summary column
            // and footer in view.
            this.Size = new Size(1116, 608);
            Constantes.PanelAtual = "panel_tab_cliente";
            SelecionarMenuTAb(panel_cliente);
            SelecionarTab(panel_tab_cliente);
            // CarregarProdutosDropDown must run before cbProdutos.SelectedIndex = 0. Setting that
            // index fires cbProdutos_SelectedIndexChanged, which fills cbProdutoVersao, and only
            // then can index 0 of the version list be selected without going out of range.
            CarregarProdutosDropDown();
            cbProdutos.SelectedIndex = 0;
            cbProdutoVersao.SelectedIndex = 0;
            // Index 1 of cbProtocolo is "https", which matches the 443 default in txtPorta; the
            // other defaults are the Integrated pipeline, 32-bit enabled ("Sim") and v4.0.
            cbProtocolo.SelectedIndex = 1;
            cbPipeline.SelectedIndex = 0;
            cb32Bits.SelectedIndex = 0;
            cbVersaoNet.SelectedIndex = 1;
            // Status label, loading image, progress bar and the eight summary labels start hidden;
            // the lookup and the download show the ones they use while they run.
            lblStatus.Visible = false;
            this.pictureLoading.Visible = false;
            this.progressBarDownload.Visible = false;
            this.lblProgress.Visible = false;
            this.lblResumo01.Visible = false;
            this.lblResumo02.Visible = false;
            this.lblResumo03.Visible = false;
            this.lblResumo04.Visible = false;
            this.lblResumo05.Visible = false;
            this.lblResumo06.Visible = false;
            this.lblResumo07.Visible = false;
            this.lblResumo08.Visible = false;

            ProcessDelegate pr = new ProcessDelegate(ConsultarInformacoesCliente);
            // ConsultarInformacoesCliente runs on a thread-pool thread so the form can appear
            // while the lookup runs. noLoading calls EndInvoke, which is where any exception
            // thrown by the lookup is raised again and shown in the footer.
            CheckForIllegalCrossThreadCalls = false;
            pr.BeginInvoke(new AsyncCallback(this.noLoading), pr);
        }

        /// <summary>
        /// Fills the product list with a single product, ApiCLient, offering version 1.0;
        /// cbProdutos shows the dictionary keys in insertion order.
        /// </summary>
        private void CarregarProdutosDropDown()
        {
            //carrega os items definidos
            versoesPorProduto = new Dictionary<string, List<string>>();
            versoesPorProduto.Add("ApiCLient", new List<string>() { "1.0" });

            cbProdutos.Items.AddRange(versoesPorProduto.Keys.ToArray());
        }

        /// <summary>
        /// Enables the Buscar button once the ID has 15 characters and the Cnpj 14. The same check
        /// runs on leaving either box, so it fires whichever is filled last. The Where/Count test
        /// keeps "CLI" from being added to PassoValidacao twice. These handlers only enable the
        /// button; a later shorter entry leaves it as it is.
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
        /// Same rule as txtVelvibexId_Leave, run on leaving the other box.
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
        /// Rebuilds the version list for the chosen product. Items, selection and text are all
        /// cleared first so no version of the previous product stays shown; the lookup by key
        /// yields at most one list, whose entries are added in order.
        /// </summary>
        private void cbProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            string produto = cbProdutos.SelectedItem.ToString();
            cbProdutoVersao.Items.Clear();
            cbProdutoVersao.SelectedItem = null;
            cbProdutoVersao.SelectedText = string.Empty;
            cbProdutoVersao.SelectedValue = null;
            cbProdutoVersao.Text = string.Empty;

            var itensDeVersao = versoesPorProduto.Where(x => x.Key.Equals(produto)).Select(x => x.Value).ToArray();

            foreach (List<string> item in itensDeVersao)
            {
                foreach (var versaoCliente in item)
                {
                    cbProdutoVersao.Items.Add(versaoCliente);
                }
            }

        }

        /// <summary>
        /// Records which panel is current and sets the footer buttons for it, resetting the
        /// progress bar to 0 on each switch. PanelAtual takes the panel's Name, so a header tab
        /// such as panel_cliente yields "panel_cliente", which none of the four checks below match.
        /// For that reason the click handlers set the button text themselves, and button1_Click
        /// accepts both the content-panel and header-tab names.
        /// </summary>
        public void IdentificarPanelAtual(Panel panel)
        {
            this.progressBarDownload.Visible = false;
            this.progressBarDownload.Value = 0;
            this.lblProgress.Visible = false;
            itemSelecionado = panel.Name;


            Constantes.PanelAtual = itemSelecionado;

            // The second test compares PanelAtual with itemSelecionado, which was just assigned to
            // it, so each branch is decided by the first test alone.
            if (Constantes.PanelAtual.Equals("panel_tab_cliente") && Constantes.PanelAtual.Equals(itemSelecionado))
            {
                button2.Visible = false;
                button1.Text = "Avançar";
            }

            if (Constantes.PanelAtual.Equals("panel_tab_modulos") && Constantes.PanelAtual.Equals(itemSelecionado))
            {
                button2.Visible = false;
                button1.Text = "Avançar";
            }

            if (Constantes.PanelAtual.Equals("panel_tab_localizacao") && Constantes.PanelAtual.Equals(itemSelecionado))
            {
                button2.Visible = false;
                button1.Text = "Avançar";
            }

            // Only the settings step shows Cancelar and labels the main button Instalar; the three
            // earlier steps show Avançar.
            if (Constantes.PanelAtual.Equals("panel_tab_configuracoes") && Constantes.PanelAtual.Equals(itemSelecionado))
            {
                button2.Visible = true;
                button1.Text = "Instalar";
            }

        }

        public void loading()
        {
        }

        /// <summary>
        /// Prepares the footer for a download: status text, bar at 0 and percentage label visible.
        /// Publicar calls it on the UI thread just before starting the background download.
        /// </summary>
        public void loading2()
        {
            lblStatus.Text = "Status: realizando download.";
            this.progressBarDownload.Visible = true;
            this.progressBarDownload.Value = 0;
            this.lblProgress.Visible = true;
        }

        /// <summary>
        /// Completion callback for the client lookup, run on the thread-pool thread that ran it; by
        /// the time an AsyncCallback runs IsCompleted is true, so the branch is taken on each call.
        /// </summary>
        public void noLoading(IAsyncResult result)
        {
            if (result.IsCompleted)
            {
                // EndInvoke must be called once per BeginInvoke. It rethrows on this callback
                // thread any exception from the delegate, which is shown in the footer.
                ProcessDelegate del = (ProcessDelegate)result.AsyncState;
                try
                {
                    del.EndInvoke(result);
                }
                catch (Exception ex)
                {
                    lblDescricaoFooter.Text = "Falha na execução: " + ex.Message;
                    pictureLoading.Visible = false;
                }
            }
        }

        /// <summary>
        /// Completion callback for the download started in Publicar: hides the bar and percentage
        /// label, then calls EndInvoke to finish the asynchronous call.
        /// </summary>
        public void noLoading2(IAsyncResult result)
        {
            if (result.IsCompleted)
            {
                this.progressBarDownload.Visible = false;
                this.lblProgress.Visible = false;
                ProcessDelegate del = (ProcessDelegate)result.AsyncState;
                del.EndInvoke(result);
            }
        }

        /// <summary>
        /// Shows one content panel in place of the last. The tab panels are placed outside the
        /// visible window, so the chosen one is moved to (3,136) and sized 854x389. That fills the
        /// area below the header (which ends at y 134), above the footer (y 530) and left of the
        /// summary column (x 868).
        /// </summary>
        private void SelecionarTab(Panel panel)
        {
            if (TabPanelSelecionado != null)
            {
                TabPanelSelecionado.Visible = false;
            }

            TabPanelSelecionado = panel;
            TabPanelSelecionado.Visible = true;
            TabPanelSelecionado.Location = new Point(3, 136);
            TabPanelSelecionado.Size = new Size(854, 389);

            IdentificarPanelAtual(panel);

        }
        /// <summary>
        /// Marks a header tab as selected: the old one gets an empty Tag and the new one "Clicked",
        /// and Invalidate on both makes their Paint handlers redraw the underline through
        /// PainelPaint.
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
        /// Draws a header tab's underline: 3 pixels green when its Tag is "Clicked", else 1 pixel
        /// white. For a 34-pixel-high tab the line is at y = 34 - 3 = 31 when selected and y = 33
        /// when not. The white line paints over the green one when a tab loses the selection.
        /// </summary>
        private void PainelPaint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            int spacing;
            Color penColor;
            if (p.Tag != null && p.Tag.ToString() == "Clicked")
            {
                spacing = 3;
                penColor = Color.FromArgb(55, 172, 137);
            }
            else
            {
                spacing = 1;
                penColor = Color.White;
            }

            using (Pen pen = new Pen(penColor, spacing))
            {
                e.Graphics.DrawLine(pen, 0, p.Height - spacing, p.Width, p.Height - spacing);
            }
        }

        /// <summary>
        /// Runs the control's protected OnMouseClick through reflection with a single left click at
        /// (0,0), so the control raises MouseClick as if the user had clicked it.
        /// </summary>
        private void TriggerMouseClick(Control control)
        {
            // Criar um evento de clique do mouse
            MouseEventArgs clickArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            // Obter o método OnMouseClick via reflexão
            var method = control.GetType().GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            // Invocar o método OnMouseClick
            method.Invoke(control, new object[] { clickArgs });
        }

        /// <summary>
        /// The header's X and - buttons stand in for the title bar, which FormBorderStyle.None
        /// removes.
        /// </summary>
        private void bt_fechar_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// ControlPaint.DrawBorder takes the left, top, right and bottom edges in that order, so
        /// the header is white on three sides with a green bottom edge.
        /// </summary>
        private void panel_header_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
            e.Graphics,
            this.panel_header.ClientRectangle,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_GreenColor,
            borderWidth,
            ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Green left edge only, separating the summary column from the content area.
        /// </summary>
        private void panel_resumo_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
            e.Graphics,
            this.panel_resumo.ClientRectangle,
            brd_GreenColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Outer frame of the whole window in brd_form on all four sides; panel_form is added last
        /// to the form's controls, so it lies behind the other panels and covers nearly the whole
        /// 1116x608 window.
        /// </summary>
        private void panel_form_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
            e.Graphics,
            this.panel_form.ClientRectangle,
            brd_form,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_form,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_form,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_form,
            borderWidth,
            ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Green top edge only, separating the footer from the content above it.
        /// </summary>
        private void panel_footer_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
            e.Graphics,
            this.panel_footer.ClientRectangle,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_GreenColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid,
            brd_WhiteColor,
            borderWidth,
            ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Starts a drag on a left press, keeping the press point in header coordinates.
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
        /// Moves the form by how far the cursor has moved from the press point. The header moves
        /// with the form, so the cursor keeps returning to the same header point. Pressing at
        /// (100,20) and moving to (110,25) shifts the window by (10,5), leaving the cursor at
        /// (100,20) in the header again.
        /// </summary>
        private void panel_header_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point diff = new Point(e.X - dragStartPosition.X, e.Y - dragStartPosition.Y);
                this.Location = new Point(this.Location.X + diff.X, this.Location.Y + diff.Y);
            }
        }

        /// <summary>
        /// Ends the drag only on the left button's release, matching the press that started it.
        /// </summary>
        private void panel_header_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        /// <summary>
        /// Tab click handlers come in pairs because the label covers most of its header tab: a
        /// click on it takes the same steps, using the label's Parent as the tab. SelecionarTab
        /// runs first and SelecionarMenuTAb last, so PanelAtual ends as the header tab's name.
        /// </summary>
        private void label_cliente_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_cliente);
            SelecionarMenuTAb((Panel)((Label)sender).Parent);
        }

        private void panel_cliente_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_cliente);
            SelecionarMenuTAb((Panel)sender);
        }

        private void panel_cliente_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        /// <summary>
        /// Runs on a thread-pool thread, started from the constructor and the Buscar button, and
        /// sets controls directly. Each failure sets a footer message, hides the loading image and
        /// returns; only a complete run reaches the final status "Dados carregados".
        /// </summary>
        private void ConsultarInformacoesCliente()
        {
            lblDescricaoFooter.Text = "Consultando informações do cliente...";
            pictureLoading.Visible = true;
            lblStatus.Text = "Status ";
            lblStatus.Visible = true;
            List<MultiConexao> mConexoes = Constantes.MultiConexoes;
            conn = new MultiConexao();

            // A fresh MultiConexao is replaced only when there is at most one configured
            // connection. With several, the empty instance is used as it stands; with none, the
            // user is told to configure them.
            if (mConexoes.Count() <= 1)
            {
                conn = mConexoes.FirstOrDefault();
            }
            if (conn == null)
            {
                lblDescricaoFooter.Text = "Necessário configurar as conexões no appConfig(MultiConexao)";
                pictureLoading.Visible = false;
                return;
            }
            conn.RecuperarConcatenado();
            // The same conn feeds both the database service and util, and GrProComService reads
            // product configuration through that database service.
            ConexaoDBService cdbservice = new ConexaoDBService(conn);
            UtilitarioService util = new UtilitarioService();
            util.setMultiConexao(conn);
            util.setPathIni(Constantes.PathIni);

            GrProComService grprocomService = new GrProComService(cdbservice);

            // grProCon supplies the two CRM URL parts that are joined further down into
            // UrlCrmStatus.
            GrProCom grProCon = grprocomService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);
            // An ID read from the configuration takes precedence over the text box when it has
            // exactly 15 characters; otherwise the typed value must itself be 15 characters long
            // for the lookup to go on.
            var velvibexId = util.BuscarVelvibexIdCfg();
            if (velvibexId.Length > 0 && velvibexId.Length == 15)
            {
                txtVelvibexId.Text = util.BuscarVelvibexIdCfg();
            }
            else if (txtVelvibexId.Text.Length != 15)
            {
                Constantes.VelvibexIdValidado = false;
                txtVelvibexId.Focus();
                lblDescricaoFooter.Text = "Favor informar o Velvibex Id.";
                pictureLoading.Visible = false;
                return;
            }

            // The customer code is required because it is the key used later to write the ID back
            // through AtualizarVelvibexId.
            string cltcode = util.BuscarCltCode();

            if (cltcode.Trim().Length == 0)
            {
                txtVelvibexId.Focus();
                lblDescricaoFooter.Text = "Clt_cod não localizado na tabela CFG.";
                pictureLoading.Visible = false;
                return;
            }

            if (txtVelvibexId.Text.Trim().Length == 0)
            {
                Constantes.VelvibexIdValidado = false;
                txtVelvibexId.Focus();
                lblDescricaoFooter.Text = "Favor informar o Velvibex Id.";
                pictureLoading.Visible = false;
                return;

            }
            if (txtVelvibexId.Text.Trim().Length < 15)
            {
                Constantes.VelvibexIdValidado = false;
                txtVelvibexId.Focus();
                lblDescricaoFooter.Text = "Favor informar o Velvibex Id válido (Deve ter 15 caracteres).";
                pictureLoading.Visible = false;
                return;

            }
            // The ID is flagged valid and published to Constantes before the CRM call, since util
            // reads Constantes.VelvibexId and UrlCrmStatus rather than taking parameters.
            Constantes.VelvibexIdValidado = true;
            Constantes.VelvibexId = txtVelvibexId.Text;
            Constantes.UrlCrmStatus = grProCon.gr_pro_com_url + grProCon.gr_pro_com_url_search;

            //busca informações básicas na API do CRM
            util.jwt();
            // Fields are filled from the first hit only; the ?. chain makes a null response, null
            // hits or an empty hit list all fall through to the failure message at the end.
            CrmSearchResponse dadosCLiente = util.getInfCLiente();
            if (dadosCLiente?.hits?.hits?.Count > 0)
            {
                txtCnpj.Text = dadosCLiente.hits.hits.FirstOrDefault()._source.cnpj;
                txtNome.Text = dadosCLiente.hits.hits.FirstOrDefault()._source.name;
                txtServer.Text = util.getServerName();
                txtBanco.Text = util.getBanco();

                // The ID is written to two places in order: if the first write fails the second is
                // not attempted, and if the second fails the first stays written.
                if (!util.AtualizarVelvibexId(cltcode, Constantes.VelvibexId))
                {
                    txtVelvibexId.Focus();
                    lblDescricaoFooter.Text = "Problemas ao atualizar o VelvibexId na base de dados da Velvibex.";
                    pictureLoading.Visible = false;
                    return;
                }

                if (!util.AtualizarCfgVelvibexId(Constantes.VelvibexId))
                {
                    txtVelvibexId.Focus();
                    lblDescricaoFooter.Text = "Problemas ao atualizar o VelvibexId na base de dados do Smart.";
                    pictureLoading.Visible = false;
                    return;
                }

                lblDescricaoFooter.Text = "";
                lblStatus.Text = "Status: Dados carregados";
                pictureLoading.Visible = false;
                return;
            }

            // This is reached only when the CRM search returned null or no hit.
            lblDescricaoFooter.Text = "Problemas ao consultar o VelvibexId informado.";
            pictureLoading.Visible = false;

        }

        /// <summary>
        /// Same pair of label and panel handlers as the client tab, for the products step.
        /// </summary>
        private void label_modulos_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_modulos);
            SelecionarMenuTAb((Panel)((Label)sender).Parent);
        }

        private void panel_modulo_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_modulos);
            SelecionarMenuTAb((Panel)sender);
        }

        private void panel_modulo_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        /// <summary>
        /// Same pair of label and panel handlers, for the location step.
        /// </summary>
        private void label_localizacao_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_localizacao);
            SelecionarMenuTAb((Panel)((Label)sender).Parent);
        }

        private void panel_localizacao_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            button1.Text = "Avançar";
            SelecionarTab(panel_tab_localizacao);
            SelecionarMenuTAb((Panel)sender);
        }

        private void panel_localizacao_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        /// <summary>
        /// Settings step: shows Cancelar and switches the main button to Instalar, since
        /// button1_Click on this step validates and publishes instead of advancing.
        /// </summary>
        private void label_configuracoes_Click(object sender, EventArgs e)
        {
            button2.Visible = true;
            button1.Text = "Instalar";
            SelecionarTab(panel_tab_configuracoes);
            SelecionarMenuTAb((Panel)((Label)sender).Parent);
        }

        private void panel_configuracoes_Click(object sender, EventArgs e)
        {
            button2.Visible = true;
            button1.Text = "Instalar";
            SelecionarTab(panel_tab_configuracoes);
            SelecionarMenuTAb((Panel)sender);
        }

        private void panel_configuracoes_Paint(object sender, PaintEventArgs e)
        {
            PainelPaint(sender, e);
        }

        /// <summary>
        /// Hover styling shared by the footer and Buscar buttons: green fill and 2-pixel green
        /// border on enter, white fill and 1-pixel ControlDark border on leave.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = brd_GreenColor;
            btn.FlatAppearance.BorderColor = brd_GreenColor;
            btn.FlatAppearance.BorderSize = 2;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = Color.White;
            btn.FlatAppearance.BorderColor = SystemColors.ControlDark;
            btn.FlatAppearance.BorderSize = 1;
        }

        private void button2_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = brd_GreenColor;
            btn.FlatAppearance.BorderColor = brd_GreenColor;
            btn.FlatAppearance.BorderSize = 2;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = Color.White;
            btn.FlatAppearance.BorderColor = SystemColors.ControlDark;
            btn.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// The header buttons keep their white border and change only their fill and border width
        /// on hover.
        /// </summary>
        private void button3_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = brd_GreenColor;
            btn.FlatAppearance.BorderSize = 2;
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = Color.White;
            btn.FlatAppearance.BorderSize = 1;
        }

        private void bt_fechar_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = brd_GreenColor;
            btn.FlatAppearance.BorderSize = 2;
        }

        private void bt_fechar_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = Color.White;
            btn.FlatAppearance.BorderSize = 1;
        }

        private void btnBuscarInfCli_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = brd_GreenColor;
            btn.FlatAppearance.BorderColor = brd_GreenColor;
            btn.FlatAppearance.BorderSize = 2;
        }

        private void btnBuscarInfCli_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            btn.BackColor = Color.White;
            btn.FlatAppearance.BorderColor = SystemColors.ControlDark;
            btn.FlatAppearance.BorderSize = 1;
        }


        /// <summary>
        /// Turns the settings combos into the framework, protocol, pipeline and 32-bit fields that
        /// Publicar reads, returning false with a status message when a choice is empty. "Sem
        /// Código Gerenciado" maps to an empty framework string; a value matching none of the
        /// listed items leaves the field as a previous call set it.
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
                framework = string.Empty;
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

        /// <summary>
        /// Moves one step forward per click: client, products, location, settings; on the settings
        /// step it validates and publishes. Each branch accepts both names because PanelAtual holds
        /// whichever Select call ran last. A header click on Produtos, for example, leaves
        /// "panel_modulo", which the second branch accepts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Constantes.PanelAtual.Equals("panel_tab_cliente") || Constantes.PanelAtual.Equals("panel_cliente"))
            {
                Constantes.PanelAtual = "panel_tab_modulo";
                SelecionarMenuTAb(panel_modulo);
                SelecionarTab(panel_tab_modulos);
                return;
            }

            if (Constantes.PanelAtual.Equals("panel_tab_modulos") || Constantes.PanelAtual.Equals("panel_tab_modulo") || Constantes.PanelAtual.Equals("panel_modulo"))
            {
                Constantes.PanelAtual = "panel_tab_localizacao";
                SelecionarMenuTAb(panel_localizacao);
                SelecionarTab(panel_tab_localizacao);
                return;
            }

            if (Constantes.PanelAtual.Equals("panel_tab_localizacao") || Constantes.PanelAtual.Equals("panel_localizacao"))
            {
                Constantes.PanelAtual = "panel_tab_configuracoes";
                SelecionarMenuTAb(panel_configuracoes);
                SelecionarTab(panel_tab_configuracoes);
                return;
            }

            // Reached when PanelAtual names the settings step, as panel_tab_configuracoes or
            // panel_configuracoes, or any value the three branches above do not match.
            if (!ValidarCampos())
                return;


            Publicar();
        }

        /// <summary>
        /// Runs on the UI thread: authenticates, then checks or creates the IIS pool and the site
        /// or application. It then hands the download and extraction to a thread-pool thread. An
        /// existing site stops the process before the download, while an existing pool only warns.
        /// An exception in these synchronous steps is shown in a message box naming the selected
        /// product.
        /// </summary>
        public void Publicar()
        {
            try
            {
                UtilitarioService util = new UtilitarioService();
                Constantes.VelvibexId = txtVelvibexId.Text;
                util.setMultiConexao(conn);
                util.setPathIni(Constantes.PathIni);
                util.AutenticarJwtDbSync();
                string cltcod = util.BuscarCltCode();

                //Pool
                string vPool = txtPool.Text;
                bool existePool = false;
                // Pool names are compared without regard to case, so "Site1" matches an existing
                // "site1".
                using (ServerManager iisManager = new ServerManager())
                {
                    var appsPool = iisManager.ApplicationPools;
                    foreach (ApplicationPool app in appsPool)
                    {
                        if (app.Name.ToUpper().Equals(vPool.ToUpper()))
                        {
                            existePool = true;
                            MessageBox.Show("Pool informado já existe, após completar o processo verificar as configurações.");
                            break;
                        }
                    }
                }


                // CreateAppPool receives the values ValidarCampos stored; an existing pool is left
                // untouched.
                if (!existePool)
                {
                    util.CreateAppPool(vPool, this.isEnable32bit, this.pipeline, this.framework);
                }


                //Site
                string vSiteName = txtSite.Text;
                string vHostSite = txtHostSite.Text;
                // The site folder is the chosen product path plus the site name; C:\apps and site1
                // give C:\apps\site1. It is created up front so the site can point at it and the
                // zip can be extracted into it.
                string vPathSite = txtPathProduto.Text + Path.DirectorySeparatorChar + vSiteName;

                if (!Directory.Exists(vPathSite))
                {
                    Directory.CreateDirectory(vPathSite);
                }

                bool sitewebExiste = false;

                // With chkPadrao checked the site is an application under Default Web Site, found
                // by its exact path "/" + name, which is case-sensitive; otherwise it is a
                // separate site, matched by name without regard to case.
                if (chkPadrao.Checked)
                {
                    using (ServerManager iisSite = new ServerManager())
                    {
                        Site defaultSite = iisSite.Sites["Default Web Site"];
                        foreach (Microsoft.Web.Administration.Application app in defaultSite.Applications)
                        {
                            if (app.Path.Equals("/" + vSiteName))
                            {
                                sitewebExiste = true;
                                MessageBox.Show("Site informado já existe, após completar o processo verificar as configurações.");
                                break;
                            }
                        }
                    }
                }
                else
                {
                    using (ServerManager iisSite = new ServerManager())
                    {
                        var sites = iisSite.Sites;
                        foreach (Site site in sites)
                        {
                            if (site.Name.ToUpper().Equals(vSiteName.ToUpper()))
                            {
                                sitewebExiste = true;
                                MessageBox.Show("Site informado já existe, após completar o processo verificar as configurações.");
                                break;
                            }
                        }
                    }
                }

                if (!sitewebExiste)
                {
                    // The checkbox value is passed along so util creates the same form of site
                    // that was checked for above.
                    util.CreateIISWebsite(chkPadrao.Checked, vSiteName, vHostSite, vPathSite, vPool, protocolo, txtPorta.Text);

                    // The customer code is stored in Constantes because the lambda below reads it
                    // from there rather than from the local variable.
                    Constantes.CltCod = cltcod;
                    this.loading2();
                    ProcessDelegate pr = new ProcessDelegate(() =>
                    {
                        // The extraction runs only after a successful download; a failed one
                        // leaves Download2's failure status.
                        // ZipFile.ExtractToDirectory throws if a file it would write already
                        // exists in vPathSite, which lands in the catch below.
                        if (!Download2(Constantes.VelvibexId, Constantes.CltCod)) return;
                        try
                        {
                            ZipFile.ExtractToDirectory(Constantes.PathProdutoZip, vPathSite);
                            File.Delete(Constantes.PathProdutoZip);
                            lblStatus.Text = "Status: Processo concluído.";
                        }
                        catch (Exception ex)
                        {
                            lblStatus.Text = "Status: Ocorreu alguma falha no processo de descompactar o arquivo. " + ex.Message;
                        }
                    });
                    CheckForIllegalCrossThreadCalls = false;
                    // noLoading2 hides the progress controls once the lambda has finished, whether
                    // the download and extraction succeeded or not.
                    pr.BeginInvoke(new AsyncCallback(this.noLoading2), pr);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreram problemas ao tentar publicar o produto " + cbProdutos.SelectedItem.ToString() + ": " + ex.Message);
            }

        }
        /// <summary>
        /// Copies the chosen folder to both the text box and Constantes.PathProduto; a cancelled
        /// dialog changes neither. Publicar reads txtPathProduto, so a path typed by hand is used
        /// there too.
        /// </summary>
        private void btnPathProdutoSel_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.ShowNewFolderButton = true;

            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtPathProduto.Text = this.folderBrowserDialog.SelectedPath;
                Constantes.PathProduto = txtPathProduto.Text;
            }
        }

        /// <summary>
        /// Download2 posts the product name, ID, customer code and version as JSON and streams the
        /// response body to disk as the product zip. Returns whether the download succeeded.
        /// </summary>
        public bool Download2(string pixeonid, string clt_cod)
        {
            GrProComService grprocomService = new GrProComService(null);

            grprocomService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

            // The request carries the bearer token that AutenticarJwtDbSync set during Publicar;
            // the body is the serialized GerenciadorLicencasDownload, with null and default-valued
            // fields left out by Serializar.
            var url = Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/download-versao";
            Dictionary<string, string> headersPedido = new Dictionary<string, string>();
            headersPedido.Add("Authorization", "Bearer " + Constantes.TokenDbSync);

            GerenciadorLicencasDownload gerLicDown = new GerenciadorLicencasDownload();

            gerLicDown.nome = Constantes.ProdutoNome;
            gerLicDown.pixeonid = pixeonid;
            gerLicDown.clt_cod = clt_cod;
            gerLicDown.versao = Constantes.ProdutoVersao;

            var retornoDownload = requisicaoDownload(url, "POST", "application/json", "*/*", Serializar(gerLicDown), headersPedido);
            // requisicaoDownload returns "ok" in lower case, so ToUpper makes this comparison
            // match; an "error" result leaves the failure status and returns false.
            if (retornoDownload[0].ToUpper().Equals("OK"))
            {
                lblStatus.Text = "Status: Processo concluído.";
                return true;
            }

            lblStatus.Text = "Status: Ocorreu alguma falha no processo.";
            return false;
        }

        /// <summary>
        /// Sends one HTTP request and saves the response body as the product zip, returning three
        /// strings. They are the outcome ("ok" or "error"), a message (empty on success, else the
        /// error body or exception text) and the status code as text. Failures return instead of
        /// throwing, with "500" when no status is known.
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
                request.AutomaticDecompression = DecompressionMethods.GZip;

                foreach (var pair in headers)
                {
                    request.Headers.Add(pair.Key, pair.Value);
                }

                // A body is written only when parametros is non-empty, with ContentLength set to
                // its UTF-8 byte count before the request stream is opened, as HttpWebRequest
                // requires.
                if (!string.IsNullOrEmpty(parametros))
                {
                    byte[] sentData = Encoding.UTF8.GetBytes(parametros);
                    request.ContentLength = sentData.Length;

                    using (Stream sendStream = request.GetRequestStream())
                    {
                        sendStream.Write(sentData, 0, sentData.Length);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // ContentLength is -1 when the server sends no length. In that case the
                    // percentage below is held at 0 and the MB total reads as 0.
                    var totalBytes = response.ContentLength;
                    byte[] buffer = new byte[4096];
                    int bytesRead = 0;
                    long downloadcount = 0;
                    // The zip is saved to a "down" folder under the application's base directory;
                    // its full path goes into Constantes.PathProdutoZip for the extraction and
                    // deletion in Publicar. File.Create overwrites an earlier zip of the same
                    // name.
                    string caminhoDownload = Path.Combine(AppContext.BaseDirectory, "down");
                    if (!Directory.Exists(caminhoDownload))
                    {
                        Directory.CreateDirectory(caminhoDownload);
                    }
                    Constantes.PathProdutoZip = caminhoDownload + Path.DirectorySeparatorChar + Constantes.ProdutoNomeZip;


                    using (var fileStream = File.Create(Constantes.PathProdutoZip))
                    {
                        using (Stream responseStream = response.GetResponseStream())
                        {

                            // Copies the body in 4 KB chunks, updating the bar and label after
                            // every chunk.
                            while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fileStream.Write(buffer, 0, bytesRead);

                                downloadcount += bytesRead;
                                // For example, 52,428,800 of 104,857,600 bytes gives 50 percent
                                // and "50 MB de 100 MB". The MB figures use integer division, so
                                // they are truncated. The percentage is kept between 0 and 100, the
                                // bar's range, when the length is unknown or exceeded.
                                var percentual = Math.Max(0, Math.Min(100, ((double)downloadcount / totalBytes) * 100));

                                progressBarDownload.Value = (int)(percentual);
                                lblProgress.Text = string.Format("{0} MB de {1} MB baixados. | ", downloadcount / (1024 * 1024), totalBytes / (1024 * 1024)) + percentual.ToString("F0") + "% de 100%";

                            }
                        }
                    }

                    retorno[0] = "ok";
                    retorno[1] = "";
                    retorno[2] = ((int)response.StatusCode).ToString();
                }

                return retorno;
            }
            catch (WebException webException)
            {
                // An HTTP error status arrives as a WebException carrying the response: its body
                // becomes the message and its code the third string. When there is no response, as
                // with a failed connection, the exception text and "500" are used.
                using (WebResponse webResponse = webException.Response)
                {
                    if (webResponse != null)
                    {


                        HttpWebResponse httpResponse = (HttpWebResponse)webResponse;
                        using (Stream data = webResponse.GetResponseStream())
                        {
                            using (var reader = new StreamReader(data))
                            {

                                retorno[0] = "error";
                                retorno[1] = reader.ReadToEnd();
                                retorno[2] = httpResponse == null ? "500" : ((int)httpResponse.StatusCode).ToString();
                                return retorno;

                            }
                        }
                    }

                    retorno[0] = "error";
                    retorno[1] = webException.Message;
                    retorno[2] = "500";
                    return retorno;
                }




            }
            catch (Exception ex)
            {
                retorno[0] = "error";
                retorno[1] = ex.Message;
                retorno[2] = "500";
                return retorno;
            }
        }

        /// <summary>
        /// Serializes a string as a quoted, escaped JSON string literal; the object overload below
        /// serializes an object's members. Both use indented output, leave out null and
        /// default-valued members and write no type names.
        /// </summary>
        public string Serializar(string conteudo)
        {
            var jsonSerializeSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                TypeNameHandling = TypeNameHandling.None
            };

            return JsonConvert.SerializeObject(conteudo, Newtonsoft.Json.Formatting.Indented, jsonSerializeSettings);
        }

        public string Serializar(object conteudo)
        {
            var jsonSerializeSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                TypeNameHandling = TypeNameHandling.None
            };

            return JsonConvert.SerializeObject(conteudo, Newtonsoft.Json.Formatting.Indented, jsonSerializeSettings);
        }

        /// <summary>
        /// Repeats the startup lookup on demand, again on a thread-pool thread with noLoading as
        /// the completion callback.
        /// </summary>
        private void btnBuscarInfCli_Click(object sender, EventArgs e)
        {
            ProcessDelegate pr = new ProcessDelegate(ConsultarInformacoesCliente);
            CheckForIllegalCrossThreadCalls = false;
            pr.BeginInvoke(new AsyncCallback(this.noLoading), pr);
        }
    }
}
