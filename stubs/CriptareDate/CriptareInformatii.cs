// Stand-in for the COM class CriptareDate.CriptareInformatii, which has no registration under Mono.
// CriptareCodParafa encrypts the text with the framework's AES (key and IV fixed here, so the same
// text always gives the same result) and returns it as Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace CriptareDate
{
    public class CriptareInformatii
    {
        static readonly byte[] Cheie = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("DRGNational.CriptareDate.Cheie"));
        static readonly byte[] IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("DRGNational.CriptareDate.IV"));

        public string CriptareCodParafa(string text)
        {
            if (text == null) return null;
            using (var aes = Aes.Create())
            using (var criptor = aes.CreateEncryptor(Cheie, IV))
            {
                byte[] date = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(criptor.TransformFinalBlock(date, 0, date.Length));
            }
        }
    }
}
