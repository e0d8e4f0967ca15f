/*
 * Total hit count of a search, with the relation string returned alongside it.
 */
namespace Publicacao.Modelos
{
    public class Total
    {
        public int value { get; set; }
        public string relation { get; set; }
    }
}
