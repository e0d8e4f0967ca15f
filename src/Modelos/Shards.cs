/*
 * Shard counts reported with a search response: total, successful, skipped and failed.
 */
namespace Publicacao.Modelos
{
    public class Shards
    {
        public int total { get; set; }
        public int successful { get; set; }
        public int skipped { get; set; }
        public int failed { get; set; }
    }
}
