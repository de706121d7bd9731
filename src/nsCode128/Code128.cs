using System.Text;

namespace nsCode128
{
    /// <summary>Code 128 set B text for a "Code 128" barcode font.</summary>
    public class Code128
    {
        private const int START_B = 104;
        private const int STOP = 106;

        /// <summary>
        /// Builds start B, the data, the check character ((104 + sum of position x value) mod 103)
        /// and stop, each as the font's character. False for a character outside set B.
        /// </summary>
        public bool Get_Code128(string szData, ref string szEncoded)
        {
            StringBuilder sb = new StringBuilder();
            int nCheckSum = START_B;
            sb.Append(ToFontChar(START_B));
            for (int i = 0; i < szData.Length; i++)
            {
                char ch = szData[i];
                if (ch < 32 || ch > 126) return false;
                int nValue = ch - 32;
                nCheckSum += (i + 1) * nValue;
                sb.Append(ch);
            }
            sb.Append(ToFontChar(nCheckSum % 103));
            sb.Append(ToFontChar(STOP));
            szEncoded = sb.ToString();
            return true;
        }

        // Values 0..94 are the printable characters from the space on; the font puts 95..106 at 195..206.
        private static char ToFontChar(int nValue)
        {
            return (char)(nValue < 95 ? nValue + 32 : nValue + 100);
        }
    }
}
