// Stand-in for the maker's n_assembly, which turns an INI ELogPass value into the password. The
// maker's library cannot be had; this one uses its own plain reversible encoding instead:
// ELogPass is the Base64 of the password's UTF-8 text.
using System;
using System.Text;

namespace pixeon
{
    public class n_assembly
    {
        public string fn_desencripta_senha(string senha)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(senha));
        }
    }
}
