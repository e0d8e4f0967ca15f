/*
 * Match clause whose single token_c field selects documents by that token value.
 */
namespace Publicacao.Modelos
{
    public class Match
    {
        public string token_c { get; set; }
    }
}
