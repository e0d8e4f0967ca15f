/*
 * Plain data holder for four string values, each read and written through public properties.
 */
namespace Publicacao.Modelos
{
    public class GerenciadorLicencasDownload
    {
        public string pixeonid { get; set; }
        public string clt_cod { get; set; }
        public string nome { get; set; }
        public string versao { get; set; }
    }
}
