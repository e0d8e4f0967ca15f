/*
 * Groups connection settings for one database as string properties, all left unset by the empty
 * constructor and assigned afterwards.
 */
namespace Publicacao.Modelos
{
    public class MultiConexao
    {
        public MultiConexao() { }
        public string serverName { get; set; }
        public string userid { get; set; }
        public string logpass { get; set; }
        public string elogpass { get; set; }
        public string database { get; set; }
        public string dbms { get; set; }
        public string dsn { get; set; }
        public string tipoBanco { get; set; }

        /// <summary>
        /// Joins database, server, DBMS and user into one line, leaving out logpass and elogpass;
        /// null fields add nothing to the text.
        /// </summary>
        public string RecuperarConcatenado()
        {
            return "Database: " + this.database + ", Server:" + this.serverName + ", DBMS: " + this.dbms + " User: " + userid;
        }
    }
}
