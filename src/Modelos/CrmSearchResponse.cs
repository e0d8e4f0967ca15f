/*
 * Search result deserialized from the CRM endpoint, holding timing, the timeout flag, shard counts
 * and hits.
 */
namespace Publicacao.Modelos
{
    public class CrmSearchResponse
    {
        public int took { get; set; }
        public bool timed_out { get; set; }
        public Shards _shards { get; set; }
        public Hit hits { get; set; }
    }
}
