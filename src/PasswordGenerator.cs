/*
 * Builds a password of the requested length from one of two sets, one cryptographic byte at a
 * time. The sloopy set of 57 leaves out l, I, O, 0 and 1; the strong set adds them back with 32
 * ASCII punctuation marks, 94 in all.
 */
using System.Security.Cryptography;
using System.Text;

namespace RalroZa
{
    public class PasswordGenerator
    {
        public enum Strenght { sloopy, strong }

        private const string sloopyChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private const string strongChars = sloopyChars + "lIO01!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~";

        public static string GetRandomPassword(int length, Strenght strenght)
        {
            string chars = strenght == Strenght.sloopy ? sloopyChars : strongChars;
            StringBuilder password = new StringBuilder();
            byte[] b = new byte[1];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // A length of zero or less returns an empty string.
                while (password.Length < length)
                {
                    rng.GetBytes(b);
                    // Drop the bytes beyond the last whole round of chars, so every char is equally likely
                    if (b[0] < 256 - 256 % chars.Length)
                    {
                        // With 57 chars, 256 % 57 is 28, so bytes 0 to 227 are kept; with 94 the
                        // limit is 188.
                        password.Append(chars[b[0] % chars.Length]);
                    }
                }
            }
            return password.ToString();
        }
    }
}
