/*
 * Body that AtualizarVelvibexId serializes to the DbSync endpoint to bind a pixeonid to a clt_cod.
 */
namespace Publicacao.Modelos
{
    public class DefinirVelvibexIdRequest
    {
        public string clt_cod { get; set; }

        public string pixeonid { get; set; }
    }
}
