/*
 * Builds an object from one DataRow by reading fifteen named columns, turning each value into a
 * string and parsing two of them as integers. The name column goes through an upper-casing wrapper
 * property, so after construction the stored name is upper case. Every other string column is
 * copied as the row gives it, and a missing column or unparsable number stops construction with an
 * exception.
 */
using System.Data;

namespace Publicacao.Modelos
{
    public class GrProCom
    {
        public int gr_pro_com_id { get; set; }
        public string gr_pro_com_nome { get; set; }
        /// <summary>
        /// Upper-cases on both set and get, so even text written straight into gr_pro_com_nome
        /// reads back upper case here; a null value makes ToUpper throw NullReferenceException
        /// either way.
        /// </summary>
        public string Gr_pro_com_nome
        {
            get { return gr_pro_com_nome.ToUpper(); }
            set { gr_pro_com_nome = value.ToUpper(); }
        }
        public string gr_pro_com_tipo { get; set; }
        public string gr_pro_com_client_id { get; set; }
        public string gr_pro_com_sub_key { get; set; }
        public string gr_pro_com_scope { get; set; }
        public string gr_pro_com_secret { get; set; }
        public string gr_pro_com_url { get; set; }
        public string gr_pro_com_url_auth { get; set; }
        public string gr_pro_com_url_sync { get; set; }
        public string gr_pro_com_url_release { get; set; }
        public string gr_pro_com_url_status { get; set; }
        public int gr_pro_timer_minutos_alerta { get; set; }
        public string gr_pro_com_url_callback { get; set; }
        public string gr_pro_com_url_search { get; set; }

        public GrProCom(DataRow dr)
        {
            // int.Parse throws FormatException for a DBNull or non-numeric value, and the DataRow
            // indexer throws ArgumentException if the column is absent.
            gr_pro_com_id = int.Parse(dr["gr_pro_com_id"].ToString());
            // Assigned through the wrapper so the stored name is upper case, for example "abc" is
            // stored as "ABC".
            Gr_pro_com_nome = dr["gr_pro_com_nome"].ToString();
            // DBNull in any of these text columns becomes an empty string through ToString instead
            // of null.
            gr_pro_com_tipo = dr["gr_pro_com_tipo"].ToString();
            gr_pro_com_client_id = dr["gr_pro_com_client_id"].ToString();
            gr_pro_com_sub_key = dr["gr_pro_com_sub_key"].ToString();
            gr_pro_com_scope = dr["gr_pro_com_scope"].ToString();
            gr_pro_com_secret = dr["gr_pro_com_secret"].ToString();
            gr_pro_com_url = dr["gr_pro_com_url"].ToString();
            gr_pro_com_url_auth = dr["gr_pro_com_url_auth"].ToString();
            gr_pro_com_url_sync = dr["gr_pro_com_url_sync"].ToString();
            gr_pro_com_url_release = dr["gr_pro_com_url_release"].ToString();
            gr_pro_com_url_status = dr["gr_pro_com_url_status"].ToString();
            // Parsed like the id, so a DBNull or non-numeric value throws rather than defaulting
            // to zero.
            gr_pro_timer_minutos_alerta = int.Parse(dr["gr_pro_timer_minutos_alerta"].ToString());
            gr_pro_com_url_callback = dr["gr_pro_com_url_callback"].ToString();
            gr_pro_com_url_search = dr["gr_pro_com_url_search"].ToString();
        }
    }
}
