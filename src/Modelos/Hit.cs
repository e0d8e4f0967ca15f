/*
 * One type serves two levels of the response: the outer hits envelope (total, max_score, hits
 * list) and each single hit (_index, _id, _score, _source); JSON fields absent at a level keep
 * their defaults.
 */
using System.Collections.Generic;

namespace Publicacao.Modelos
{
    public class Hit
    {
        public string _index { get; set; }
        public string _type { get; set; }
        public string _id { get; set; }
        public double _score { get; set; }
        public Source _source { get; set; }
        public Total total { get; set; }
        public double max_score { get; set; }
        public List<Hit> hits { get; set; }
    }
}
