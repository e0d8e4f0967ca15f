/*
 * Query nests itself: getInfCLiente puts paging (from, size) on the outer Query and the match on
 * the inner Query.
 */
using System.Linq;

namespace Publicacao.Modelos
{
    public class Query
    {
        public int from { get; set; }
        public int size { get; set; }
        public Query query { get; set; }
        public Match match { get; set; }
    }

}
