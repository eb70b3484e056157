// Stand-in for the maker's protection library, which can't be had here. Encrypt and Decrypt are a
// plain reversible encoding of our own; DecryptSerial refuses every serial, so the program always
// runs in trial mode.
using System;
using System.Text;

namespace MBedserv
{
    public static class Protection
    {
        public static string Encrypt(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Decrypt(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

        public static bool DecryptSerial(string serial)
        {
            return false;
        }
    }
}
