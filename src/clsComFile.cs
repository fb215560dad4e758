// File and key helpers of the main program.
using System.Security.Cryptography;
using System.Text;

namespace clsComFile
{
    public class main
    {
        const string szKeyChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// A random key of nLength upper-case letters and digits, e.g. the unique number of a new stick.
        /// </summary>
        public string RandomKeyString(int nLength)
        {
            byte[] data = new byte[nLength];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(data);
            StringBuilder sb = new StringBuilder(nLength);
            foreach (byte b in data)
                sb.Append(szKeyChars[b % szKeyChars.Length]);
            return sb.ToString();
        }
    }
}
