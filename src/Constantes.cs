/*
 * Holds process-wide static state and settings: mutable values set elsewhere, fixed product names,
 * and values read from the app config on each access. MultiConexoes builds the database connection
 * list from the ini file named by the PathIni setting. It reads the unsuffixed SMART-section keys
 * first, then one key set per suffix listed in the MultiConexao setting. A non-empty ELogPass
 * replaces LogPass through RecuperarElogpass, and AgruparSemelhantes folds duplicates before the
 * list is returned. The settable properties are shared by all callers, so a value set in one place
 * is seen everywhere.
 */
using Publicacao.Modelos;
using Publicacao.Servicos;
using pixeon;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Publicacao
{
    public static class Constantes
    {
        /// <summary>
        /// The backing list starts empty rather than null, but the setter can replace it with
        /// anything, including null.
        /// </summary>
        private static List<string> passoValidacao = new List<string>();

        public static List<string> PassoValidacao
        {
            get { return passoValidacao; }
            set { passoValidacao = value; }
        }

        public static string PanelAtual { get; set; }

        public static bool VelvibexIdValidado { get; set; }

        public static string PathProduto { get; set; }

        public static string PathProdutoZip { get; set; }

        public static string CltCod { get; set; }

        public static string ProdutoNomeZip => "apiclilic.zip";

        public static string ProdutoNome => "apiclilic";

        public static string ProdutoVersao => "1.0";

        /// <summary>
        /// Reads the config on every access, so a missing PathIni key yields null.
        /// </summary>
        public static string PathIni
        {
            get
            {
                return ConfigurationManager.AppSettings["PathIni"];
            }
        }

        public static string collationIni 
        {
            get 
            {
                return ConfigurationManager.AppSettings["CollationIni"];
            }
        }


        /// <summary>
        /// Rebuilt from scratch on each read with no caching, so every access runs IniReader again.
        /// </summary>
        public static List<MultiConexao> MultiConexoes
        {
            get
            {
                // The MultiConexao key must exist, even if empty, because Trim is called on its
                // value below.
                var sufixosConexoes = ConfigurationSettings.AppSettings["MultiConexao"];

                var multiConexoes =  new List<MultiConexao>();

                // setPathIni must come before IniReader, and both must run before any GetValue
                // call.
                var us = new UtilitarioService();
                us.setPathIni(Constantes.PathIni);
                us.IniReader();

                var mc = new MultiConexao();
                mc.serverName = us.GetValue("ServerName", "SMART", "");
                mc.userid = us.GetValue("UserId", "SMART", "");
                mc.logpass = us.GetValue("LogPass", "SMART", "");

                mc.elogpass = string.Empty;
                mc.elogpass = us.GetValue("ELogPass", "SMART", "");
                // A non-empty ELogPass takes priority over the plain LogPass read just above.
                if (mc.elogpass.Length > 0)
                {
                    mc.logpass = RecuperarElogpass(mc.elogpass);
                }
                
                mc.database = us.GetValue("Database", "SMART", "");
                mc.dbms = us.GetValue("DBMS", "SMART", "");
                mc.tipoBanco = mc.dbms;
                mc.dsn = us.GetValue("DSN", "SMART", "");
                // An entry needs both a non-blank server name and a non-blank database, or it is
                // dropped.
                if (mc.serverName.Trim().Length > 0 && mc.database.Trim().Length > 0)
                {
                    multiConexoes.Add(mc);
                }
                

                if (sufixosConexoes.Trim().Length > 0)
                {
                    // Each suffix is appended to the key names untrimmed: for "2,3" the keys read
                    // are ServerName2, Database2 and so on, then ServerName3; with "2, 3" the
                    // second becomes "ServerName 3".
                    var sufixos = sufixosConexoes.Split(',');
                    foreach (var sufixo in sufixos)
                    {
                        mc = new MultiConexao();
                        mc.serverName = us.GetValue("ServerName" + sufixo, "SMART", "");
                        mc.database = us.GetValue("Database" + sufixo, "SMART", "");
                        // This DBMS key has no suffix, so every suffixed entry takes the same DBMS
                        // and tipoBanco as the base entry.
                        mc.dbms = us.GetValue("DBMS", "SMART", "");
                        mc.tipoBanco = mc.dbms;
                        mc.dsn = us.GetValue("DSN" + sufixo, "SMART", "");
                        mc.userid = us.GetValue("UserId" + sufixo, "SMART", "");
                        mc.logpass = us.GetValue("LogPass" + sufixo, "SMART", "");


                        mc.elogpass = string.Empty;
                        mc.elogpass = us.GetValue("ELogPass" + sufixo, "SMART", "");
                        if (mc.elogpass.Length > 0)
                        {
                            mc.logpass = RecuperarElogpass(mc.elogpass);
                        }

                        if (mc.serverName.Trim().Length > 0 && mc.database.Trim().Length > 0)
                        {
                            multiConexoes.Add(mc);
                        }
                    }
                }


                // Removes repeats, such as a suffixed entry identical to the base one.
                multiConexoes = AgruparSemelhantes(multiConexoes);

                return multiConexoes;
            }
        }

        /// <summary>
        /// Groups on all eight connection fields and returns one new MultiConexao per distinct
        /// combination, in the order each combination first appears. Only those eight fields are
        /// copied into the new objects, and an empty input gives an empty list.
        /// </summary>
        public static List<MultiConexao> AgruparSemelhantes(List<MultiConexao> listaDesagrupada)
        {
           return listaDesagrupada
                .GroupBy(r => new
                {
                    r.serverName,
                    r.database,
                    r.dbms,
                    r.tipoBanco,
                    r.dsn,
                    r.userid,
                    r.logpass,
                    r.elogpass
                })
                .Select(g => new MultiConexao()
                {
                    serverName = g.Key.serverName,
                    database = g.Key.database,
                    dbms = g.Key.dbms,
                    tipoBanco = g.Key.tipoBanco,
                    dsn = g.Key.dsn,
                    userid = g.Key.userid,
                    logpass = g.Key.logpass,
                    elogpass = g.Key.elogpass
                })
                .ToList();
        }

        public static string Smart => "SMART";
        public static string TeleConsulta => "TELECONSULTA";
        public static string PepWeb => "PEPWEB";
        public static byte[] Download { get; set; }
        public static string VelvibexId { get; set; }
        public static string UrlCrmStatus { get; set; }
        public static string Token { get; set; }
        public static DateTime TokenDataCriacao { get; set; }
        public static int TokenExpiresIn { get; set; }
        public static string TokenDbSync { get; set; }

        /// <summary>
        /// Upper-cased on each read, so the ambiente key must exist or ToUpper throws on null.
        /// </summary>
        public static string ambiente => ConfigurationSettings.AppSettings["ambiente"].ToUpper();

        public static string DbSyncSenha => ConfigurationSettings.AppSettings["DbSyncSenha"];

        public static string DbSyncApiUrl => ConfigurationSettings.AppSettings["DbSyncApiUrl"];

        public static string DbSyncNome => ConfigurationSettings.AppSettings["DbSyncNome"];

        public static string DbSyncRole => ConfigurationSettings.AppSettings["DbSyncRole"];
        
        /// <summary>
        /// Creates a new n_assembly on each call and returns whatever fn_desencripta_senha gives
        /// for the stored ELogPass value.
        /// </summary>
        public static string RecuperarElogpass(string elogpass)
        {
            n_assembly n_assembly = new n_assembly();
            return n_assembly.fn_desencripta_senha(elogpass);
        }
        
    }
}
