// Stand-in for the vendor's web services, which cannot be had here: the token service and the
// CRM search (base URL and paths from the gr_pro_com row) and the DbSync API (App.config
// DbSyncApiUrl). It listens on localhost at the port it is given and reads its data from the
// folder it is given (dados/ beside this file): the accepted credentials, the CRM accounts and
// the files of each product package, as pacotes/<nome>/<versao>/.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ServicosWeb
{
    public class ServidorServicos
    {
        public const string CaminhoToken = "/oauth2/token";
        public const string CaminhoBusca = "/crm/search";

        private readonly HttpListener listener = new HttpListener();
        private readonly string pastaDados;
        private readonly JObject credenciais;
        private readonly ConcurrentDictionary<string, bool> tokensCrm = new ConcurrentDictionary<string, bool>();
        private readonly ConcurrentDictionary<string, bool> tokensDbSync = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// The identifier recorded for each client code by definir-pixeonid.
        /// </summary>
        public ConcurrentDictionary<string, string> Vinculos { get; } = new ConcurrentDictionary<string, string>();

        public ServidorServicos(int porta, string pastaDados)
        {
            this.pastaDados = pastaDados;
            credenciais = JObject.Parse(File.ReadAllText(Path.Combine(pastaDados, "credenciais.json")));
            listener.Prefixes.Add("http://localhost:" + porta + "/");
        }

        public static void Main(string[] args)
        {
            new ServidorServicos(int.Parse(args[0]), args[1]).Iniciar();
            Console.WriteLine("Serviços web ouvindo em http://localhost:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Iniciar()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
                }
            }) { IsBackground = true }.Start();
        }

        private void Atender(HttpListenerContext contexto)
        {
            HttpListenerRequest pedido = contexto.Request;
            string corpo = new StreamReader(pedido.InputStream, Encoding.UTF8).ReadToEnd();
            string caminho = pedido.Url.AbsolutePath.ToLowerInvariant();
            int status = 404;
            byte[] resposta = Encoding.UTF8.GetBytes("{\"message\":\"Recurso não encontrado.\"}");
            try
            {
                if (pedido.HttpMethod != "POST") { }
                else if (caminho == CaminhoToken)
                {
                    Token(pedido, corpo, ref status, ref resposta);
                }
                else if (caminho == CaminhoBusca)
                {
                    Busca(pedido, corpo, ref status, ref resposta);
                }
                else if (caminho == "/api/autenticar/autenticar-gerenciador-licencas")
                {
                    JObject dados = JObject.Parse(corpo);
                    if ((string)dados["nome"] == (string)credenciais["dbsync_nome"] && (string)dados["senha"] == (string)credenciais["dbsync_senha"] && (string)dados["role"] == (string)credenciais["dbsync_role"])
                    {
                        resposta = Encoding.UTF8.GetBytes(NovoToken(tokensDbSync));
                        status = 200;
                    }
                    else status = Negado(out resposta);
                }
                else if (!Autorizado(pedido, tokensDbSync))
                {
                    status = Negado(out resposta);
                }
                else if (caminho == "/api/gerenciadorlicencas/definir-pixeonid")
                {
                    JObject dados = JObject.Parse(corpo);
                    Vinculos[(string)dados["clt_cod"]] = (string)dados["pixeonid"];
                    Console.WriteLine("definir-pixeonid: clt_cod " + dados["clt_cod"] + " -> " + dados["pixeonid"]);
                    resposta = Encoding.UTF8.GetBytes("{\"sucesso\":true}");
                    status = 200;
                }
                else if (caminho == "/api/gerenciadorlicencas/download-versao")
                {
                    Pacote(JObject.Parse(corpo), ref status, ref resposta);
                }
            }
            catch (Exception)
            {
                status = 400;
                resposta = Encoding.UTF8.GetBytes("{\"message\":\"Corpo inválido.\"}");
            }
            contexto.Response.StatusCode = status;
            bool pacote = status == 200 && caminho.EndsWith("download-versao");
            contexto.Response.ContentType = pacote ? "application/zip" : "application/json";
            // A package goes out chunked, with no length, as a streamed download does.
            if (pacote) contexto.Response.SendChunked = true;
            else contexto.Response.ContentLength64 = resposta.Length;
            contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
            contexto.Response.Close();
        }

        private void Token(HttpListenerRequest pedido, string corpo, ref int status, ref byte[] resposta)
        {
            var campos = corpo.Split('&').Select(c => c.Split(new[] { '=' }, 2)).Where(c => c.Length == 2)
                .ToDictionary(c => Uri.UnescapeDataString(c[0]), c => Uri.UnescapeDataString(c[1].Replace('+', ' ')));
            if (!campos.TryGetValue("client_id", out string id) || id != (string)credenciais["client_id"]
                || !campos.TryGetValue("client_secret", out string segredo) || segredo != (string)credenciais["client_secret"]
                || !campos.TryGetValue("scope", out string escopo) || escopo != (string)credenciais["scope"] || pedido.Headers["Px-Subscription-Key"] != (string)credenciais["sub_key"])
            {
                status = Negado(out resposta);
                return;
            }
            resposta = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { access_token = NovoToken(tokensCrm), token_type = "Bearer", expires_in = 3600 }));
            status = 200;
        }

        private void Busca(HttpListenerRequest pedido, string corpo, ref int status, ref byte[] resposta)
        {
            if (pedido.Headers["Px-Subscription-Key"] != (string)credenciais["sub_key"] || !Autorizado(pedido, tokensCrm))
            {
                status = Negado(out resposta);
                return;
            }
            JObject busca = JObject.Parse(corpo);
            // Reads only token_c from a match query and compares it as an exact string, unlike
            // Elasticsearch, whose match query analyzes the text; the rest of the query is
            // ignored.
            string tokenC = (string)busca.SelectToken("query.query.match.token_c");
            var contas = JArray.Parse(File.ReadAllText(Path.Combine(pastaDados, "contas.json"))).Where(c => (string)c["token_c"] == tokenC).ToList();
            // _index echoes the request's indexName, and took and _score are fixed, where
            // Elasticsearch reports the index searched, the time spent and computed scores.
            var hits = contas.Select(c => new JObject { ["_index"] = (string)busca["indexName"], ["_type"] = "_doc", ["_id"] = c["id"], ["_score"] = 1.0, ["_source"] = c });
            var resultado = new JObject
            {
                ["took"] = 1,
                ["timed_out"] = false,
                ["_shards"] = new JObject { ["total"] = 1, ["successful"] = 1, ["skipped"] = 0, ["failed"] = 0 },
                ["hits"] = new JObject { ["total"] = new JObject { ["value"] = contas.Count, ["relation"] = "eq" }, ["max_score"] = 1.0, ["hits"] = new JArray(hits) }
            };
            resposta = Encoding.UTF8.GetBytes(resultado.ToString());
            status = 200;
        }

        private void Pacote(JObject dados, ref int status, ref byte[] resposta)
        {
            string pasta = Directory.GetDirectories(Path.Combine(pastaDados, "pacotes")).Where(d => Path.GetFileName(d) == (string)dados["nome"])
                .SelectMany(Directory.GetDirectories).FirstOrDefault(d => Path.GetFileName(d) == (string)dados["versao"]);
            if (pasta == null)
            {
                resposta = Encoding.UTF8.GetBytes("{\"message\":\"Produto ou versão não disponível.\"}");
                status = 404;
                return;
            }
            using (MemoryStream zip = new MemoryStream())
            {
                using (ZipArchive arquivo = new ZipArchive(zip, ZipArchiveMode.Create))
                {
                    foreach (string f in Directory.GetFiles(pasta, "*", SearchOption.AllDirectories))
                    {
                        using (Stream entrada = arquivo.CreateEntry(f.Substring(pasta.Length + 1).Replace('\\', '/')).Open())
                        {
                            byte[] conteudo = File.ReadAllBytes(f);
                            entrada.Write(conteudo, 0, conteudo.Length);
                        }
                    }
                }
                resposta = zip.ToArray();
            }
            status = 200;
        }

        private static string NovoToken(ConcurrentDictionary<string, bool> tokens)
        {
            string token = Guid.NewGuid().ToString("N");
            // Tokens stay valid for as long as the process runs and are never checked against the
            // expires_in of 3600 seconds that Token reports.
            tokens[token] = true;
            return token;
        }

        private static bool Autorizado(HttpListenerRequest pedido, ConcurrentDictionary<string, bool> tokens)
        {
            string cabecalho = pedido.Headers["Authorization"] ?? "";
            return cabecalho.StartsWith("Bearer ") && tokens.ContainsKey(cabecalho.Substring(7));
        }

        private static int Negado(out byte[] resposta)
        {
            resposta = Encoding.UTF8.GetBytes("{\"message\":\"Não autorizado.\"}");
            return 401;
        }
    }
}
