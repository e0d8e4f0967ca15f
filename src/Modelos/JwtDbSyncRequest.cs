/*
 * Holds a name, password and role; the empty constructor allows filling properties one by one, the
 * other sets all three together.
 */
namespace Publicacao.Modelos
{
    public class JwtDbSyncRequest
    {
        public JwtDbSyncRequest(){}
        public JwtDbSyncRequest(string nome, string senha, string role){
            this.nome = nome;
            this.senha = senha;
            this.role = role;
        }
        public string nome { get; set; }
        public string senha { get; set; }
        public string role { get; set; }
    }
}
