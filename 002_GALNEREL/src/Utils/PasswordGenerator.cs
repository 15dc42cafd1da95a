/*
 * Builds a random password by drawing each character independently from a fixed alphabet. The
 * alphabet has 57 characters and omits l, o, O, 0 and 1. For every character, GenerateNumber takes
 * four cryptographically random bytes from a new RNGCryptoServiceProvider and scales them into an
 * index.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Veldetec.GALNEREL.Common.Utils
{
    public sealed class PasswordGenerator
    {		
        /// <summary>
        /// A length of zero or less skips the loop and returns an empty string.
        /// </summary>
        public string GeneratePassword(int length)
        {
            StringBuilder password = new StringBuilder();

            for (int idx = 0; idx < length; idx++)
            {
                password.Append(this.GenerateChar());
            }

            return password.ToString();
        }

        private char GenerateChar()
        {
            char resultChar = '\0';

            // Passing Length - 1 (56) makes GenerateNumber return an index from 0 to 56, covering
            // the whole array.
            uint randomNumber = this.GenerateNumber(passwordChars.Length - 1);
            resultChar = passwordChars[randomNumber];

            return resultChar;
        }

        private uint GenerateNumber(int maxNumber)
        {
            uint result = 0;
            uint randomValue = 0;

            byte[] randomNumber = new byte[4];
            using (RNGCryptoServiceProvider rngCryptoService = new RNGCryptoServiceProvider())
            {
                rngCryptoService.GetBytes(randomNumber);
            }
            randomValue = BitConverter.ToUInt32(randomNumber, 0);

            // Dividing by 2^32 maps the uint into [0, 1), so multiplying by maxNumber + 1 and
            // truncating gives 0..maxNumber. For example, 2^31 gives 0.5 * 57 = 28.5, which
            // truncates to 28.
            double divisor = randomValue / ((double)UInt32.MaxValue + 1);
            double multiplied = divisor * (maxNumber + 1);
            result = (uint)multiplied;

            return result;
        }

        private char[] passwordChars = "abcdefghijkmnpqrstuvwxyzABCDEFGHIJKLMNPQRSTUVWXYZ23456789".ToCharArray();
	
    }
}
