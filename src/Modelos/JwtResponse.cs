using System;

namespace Publicacao.Modelos
{
    /// <summary>
    /// Token returned by the token service; dataCriacao is set locally when it arrives.
    /// </summary>
    public class JwtResponse
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public DateTime dataCriacao { get; set; }
    }
}
