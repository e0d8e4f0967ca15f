/*
 * Document body of one search hit; token_c is the field getInfCLiente matches against
 * Constantes.VelvibexId, and created_at must parse as a DateTime when the response is
 * deserialized.
 */
using System;

namespace Publicacao.Modelos
{
    public class Source
    {
        public string type { get; set; }
        public string url { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string cnpj { get; set; }
        public bool overflow_lock { get; set; }
        public string token_c { get; set; }
        public DateTime created_at { get; set; }
    }
}
