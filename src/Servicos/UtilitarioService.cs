/*
 * Combines a database connection with helpers for three areas: reading and writing the licence id
 * and client code in the cfg table, calling HTTP APIs (token acquisition, CRM search, version
 * lookup, package download), and local utilities (INI parsing, IIS pool and site creation, a daily
 * log file). Every HTTP call goes through requisicao or requisicaoDownload, which return a
 * three-element string array of status word, body or message, and status code instead of throwing.
 * Tokens and ids travel through static Constantes fields: jwt fills Token, TokenExpiresIn and
 * TokenDataCriacao, AutenticarJwtDbSync fills TokenDbSync, and later calls read them, so
 * authentication has to run before getInfCLiente, CallDbSync or Download. Database methods build a
 * ConexaoDBService from _multiConexao, so setMultiConexao should come first; IniReader needs
 * setPathIni first and fills the dictionary that GetValue, GetKeys and GetSections read.
 */
using Microsoft.Web.Administration;
using Newtonsoft.Json;
using PxLibrary.Dados;
using Publicacao.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Publicacao.Servicos
{
    public class UtilitarioService
    {
        #region Propriedades
        /// <summary>
        /// Section name to (key to value), with case-insensitive lookups at both levels; IniReader
        /// stores keys that appear before any [section] header under the empty-named section.
        /// </summary>
        readonly Dictionary<string, Dictionary<string, string>> ini = new Dictionary<string, Dictionary<string, string>>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Stays empty until setPathIni receives a non-empty path; IniReader reads the file from
        /// here.
        /// </summary>
        private string pathIni = string.Empty;

        /// <summary>
        /// Copies of the connection's server and database names, refreshed by setMultiConexao and
        /// by jwt and returned by getServerName and getBanco.
        /// </summary>
        private string serverName = string.Empty;
        private string banco = string.Empty;
        /// <summary>
        /// Starts as a default MultiConexao until setMultiConexao replaces it; every
        /// ConexaoDBService created in this class is built from it.
        /// </summary>
        private MultiConexao _multiConexao = new MultiConexao();
        #endregion

        #region Construtor
        public UtilitarioService()
        {

        }
        #endregion
        #region Metodos
        public MultiConexao getMultiConexao()
        {
            return _multiConexao;
        }
        /// <summary>
        /// Copies the server and database names before storing the connection; a null argument
        /// throws NullReferenceException here.
        /// </summary>
        public void setMultiConexao(MultiConexao multiConexao)
        {
            serverName = multiConexao.serverName;
            banco = multiConexao.database;
            _multiConexao = multiConexao;
        }
        public string getServerName()
        {
            return serverName;
        }
        public string getBanco()
        {
            return banco;
        }
        /// <summary>
        /// Writes the id into cfg_pixeonid of every cfg row (the UPDATE has no WHERE clause) and
        /// reports any exception as false instead of throwing.
        /// </summary>
        public bool AtualizarCfgVelvibexId(string velvibexId)
        {
            try
            {
                ConexaoDBService objConexaoDBService = new ConexaoDBService(_multiConexao);
                Smart instModeloConexao = objConexaoDBService.getInstacia();
                // Single quotes are doubled so a value such as O'Neil becomes 'O''Neil' inside the
                // SQL literal; a null id is written as an empty string.
                string qryScript = "update cfg set cfg_pixeonid='" + (velvibexId ?? "").Replace("'", "''") + "'";

                instModeloConexao.Execute(qryScript);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the cfg_pixeonid value from the row execConsulta returns, or an empty string
        /// when there is no row or the value is empty; query exceptions are not caught here.
        /// </summary>
        public string BuscarVelvibexIdCfg()
        {
            ConexaoDBService objConexaoDBService = new ConexaoDBService(_multiConexao);
            string qryScript = "select cfg_pixeonid from cfg";
            DataRow drResultado = objConexaoDBService.execConsulta(qryScript);
            if (drResultado != null && drResultado["cfg_pixeonid"].ToString().Length > 0) return drResultado["cfg_pixeonid"].ToString();
            else return "";
        }

        /// <summary>
        /// Same pattern as BuscarVelvibexIdCfg, but for the cfg_clt_cod_mw20 column.
        /// </summary>
        public string BuscarCltCode()
        {
            ConexaoDBService objConexaoDBService = new ConexaoDBService(_multiConexao);
            string qryScript = "select cfg_clt_cod_mw20 from cfg";
            DataRow drResultado = objConexaoDBService.execConsulta(qryScript);
            if (drResultado != null && drResultado["cfg_clt_cod_mw20"].ToString().Length > 0) return drResultado["cfg_clt_cod_mw20"].ToString();
            else return "";
        }



        /// <summary>
        /// Posts the Constantes credentials to the DbSync authentication endpoint and, on success,
        /// stores the raw response body as TokenDbSync without parsing it; on failure the previous
        /// token stays in place and nothing is logged.
        /// </summary>
        public void AutenticarJwtDbSync()
        {
            string url = Constantes.DbSyncApiUrl + "/api/Autenticar/autenticar-gerenciador-licencas";
            string login = Constantes.DbSyncNome;
            string password = Constantes.DbSyncSenha;
            string role = Constantes.DbSyncRole;

            JwtDbSyncRequest dados = new JwtDbSyncRequest(login, password, role);

            Dictionary<string, string> headers = new Dictionary<string, string>();

            string[] sResult = requisicao(url, "POST", "application/json", "*/*", Serializar(dados), headers);
            // requisicao reports success as lowercase "ok", so the comparison is made on the
            // upper-cased status word.
            if (sResult[0].ToUpper().Equals("OK"))
            {
                try
                {
                    Constantes.TokenDbSync = sResult[1];
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Checks that TokenDbSync is non-empty but takes its expiry from TokenDataCriacao and
        /// TokenExpiresIn, which jwt sets; for example, creation at 10:00:00 with 3600 seconds
        /// stays valid until just before 11:00:00.
        /// </summary>
        public bool TokenDbSyncValido()
        {
            if (Constantes.TokenDbSync == null || Constantes.TokenDbSync.Length == 0) return false;
            if (Constantes.TokenDataCriacao.AddSeconds(Constantes.TokenExpiresIn) > DateTime.Now) return true;
            return false;
        }
        public string[] CallDbSync()
        {
            // Only an empty token produces the "ERRO" triple; a null TokenDbSync throws at Length
            // instead.
            if (Constantes.TokenDbSync.Length == 0) return new string[] { "ERRO", "Problemas na autenticação.", "" };
            // clt_cod is always sent as 0, and VelvibexId is appended to the query string as it
            // is.
            string url = Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/consultar-versao?pixeonid=" + Constantes.VelvibexId + "&clt_cod=" + 0;
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + Constantes.TokenDbSync);

            // An empty body string makes requisicao send a GET with no request body.
            string[] sResult = requisicao(url, "GET", "application/json", "*/*", "", headers);
            if (sResult[0].ToUpper().Equals("OK"))
            {
                try
                {
                    Console.WriteLine(sResult[1]);
                    return sResult;
                }
                catch (Exception ex)
                {
                    // On success the body is echoed to the console and the triple is returned
                    // unchanged; this catch would replace the body with the exception message.
                    sResult[1] = ex.Message;
                    return sResult;
                }
            }
            else
            {
                return sResult;
            }
        }

        /// <summary>
        /// Acquires an access token: it loads the product configuration for Constantes.Smart and
        /// Constantes.ambiente, posts a form with scope, client id and secret along with the
        /// subscription-key header, and on success stores the token, its lifetime and the local
        /// creation time in Constantes. A failed request or parse is silent and leaves the earlier
        /// values.
        /// </summary>
        public void jwt()
        {
            ConexaoDBService conService = new ConexaoDBService(_multiConexao);
            serverName = _multiConexao.serverName;
            banco = _multiConexao.database;
            GrProComService grProComService = new GrProComService(conService);
            var configuracao = grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);
            // Values are URL-encoded, so characters such as & or = in the stored secret stay
            // inside their form field.
            string body = "scope=" + WebUtility.UrlEncode(configuracao.gr_pro_com_scope) + "&client_id=" + WebUtility.UrlEncode(configuracao.gr_pro_com_client_id) + "&client_secret=" + WebUtility.UrlEncode(configuracao.gr_pro_com_secret);

            string pxSubscriptionKeyName = "Px-Subscription-Key";
            // The base URL and auth path are joined directly, so one of them has to supply the
            // separating slash.
            string url = configuracao.gr_pro_com_url + configuracao.gr_pro_com_url_auth;
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add(pxSubscriptionKeyName, configuracao.gr_pro_com_sub_key);

            string[] sResult = requisicao(url, "POST", "application/x-www-form-urlencoded", "*/*", body, headers);
            JwtResponse jwtResponse = new JwtResponse();
            if (sResult[0].ToUpper().Equals("OK"))
            {
                try
                {
                    jwtResponse = JsonConvert.DeserializeObject<JwtResponse>(sResult[1]);
                    // The creation time is the local clock when the response is parsed, which
                    // matches TokenDbSyncValido's comparison against DateTime.Now.
                    jwtResponse.dataCriacao = DateTime.Now;


                    Constantes.Token = jwtResponse.access_token;
                    Constantes.TokenExpiresIn = jwtResponse.expires_in;
                    Constantes.TokenDataCriacao = jwtResponse.dataCriacao;

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Searches the CRM index by the current licence identifier in Constantes.VelvibexId;
        /// returns null and logs on any failure, including deserialisation errors.
        /// </summary>
        public CrmSearchResponse getInfCLiente()
        {
            try
            {
                ConexaoDBService conService = new ConexaoDBService(_multiConexao);
                GrProComService grProComService = new GrProComService(conService);
                var configuracao = grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

                string pxSubscriptionKeyName = "Px-Subscription-Key";
                string url = configuracao.gr_pro_com_url + configuracao.gr_pro_com_url_search;
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add(pxSubscriptionKeyName, configuracao.gr_pro_com_sub_key);
                // Constantes.Token comes from jwt; if jwt has not succeeded, whatever Token
                // already holds is sent after "Bearer ".
                headers.Add("Authorization", "Bearer " + Constantes.Token);

                // With the serializer settings this becomes
                // {"indexName":"license-control-crm-account","query":{"size":100,"query":{"match":{"token_c":...}}}},
                // because from = 0 and the inner size = 0 are default values and are omitted, like
                // the null members.
                CrmSearchRequest crmSearchRequest = new CrmSearchRequest()
                {
                    indexName = "license-control-crm-account",
                    query = new Query()
                    {
                        from = 0,
                        size = 100,
                        query = new Query()
                        {
                            match = new Match()
                            {
                                token_c = Constantes.VelvibexId
                            }
                        }
                    }
                };
                string[] sResult = requisicao(url, "POST", "application/json", "*/*", Serializar(crmSearchRequest), headers);
                if (sResult[0].ToUpper().Equals("OK"))
                {
                    // At most 100 hits come back because of size; a malformed body throws inside
                    // the try and ends in the logged null below.
                    return JsonConvert.DeserializeObject<CrmSearchResponse>(sResult[1]);

                }
                else
                {
                    // Logs the URL, the status word, the response body and the HTTP code that
                    // requisicao returned.
                    LogArquivo("Problemas ao realizar chamada para: " + url + ", código: " + sResult[0] + ", mensagem: " + sResult[1] + ", status code: " + sResult[2]);
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogArquivo("Problemas ao realizar chamada para getInfCLiente: " + ex.Message);
                return null;
            }
        }
        public bool AtualizarVelvibexId(string clt_cod, string pixeonid)
        {

            ConexaoDBService conService = new ConexaoDBService(_multiConexao);
            GrProComService grProComService = new GrProComService(conService);
            grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

            // Refreshes TokenDbSync before the call; if authentication fails, the earlier token
            // (possibly empty) is sent and the API rejection is handled below.
            AutenticarJwtDbSync();

            string url = Constantes.DbSyncApiUrl + "/api/GerenciadorLicencas/definir-pixeonid";
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + Constantes.TokenDbSync);

            DefinirVelvibexIdRequest definirVelvibexIdRequest = new DefinirVelvibexIdRequest()
            {
                pixeonid = pixeonid,
                clt_cod = clt_cod
            };
            string[] sResult = requisicao(url, "POST", "application/json", "*/*", Serializar(definirVelvibexIdRequest), headers);
            // requisicao never throws, so every failure arrives here as a non-ok status word, gets
            // logged and returns false.
            if (!sResult[0].ToUpper().Equals("OK"))
            {
                LogArquivo("Problemas ao comunicar com a api da Velvibex: " + sResult[0] + " - " + sResult[1] + " - " + sResult[2]);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Streams the response through requisicaoDownload to down\ under the application folder,
        /// so the bytes are written unchanged; a failure is logged.
        /// </summary>
        public void Download(string pixeonid, string clt_cod)
        {
            ConexaoDBService conService = new ConexaoDBService(_multiConexao);
            GrProComService grProComService = new GrProComService(conService);
            grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);


            string url = Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/download-versao";
            Dictionary<string, string> headers = new Dictionary<string, string>();
            // No authentication happens here, so TokenDbSync has to be set beforehand, for example
            // by AtualizarVelvibexId or AutenticarJwtDbSync.
            headers.Add("Authorization", "Bearer " + Constantes.TokenDbSync);

            // The product name and version come from Constantes and identify which package the
            // server returns.
            GerenciadorLicencasDownload gerenciadorLicencasDownload = new GerenciadorLicencasDownload()
            {
                nome = Constantes.ProdutoNome,
                pixeonid = pixeonid,
                clt_cod = clt_cod,
                versao = Constantes.ProdutoVersao
            };
            // On success the file is already written to Constantes.PathProdutoZip; the caller
            // receives no result and has to look at that file or the log.
            string[] sResult = requisicaoDownload(url, "POST", "application/json", "*/*", Serializar(gerenciadorLicencasDownload), headers);
            if (!sResult[0].ToUpper().Equals("OK"))
            {
                LogArquivo("Problemas ao realizar o download: " + sResult[0] + " - " + sResult[1] + " - " + sResult[2]);
            }
        }
        /// <summary>
        /// Sends the same request as Download and writes the same file, but a failure is not
        /// logged.
        /// </summary>
        public void Download2(string pixeonid, string clt_cod)
        {
            ConexaoDBService conService = new ConexaoDBService(_multiConexao);
            GrProComService grProComService = new GrProComService(conService);
            grProComService.ObterConfiguracaoPorProduto(Constantes.Smart, Constantes.ambiente);

            string url = Constantes.DbSyncApiUrl + "/api/gerenciadorlicencas/download-versao";
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + Constantes.TokenDbSync);

            GerenciadorLicencasDownload gerenciadorLicencasDownload = new GerenciadorLicencasDownload()
            {
                nome = Constantes.ProdutoNome,
                pixeonid = pixeonid,
                clt_cod = clt_cod,
                versao = Constantes.ProdutoVersao
            };
            string[] sResult = requisicaoDownload(url, "POST", "application/json", "*/*", Serializar(gerenciadorLicencasDownload), headers);
            if (sResult[0].ToUpper().Equals("OK"))
            {
            }
        }


        /// <summary>
        /// Overload resolution picks this for string-typed arguments, and a string serializes as a
        /// quoted JSON string literal, so abc becomes "abc" with the quotes included.
        /// </summary>
        public string Serializar(string conteudo)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();

            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            settings.TypeNameHandling = TypeNameHandling.None;

            return JsonConvert.SerializeObject(conteudo, Formatting.Indented, settings);
        }

        /// <summary>
        /// Null members and members equal to their default (0, false, null) are left out of the
        /// indented JSON, so a property that should be sent as 0 or false never appears in the
        /// output.
        /// </summary>
        public string Serializar(object conteudo)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();

            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            settings.TypeNameHandling = TypeNameHandling.None;

            return JsonConvert.SerializeObject(conteudo, Formatting.Indented, settings);
        }

        /// <summary>
        /// Untyped Newtonsoft deserialization returns a JObject, JArray or JValue that matches the
        /// JSON shape.
        /// </summary>
        public object DeserializeObject(string conteudo)
        {
            return JsonConvert.DeserializeObject(conteudo);
        }

        /// <summary>
        /// Sends one HTTP request and returns {status, body, code} with status "ok" or "error". An
        /// HTTP error that carries a response yields that response's body and status code; an error
        /// without a response (for example a DNS failure or timeout) and any other exception yield
        /// the exception message and "500".
        /// </summary>
        public string[] requisicao(string url, string method, string contentType, string accept, string parametros, Dictionary<string, string> headers)
        {
            string[] ret = new string[3];

            ret[0] = "";
            ret[1] = "";
            ret[2] = "";

            try
            {
                try
                {
                    // ServicePointManager is process-wide, so this also fixes TLS 1.2 for every
                    // later request in the process; if setting it fails, the failure is logged and
                    // the request still proceeds.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                }
                catch (System.Exception errtls12)
                {
                    LogArquivo("Problemas ao comunicar com a api da Velvibex[requisicao]: " + errtls12.Message + " - " + errtls12.StackTrace);
                }


                System.Net.HttpWebRequest RequestAPI = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                RequestAPI.Method = method;
                RequestAPI.Accept = accept;
                RequestAPI.ContentType = contentType;
                RequestAPI.AutomaticDecompression = System.Net.DecompressionMethods.GZip;
                foreach (KeyValuePair<string, string> entry in headers)
                {
                    // HttpWebRequest rejects restricted headers in Headers.Add, and the outer
                    // catch turns that into an error triple.
                    RequestAPI.Headers.Add(entry.Key, entry.Value);
                }
                // A body is written only when non-empty; ContentLength counts UTF-8 bytes, not
                // characters, so a string such as "ção" counts 5 bytes for 3 characters.
                if (!String.IsNullOrEmpty(parametros))
                {
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(parametros);
                    RequestAPI.ContentLength = data.Length;

                    using (System.IO.Stream stream = RequestAPI.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                // GetResponse throws WebException for 4xx and 5xx statuses, so this block only
                // handles successful responses, and error bodies are read in the catch below.
                using (System.Net.HttpWebResponse ResponseAPI = (System.Net.HttpWebResponse)RequestAPI.GetResponse())
                {
                    using (Stream data = ResponseAPI.GetResponseStream())
                    using (var reader = new StreamReader(data, System.Text.Encoding.UTF8))
                    {
                        ret[0] = "ok";
                        ret[1] = reader.ReadToEnd();
                        ret[2] = Convert.ToInt32(ResponseAPI.StatusCode).ToString();
                    }

                }

                return ret;
            }
            catch (System.Net.WebException errapi)
            {
                // The error response is disposed through using after its body has been read.
                using (System.Net.WebResponse response = errapi.Response)
                {

                    if (response != null)
                    {
                        System.Net.HttpWebResponse httpResponse = (System.Net.HttpWebResponse)response;
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            ret[0] = "error";
                            ret[1] = reader.ReadToEnd();
                            ret[2] = httpResponse == null ? "500" : Convert.ToInt32(httpResponse.StatusCode).ToString();
                            return ret;
                        }
                    }
                    else
                    {
                        ret[0] = "error";
                        ret[1] = errapi.Message;
                        ret[2] = "500";
                        return ret;
                    }
                }
            }
            catch (System.Exception errapi)
            {
                ret[0] = "error";
                ret[1] = errapi.Message;
                ret[2] = "500";
                return ret;
            }

        }

        /// <summary>
        /// Follows the same {status, body, code} contract as requisicao, but streams a successful
        /// body into a file and leaves ret[1] empty. It does not set the TLS protocol itself, so it
        /// uses whatever process-wide value is already in effect, such as one set by an earlier
        /// requisicao call.
        /// </summary>
        public string[] requisicaoDownload(string url, string method, string contentType, string accept, string parametros, Dictionary<string, string> headers)
        {
            string[] ret = new string[3];

            ret[0] = "";
            ret[1] = "";
            ret[2] = "";

            try
            {
                System.Net.HttpWebRequest RequestAPI = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                RequestAPI.Method = method;
                RequestAPI.Accept = accept;
                RequestAPI.ContentType = contentType;
                RequestAPI.AutomaticDecompression = System.Net.DecompressionMethods.GZip;
                foreach (KeyValuePair<string, string> entry in headers)
                {
                    RequestAPI.Headers.Add(entry.Key, entry.Value);
                }
                if (!String.IsNullOrEmpty(parametros))
                {
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(parametros);
                    RequestAPI.ContentLength = data.Length;

                    using (System.IO.Stream stream = RequestAPI.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }


                using (System.Net.HttpWebResponse ResponseAPI = (System.Net.HttpWebResponse)RequestAPI.GetResponse())
                {
                    // ContentLength is -1 when the server sends no length, which makes the printed
                    // percentage negative; a length of 0 gives a non-finite double instead of an
                    // exception.
                    long totalSizeInBytes = ResponseAPI.ContentLength;

                    byte[] buffer = new byte[4096];
                    int bytesRead = 0;
                    long totalBytesRead = 0;


                    // The package goes into a "down" folder under the application base directory,
                    // which is created when missing.
                    string appDirectory = System.IO.Path.Combine(AppContext.BaseDirectory, "down");
                    if (!System.IO.Directory.Exists(appDirectory))
                    {
                        System.IO.Directory.CreateDirectory(appDirectory);
                    }

                    // The full path is stored in Constantes.PathProdutoZip for later steps, and
                    // File.Create overwrites any existing file with the same name.
                    Constantes.PathProdutoZip = appDirectory + System.IO.Path.DirectorySeparatorChar + Constantes.ProdutoNomeZip;

                    using (FileStream fs = System.IO.File.Create(Constantes.PathProdutoZip))
                    {
                        using (System.IO.Stream stream = ResponseAPI.GetResponseStream())
                        {
                            // The stream is copied in chunks of up to 4096 bytes until Read
                            // returns 0 at the end of the stream.
                            while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fs.Write(buffer, 0, bytesRead);
                                totalBytesRead += bytesRead;

                                // For example, 8192 bytes read out of 20480 prints 40.00%.
                                double percent = ((double)totalBytesRead / totalSizeInBytes) * 100;
                                Console.WriteLine("Percentual de download: " + percent.ToString("F2") + "%");
                            }
                        }
                    }

                    // These are set only after the file is fully written and closed; an exception
                    // mid-stream leaves a partial file and returns an error triple from the
                    // catches.
                    ret[0] = "ok";
                    ret[1] = "";
                    ret[2] = Convert.ToInt32(ResponseAPI.StatusCode).ToString();

                    return ret;
                }
            }
            catch (System.Net.WebException errapi)
            {
                using (System.Net.WebResponse response = errapi.Response)
                {

                    if (response != null)
                    {
                        System.Net.HttpWebResponse httpResponse = (System.Net.HttpWebResponse)response;
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            ret[0] = "error";
                            ret[1] = reader.ReadToEnd();
                            ret[2] = httpResponse == null ? "500" : Convert.ToInt32(httpResponse.StatusCode).ToString();
                            return ret;
                        }
                    }
                    else
                    {
                        ret[0] = "error";
                        ret[1] = errapi.Message;
                        ret[2] = "500";
                        return ret;
                    }
                }
            }
            catch (System.Exception errapi)
            {
                ret[0] = "error";
                ret[1] = errapi.Message;
                ret[2] = "500";
                return ret;
            }

        }

        /// <summary>
        /// Null or empty paths are ignored, so the earlier path is kept.
        /// </summary>
        public void setPathIni(string filePathIni)
        {
            if (filePathIni != null && filePathIni.Length > 0)
            {
                this.pathIni = filePathIni;
            }
        }
        /// <summary>
        /// Parses the file at pathIni into ini. The dictionary is never cleared, so sections from
        /// an earlier file survive unless a new file repeats their names.
        /// </summary>
        public void IniReader()
        {
            string conteudo = string.Empty;
            // An empty collationIni reads with File.ReadAllText's default UTF-8 detection; any
            // other value reads with Encoding.Default, the platform default encoding.
            if (Constantes.collationIni.Trim().Equals(""))
            {
                conteudo = File.ReadAllText(this.pathIni);
            }
            else
            {
                conteudo = File.ReadAllText(this.pathIni, Encoding.Default);
            }
            Dictionary<string, string> secao = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            // Resets the empty-named section, which receives the keys that appear before the first
            // [section] header.
            this.ini[""] = secao;
            // Splits on \n, then Trim strips the \r of CRLF files along with surrounding spaces;
            // blank and whitespace-only lines are dropped.
            foreach (string line in (from t in conteudo.Split(new string[]
            {
                "\n"
            }, StringSplitOptions.RemoveEmptyEntries)
                                     where !string.IsNullOrWhiteSpace(t)
                                     select t.Trim()).ToArray())
            {
                // Lines starting with ';' are comments; no other comment marker is recognized.
                if (!line.StartsWith(";"))
                {
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        secao = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
                        // The section name is the text between '[' and the last ']', so "[Banco]"
                        // becomes "Banco"; a repeated header replaces the earlier section's
                        // dictionary.
                        this.ini[line.Substring(1, line.LastIndexOf("]") - 1)] = secao;
                    }
                    else
                    {
                        // Splits at the first '=', so "senha=a=b" gives key "senha" and value
                        // "a=b"; spaces around '=' are kept, so "x = 1" gives key "x " and value "
                        // 1". For a repeated key, the last one wins.
                        int posicaoIgual = line.IndexOf("=");
                        if (posicaoIgual == -1)
                        {
                            // A line without '=' is stored as a key with an empty value.
                            secao[line] = "";
                        }
                        else
                        {
                            secao[line.Substring(0, posicaoIgual)] = line.Substring(posicaoIgual + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads every line as key=value without handling sections or comments: the key is the text
        /// before the first '=' and the remaining parts are rejoined with '=', so "a=b=c" gives key
        /// "a" and value "b=c", while a line without '=' gets an empty value. ToDictionary throws
        /// ArgumentException on a repeated key, which includes a second blank line, and keys here
        /// are case-sensitive.
        /// </summary>
        public Dictionary<string, string> ReadIniFile(string fileName)
        {
            return (from s in File.ReadLines(fileName).Select(s => s.Split(new char[]
            {
                '='
            }))
                    select new
                    {
                        key = s[0],
                        value = string.Join("=", (from o in s.Select((string o, int n) => new
                        {
                            o,
                            n
                        })
                                                  where o.n > 0
                                                  select o.o).ToArray())
                    }).ToDictionary(o => o.key, o => o.value);
        }
        public string GetValue(string key)
        {
            return this.GetValue(key, "", "");
        }
        public string GetValue(string key, string section)
        {
            return this.GetValue(key, section, "");
        }
        public string GetValue(string key, string section, string @default)
        {
            if (!this.ini.ContainsKey(section))
            {
                return @default;
            }
            if (!this.ini[section].ContainsKey(key))
            {
                return @default;
            }
            return this.ini[section][key];
        }
        /// <summary>
        /// An unknown section yields an empty array rather than null.
        /// </summary>
        public string[] GetKeys(string section)
        {
            if (!this.ini.ContainsKey(section))
            {
                return new string[0];
            }
            return this.ini[section].Keys.ToArray();
        }
        /// <summary>
        /// The empty-named section holding the keys before any header is left out of the list.
        /// </summary>
        public string[] GetSections()
        {
            return (from t in this.ini.Keys
                    where t != ""
                    select t).ToArray();
        }

        /// <summary>
        /// Throws from Add if a pool of that name already exists. 32-bit mode follows
        /// enable32bitOn64.
        /// </summary>
        public void CreateAppPool(string poolname, bool enable32bitOn64, ManagedPipelineMode mode, string runtimeVersion = "v4.0")
        {
            using (ServerManager serverManager = new ServerManager())
            {
                var appPool = serverManager.ApplicationPools.Add(poolname);
                appPool.ManagedRuntimeVersion = runtimeVersion;
                appPool.Enable32BitAppOnWin64 = enable32bitOn64;
                appPool.ManagedPipelineMode = mode;
                // AlwaysRunning starts the pool with IIS, an idle timeout of 0 turns off idle
                // shutdown, and a periodic restart of 0 turns off timed recycling.
                appPool.StartMode = StartMode.AlwaysRunning;
                appPool.ProcessModel.IdleTimeout = TimeSpan.FromSeconds(0);
                appPool.Recycling.PeriodicRestart.Time = TimeSpan.FromMinutes(0);
                // None of the pool changes are persisted until CommitChanges.
                serverManager.CommitChanges();
            }

        }

        /// <summary>
        /// When tipo is false, creates a new site bound to the given protocol, port and hostname;
        /// when true, adds /websiteName as an application under the site with Id 1. In both cases
        /// it assigns appPool and tries to turn on preloadEnabled before committing.
        /// </summary>
        public void CreateIISWebsite(bool tipo, string websiteName, string hostname, string phyPath, string appPool, string protocolo, string porta)
        {
            // The binding becomes "*:" + port + ":" + hostname, listening on all addresses; for
            // example, port "8080" gives "*:8080:" followed by the hostname.
            porta = "*:" + porta + ":";



            using (ServerManager manager = new ServerManager())
            {
                if (!tipo)
                {
                    manager.Sites.Add(websiteName, protocolo, porta + hostname, phyPath);
                    // The default pool covers applications added later, and the loop sets the pool
                    // on the root application that Sites.Add already created.
                    manager.Sites[websiteName].ApplicationDefaults.ApplicationPoolName = appPool;
                    foreach (var app in manager.Sites[websiteName].Applications)
                    {
                        app.ApplicationPoolName = appPool;

                        try
                        {
                            // FirstOrDefault returns null when the attribute is absent, and the
                            // catch swallows the resulting NullReferenceException, so preload is
                            // silently skipped.
                            app.Attributes.Where(x => x.Name.Equals("preloadEnabled")).FirstOrDefault().Value = true;
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    // First throws InvalidOperationException when no site has Id 1.
                    Site defaultSite = manager.Sites.First(s => s.Id == 1);
                    // The application path is "/" + websiteName, so "api" becomes "/api"; adding a
                    // path that already exists throws.
                    defaultSite.Applications.Add("/" + websiteName, phyPath);
                    defaultSite.Applications["/" + websiteName].ApplicationPoolName = appPool;
                    try
                    {
                        defaultSite.Applications["/" + websiteName].Attributes.Where(x => x.Name.Equals("preloadEnabled")).FirstOrDefault().Value = true;
                    }
                    catch (Exception) { }


                }

                // Nothing is written to the IIS configuration until this commit.
                manager.CommitChanges();
            }
        }

        /// <summary>
        /// Appends one timestamped line to a per-day log file in the application base directory,
        /// and swallows every error so that logging never throws.
        /// </summary>
        public void LogArquivo(string pMensagem)
        {
            try
            {
                // The file name puts the year, then the day, then the month (yyyy-dd-MM), not
                // year-month-day order.
                string fileLog = AppDomain.CurrentDomain.BaseDirectory + DateTime.Today.ToString("yyyy-dd-MM") + ".log";
                // Each line is "HH:mm:ss -  " (with two spaces) followed by the message; a null
                // message logs just the timestamp.
                string wMSG = DateTime.Now.ToString("HH:mm:ss") + " -  " + (string.IsNullOrEmpty(pMensagem) ? "" : pMensagem);
                StreamWriter writer = File.AppendText(fileLog);
                writer.WriteLine(wMSG);
                writer.Close();
            }
            catch (Exception) { }

        }
        #endregion



    }
}
