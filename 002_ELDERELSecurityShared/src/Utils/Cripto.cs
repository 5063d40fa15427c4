/*
 * Computes the MD5 digest of a string and returns it as lowercase hexadecimal text.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace ELDEREL.Security.Shared.Utils
{
    public class Cripto
    {
        public static string MD5(string pCadenaAEncriptar)
        {
            MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // ASCII encoding turns each non-ASCII character into '?', so inputs differing only
            // there hash alike; a null input throws.
            byte[] bs = System.Text.Encoding.ASCII.GetBytes(pCadenaAEncriptar);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            for (int i = 0; i < bs.Length; i++)
            {
                // Each byte becomes two hex digits, so the result is always 32 characters.
                s.Append(bs[i].ToString("x2").ToLower());
            }
            
            return s.ToString();
        }
    }
}
