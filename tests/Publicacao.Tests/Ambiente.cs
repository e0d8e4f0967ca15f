using Publicacao.Modelos;
using Publicacao.Servicos;
using ServicosWeb;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Publicacao.Tests
{
    /// <summary>
    /// What the tests share: the SMART test database smart_teste on the local PostgreSQL, the INI
    /// that the tests' App.config names, and the web-services stand-in on port 5091.
    /// </summary>
    public static class Ambiente
    {
        public const string IniUmaConexao = "[SMART]\nServerName=localhost\nDatabase=smart_teste\nUserId=smart\nLogPass=smart\nDBMS=POSTGRESQL\nDSN=smart\n";

        public static readonly MultiConexao Conexao = new MultiConexao { serverName = "localhost", database = "smart_teste", userid = "smart", logpass = "smart" };

        public static readonly ServidorServicos Servidor = IniciarServidor();

        private static ServidorServicos IniciarServidor()
        {
            var servidor = new ServidorServicos(5091, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados"));
            servidor.Iniciar();
            return servidor;
        }

        /// <summary>
        /// Applies the seed, points gr_pro_com at the test port, leaves the given identifier in cfg
        /// and sets the IIS stand-in back to a fresh IIS.
        /// </summary>
        public static void PrepararBanco(string velvibexId)
        {
            var smart = new ConexaoDBService(Conexao).getInstacia();
            smart.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql")));
            smart.Consultar("update gr_pro_com set gr_pro_com_url = @p0, gr_pro_com_secret = @p1", "http://localhost:5091", "segredo+local&1=");
            smart.Consultar("update cfg set cfg_pixeonid = @p0", (object)velvibexId ?? DBNull.Value);
            File.Delete(Microsoft.Web.Administration.ServerManager.Arquivo);
        }

        public static void EscreverIni(string conteudo)
        {
            File.WriteAllText(Constantes.PathIni, conteudo);
        }

        public static UtilitarioService Utilitario()
        {
            var util = new UtilitarioService();
            util.setMultiConexao(Conexao);
            return util;
        }

        public static T Controle<T>(Form form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true).Single();
        }

        private static readonly Control Interface = IniciarInterface();

        /// <summary>
        /// One thread with a message loop, as the program has, on which every window opens.
        /// </summary>
        private static Control IniciarInterface()
        {
            Control ancora = null;
            var pronta = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                ancora = new Control();
                ancora.CreateControl();
                pronta.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronta.WaitOne();
            return ancora;
        }

        /// <summary>
        /// Opens the window on the interface thread, runs the test against it and, once its
        /// background work is over, closes it.
        /// </summary>
        public static void Janela(Func<Form> criar, Action<Form> teste)
        {
            Form form = null;
            Interface.Invoke((Action)(() =>
            {
                form = criar();
                form.Show();
            }));
            try
            {
                teste(form);
            }
            finally
            {
                if (!form.IsDisposed)
                {
                    EsperarFundo(() => !Controle<PictureBox>(form, "pictureLoading").Visible);
                    Interface.Invoke((Action)form.Close);
                }
            }
        }

        /// <summary>
        /// Runs a step on the window's thread, as a click or a keystroke would.
        /// </summary>
        public static void Na(Form form, Action passo)
        {
            Interface.Invoke(passo);
        }

        /// <summary>
        /// Waits until the condition holds, for the given seconds at the most.
        /// </summary>
        public static bool Esperar(Func<bool> condicao, int segundos = 30)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao() && relogio.Elapsed < TimeSpan.FromSeconds(segundos))
            {
                Thread.Sleep(20);
            }
            return condicao();
        }

        /// <summary>
        /// Waits on the interface thread, so that it paints nothing while the window's background
        /// work sets its controls: Mono's drawing is not safe across threads.
        /// </summary>
        public static bool EsperarFundo(Func<bool> condicao)
        {
            bool resultado = false;
            Interface.Invoke((Action)(() => resultado = Esperar(condicao)));
            return resultado;
        }

        public static void Esperar(Control controle, string texto)
        {
            EsperarFundo(() => controle.Text == texto);
            Assert.Equal(texto, controle.Text);
        }

        /// <summary>
        /// Starts the step on the window's thread and answers the message boxes it shows,
        /// returning their texts.
        /// </summary>
        public static List<string> Mensagens(Form form, Action passo, int quantas)
        {
            var mensagens = new List<string>();
            Interface.BeginInvoke(passo);
            var relogio = Stopwatch.StartNew();
            while (mensagens.Count < quantas && relogio.Elapsed < TimeSpan.FromSeconds(30))
            {
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
                    Interface.Invoke((Action)caixa.Close);
                }
                Thread.Sleep(50);
            }
            return mensagens;
        }

        public static void Evento(Control controle, string metodo, EventArgs argumentos)
        {
            controle.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { argumentos });
        }
    }
}
