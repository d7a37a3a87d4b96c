/*
 * Encrypts and decrypts strings with a 64-bit block cipher whose key is given as a hex string.
 * EncryptToHex copies the text and its terminating zero byte into a buffer, runs EncryptBuffer on
 * each full 8-byte block and turns every byte into text. DecryptFromHex parses hex pairs back into
 * bytes, runs DecryptBuffer on each full block and reads the result back as an ANSI string. Both
 * block routines rebuild the four 32-bit key words from the key string on every call, using
 * HexToUInt for each pair of digits. The static wrappers near the end cast their object arguments
 * to string or Array before working on them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.CompilerServices;

namespace Cryptography
{
    internal partial class XteaCipher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UInt32 HexToUInt(string hex)
        {
            // A digit's value is its position in this table; the loop checks all 16 entries, so a
            // character that matches none counts as 0.
            string[] digits = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
            // Uppercasing lets lowercase a–f match the table.
            hex = (string)ToUpperString(hex);
            int weight = 1;
            int result = 0;
            // Walks from the last character to the first, multiplying weight by 16 each step: for
            // "1F", F adds 15*1 and 1 adds 1*16, giving 31.
            for (int position = GetLength(hex); position > 0; position--)
            {
                string digit = (string)GetSubstring(hex, position - 1, 1);
                int value = 0;
                for (int index = 0; index < 16; index++)
                {
                    if (AreEqual(digit, digits[index]))
                        value = index;
                }
                result += value * weight;
                weight *= 16;
            }
            return (UInt32)result;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EncryptBuffer(byte[] block, byte[] output, string key)
        {
            uint[] keyBytes = new uint[16];
            UInt32 delta = 2654435769;
            UInt32 sum = 0;

            int keyLength = GetLength(key);
            int count = 0;
            // Each two-character pair becomes one key byte, so 32 hex digits fill all 16 entries
            // of keyBytes.
            for (int i = 1; i <= keyLength; i += 2)
            {
                string pair = (string)GetSubstring(key, i - 1, 2);
                keyBytes[count] = HexToUInt(pair);
                count++;
            }

            UInt32 k0 = 0;
            UInt32 k1 = 0;
            UInt32 k2 = 0;
            UInt32 k3 = 0;
            // Packs little-endian: keyBytes[0] becomes the low byte of k0 and keyBytes[3] its high
            // byte, and k1..k3 take the next groups of four in the same way.
            for (int i = 0; i <= 3; i++)
            {
                k0 = keyBytes[i] << i * 8 | k0;
                k1 = keyBytes[i + 4] << i * 8 | k1;
                k2 = keyBytes[i + 8] << i * 8 | k2;
                k3 = keyBytes[i + 12] << i * 8 | k3;
            }

            UInt32 left = 0;
            UInt32 right = 0;
            UInt32 byteValue;
            // Block bytes 0–3 form left and bytes 4–7 form right, low byte first.
            for (int i = 0; i <= 3; i++)
            {
                byteValue = block[i];
                left = byteValue << i * 8 | left;
                byteValue = block[i + 4];
                right = byteValue << i * 8 | right;
            }

            // Each of the 32 rounds first adds delta to sum, then mixes right into left with k0
            // and k1, then mixes the new left into right with k2 and k3; UInt32 arithmetic wraps
            // modulo 2^32.
            for (int round = 32; round > 0; round--)
            {
                sum = delta + sum;
                left += ((right << 4) + k0) ^ (right + sum) ^ ((right >> 5) + k1);
                right += ((left << 4) + k2) ^ (left + sum) ^ ((left >> 5) + k3);
            }

            // Unpacks in the same little-endian order used for packing, so DecryptBuffer reads the
            // bytes back the same way.
            for (int i = 0; i <= 3; i++)
            {
                output[i] = ToByte(left >> i * 8 & 255U);
                output[i + 4] = ToByte(right >> i * 8 & 255U);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DecryptBuffer(byte[] block, byte[] output, string key)
        {
            uint[] keyBytes = new uint[16];
            UInt32 delta = 2654435769;
            // Starts at the sum EncryptBuffer reaches after 32 rounds: 32 × 2654435769 modulo 2^32
            // is 3337565984.
            UInt32 sum = 3337565984;

            int keyLength = GetLength(key);
            int count = 0;
            for (int i = 1; i <= keyLength; i += 2)
            {
                string pair = (string)GetSubstring(key, i - 1, 2);
                keyBytes[count] = HexToUInt(pair);
                count++;
            }

            UInt32 k0 = 0;
            UInt32 k1 = 0;
            UInt32 k2 = 0;
            UInt32 k3 = 0;
            for (int i = 0; i <= 3; i++)
            {
                k0 = keyBytes[i] << i * 8 | k0;
                k1 = keyBytes[i + 4] << i * 8 | k1;
                k2 = keyBytes[i + 8] << i * 8 | k2;
                k3 = keyBytes[i + 12] << i * 8 | k3;
            }

            UInt32 left = 0;
            UInt32 right = 0;
            UInt32 byteValue;
            for (int i = 0; i <= 3; i++)
            {
                byteValue = block[i];
                left = byteValue << i * 8 | left;
                byteValue = block[i + 4];
                right = byteValue << i * 8 | right;
            }

            // Runs the rounds in reverse order. Right is restored before left, and each step uses
            // the same sum as the matching encryption round; delta is subtracted only after both
            // halves are restored.
            for (int round = 32; round > 0; round--)
            {
                right -= ((left << 4) + k2) ^ (left + sum) ^ ((left >> 5) + k3);
                left -= ((right << 4) + k0) ^ (right + sum) ^ ((right >> 5) + k1);
                sum -= delta;
            }

            for (int i = 0; i <= 3; i++)
            {
                output[i] = ToByte(left >> i * 8 & 255U);
                output[i + 4] = ToByte(right >> i * 8 & 255U);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EncryptToHex(string text, string key)
        {
            byte[] plain = null;
            byte[] cipher = null;
            byte[] block = new byte[8];
            byte[] encrypted = new byte[8];
            int offset;
            int index;
            // The +1 copies the terminating zero byte as well; the length comes from the
            // ANSI-marshalled text through lstrlenA.
            int textLength = lstrlenA(text) + 1;
            int bufferLength;
            // Text shorter than one block is zero-padded to 8 bytes, so at least one block is
            // always encrypted.
            if (textLength >= 8)
                bufferLength = textLength;
            else
                bufferLength = 8;
            plain = new byte[bufferLength];
            cipher = new byte[bufferLength];
            RtlMoveMemory(plain, text, textLength);
            // cipher starts as a copy of plain, so any bytes after the last full block stay
            // unencrypted. For "hello world", 12 bytes: bytes 0–7 are encrypted and bytes 8–11 are
            // copied unchanged.
            CopyArray(plain, cipher, 0);

            for (offset = 0; offset <= bufferLength - 8; offset = offset + 8)
            {
                for (index = 0; index < 8; index++)
                    block[index] = plain[index + offset];
                EncryptBuffer(block, encrypted, key);
                for (index = 0; index < 8; index++)
                    cipher[index + offset] = encrypted[index];
            }

            string result = "";
            // Every byte of the buffer, including any unencrypted tail, is formatted with the
            // format string returned by LookupString and appended in order.
            for (offset = 0; offset <= bufferLength - 1; offset++)
                result = (string)ConcatStrings(result, cipher[offset].ToString((string)LookupString(51914)));
            return result;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DecryptFromHex(string hex, string key)
        {
            byte[] cipher = null;
            byte[] plain = null;
            byte[] block = new byte[8];
            byte[] decrypted = new byte[8];
            int offset;
            int index;
            int hexLength = GetLength(hex);
            // Two hex digits make one byte.
            int byteLength = hexLength / 2;
            cipher = new byte[byteLength];
            plain = new byte[byteLength];

            index = 0;
            for (int position = 1; position <= hexLength; position += 2)
            {
                string pair = (string)GetSubstring(hex, position - 1, 2);
                cipher[index] = ToByte(HexToUInt(pair));
                index++;
            }
            // Starting plain as a copy leaves any bytes after the last full block as they were
            // parsed, which mirrors the tail handling in EncryptToHex.
            CopyArray(cipher, plain, 0);

            for (offset = 0; offset <= byteLength - 8; offset = offset + 8)
            {
                for (index = 0; index < 8; index++)
                    block[index] = cipher[index + offset];
                DecryptBuffer(block, decrypted, key);
                for (index = 0; index < 8; index++)
                    plain[index + offset] = decrypted[index];
            }

            // The bytes are copied into the StringBuilder's marshalled buffer and read back as
            // ANSI text up to the first zero byte, which for output of EncryptToHex is the
            // terminator it copied.
            StringBuilder buffer = new StringBuilder("", byteLength);
            RtlMoveMemory(buffer, plain, byteLength);
            return buffer.ToString();
        }

        [DllImport("kernel32.dll", EntryPoint = "lstrlenA")]
        public static extern int lstrlenA(string text);

        /// <summary>
        /// The string is marshalled as ANSI bytes, and length bytes of it are copied into
        /// destination.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void RtlMoveMemory(byte[] destination, string source, int length);

        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void RtlMoveMemory(StringBuilder destination, byte[] source, int length);
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XteaCipher()
        {
            // Library start-up runs before the new instance is passed to QD237MZ7My7JaDKf0Kd.
            InitializeLibrary();
            QD237MZ7My7JaDKf0Kd(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupString(int id) => Helpers.ItemLookup.BOrEbyNC8r(id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperString(object value)
        {
            // Each string wrapper casts its argument, so passing a non-string throws
            // InvalidCastException.
            return ((string)value).ToUpper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLength(object value)
        {
            return ((string)value).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object value, int startIndex, int length)
        {
            return ((string)value).Substring(startIndex, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreEqual(object first, object second)
        {
            return (string)first == (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;

        /// <summary>
        /// Convert.ToByte throws OverflowException above 255; callers pass values masked with 255
        /// or built from two hex digits, which stay in range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static byte ToByte(uint value) => Convert.ToByte(value);
        /// <summary>
        /// Array.CopyTo throws if destination is too short from index; both callers pass arrays of
        /// equal length with index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object source, object destination, int index)
        {
            ((Array)source).CopyTo((Array)destination, index);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeLibrary()
        {
            Bootstrap.AppStarter.q7XiFTMzrgqCB();
        }
    }
}
