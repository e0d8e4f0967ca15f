/*
 * Request body that getInfCLiente serializes to search a named index with a nested query.
 */
namespace Publicacao.Modelos
{
    public class CrmSearchRequest
    {
        public string indexName { get; set; }
        public Query query { get; set; }
    }
}
