// Stand-in for TaxCollectData.Library (not served): the tax id, readable and deterministic:
// client id (upper case) + days since 1970-01-01 (5 hex digits) + serial (10 hex digits) + Verhoeff check digit
// over the decimal digits of the client id's character codes, the day number (6) and the serial (12).
using System;
using System.Linq;
using System.Text;
using TaxCollectData.Library.Abstraction;

namespace TaxCollectData.Library.Implements
{
    internal class TaxIdGenerator : ITaxIdGenerator
    {
        private static readonly int[,] D =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 2, 3, 4, 0, 6, 7, 8, 9, 5 }, { 2, 3, 4, 0, 1, 7, 8, 9, 5, 6 },
            { 3, 4, 0, 1, 2, 8, 9, 5, 6, 7 }, { 4, 0, 1, 2, 3, 9, 5, 6, 7, 8 }, { 5, 9, 8, 7, 6, 0, 4, 3, 2, 1 },
            { 6, 5, 9, 8, 7, 1, 0, 4, 3, 2 }, { 7, 6, 5, 9, 8, 2, 1, 0, 4, 3 }, { 8, 7, 6, 5, 9, 3, 2, 1, 0, 4 },
            { 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 }
        };

        private static readonly int[,] P =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 5, 7, 6, 2, 8, 3, 0, 9, 4 }, { 5, 8, 0, 3, 7, 9, 6, 1, 4, 2 },
            { 8, 9, 1, 6, 0, 4, 3, 5, 2, 7 }, { 9, 4, 5, 3, 1, 2, 6, 8, 7, 0 }, { 4, 2, 8, 6, 5, 7, 3, 9, 0, 1 },
            { 2, 7, 9, 3, 8, 0, 6, 4, 1, 5 }, { 7, 0, 4, 6, 9, 1, 3, 2, 5, 8 }
        };

        private static readonly int[] Inv = { 0, 4, 3, 2, 1, 5, 6, 7, 8, 9 };

        public string GenerateTaxId(string clientId, long serial, DateTime date)
        {
            if (string.IsNullOrWhiteSpace(clientId)) throw new ArgumentException("clientId is empty", nameof(clientId));
            if (serial < 0 || serial > 0xFFFFFFFFFFL) throw new ArgumentOutOfRangeException(nameof(serial));
            clientId = clientId.Trim().ToUpperInvariant();
            long day = (long)(date.Date - new DateTime(1970, 1, 1)).TotalDays;
            var digits = new StringBuilder();
            foreach (char c in clientId) digits.Append((int)c);
            digits.Append(day.ToString("D6")).Append(serial.ToString("D12"));
            return clientId + day.ToString("X5") + serial.ToString("X10") + Verhoeff(digits.ToString());
        }

        internal static int Verhoeff(string number)
        {
            int c = 0;
            var reversed = number.Reverse().ToArray();
            for (int i = 0; i < reversed.Length; i++)
                c = D[c, P[(i + 1) % 8, reversed[i] - '0']];
            return Inv[c];
        }
    }
}
