// Stand-in for the CNAS SIUI CID generator (Cnas.Siui.CidGen), which is not available here.
// GetCidHash gives a one-way hash of the CNP made with the framework's SHA-256, written as
// uppercase hexadecimal text (64 characters).
using System;
using System.Security.Cryptography;
using System.Text;

namespace Cnas.Siui.CidGen
{
    public class CidGen
    {
        public static string GetCidHash(string cnp)
        {
            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(cnp ?? string.Empty));
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
    }
}
