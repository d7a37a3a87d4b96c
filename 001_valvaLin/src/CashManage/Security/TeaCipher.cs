/*
 * Encrypts and decrypts text with the TEA block cipher, which runs 32 rounds on 8-byte blocks
 * under a 128-bit key supplied as a text string. Encryption copies the string's ANSI bytes and
 * terminator into a buffer, runs EncryptTea on each whole 8-byte block, and formats every byte as
 * text. Decryption parses that text back at two characters per byte, runs DecryptTea on each whole
 * block, and reads the bytes back as ANSI text. Both block methods parse the key through HexToUInt
 * and pack bytes into 32-bit words little-endian.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CashManage.Security
{
    internal class TeaCipher
    {
        [DllImport("kernel32.dll", EntryPoint = "lstrlenA")]
        public static extern int lstrlenA(string lpString);
        /// <summary>
        /// The string argument is marshalled as ANSI by default, so ByteLen counts the same bytes
        /// that lstrlenA measures.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void MyCopyMemory(byte[] p_Dest, string p_Source, int ByteLen);
        /// <summary>
        /// The StringBuilder receives the raw bytes, and the marshaller reads them back as ANSI
        /// text.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void MyCopyMemoryGetString(StringBuilder Destination, byte[] Source, int Length);

        private static string GetString(int id)
        {
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id);
        }

        private UInt32 HexToUInt(string s)
        {
            // The index of the matching entry gives the digit's value, and a character that
            // matches no entry counts as 0.
            string[] digits = new string[16];
            digits[0] = GetString(182528);
            digits[1] = GetString(177962);
            digits[2] = GetString(177968);
            digits[3] = GetString(177974);
            digits[4] = GetString(344002);
            digits[5] = GetString(344008);
            digits[6] = GetString(344014);
            digits[7] = GetString(344020);
            digits[8] = GetString(344026);
            digits[9] = GetString(344032);
            digits[10] = GetString(344038);
            digits[11] = GetString(344044);
            digits[12] = GetString(344050);
            digits[13] = GetString(344056);
            digits[14] = GetString(344062);
            digits[15] = GetString(263750);
            s = s.ToUpper();
            int l = s.Length;
            int val = 0;
            int times = 1;
            // Digits are read from the last character, each weighted 16 times more than the one
            // after it. For two characters matching entries 1 and 15, the result is 15*1 + 1*16 =
            // 31.
            while (l > 0)
            {
                string thechar = s.Substring(l - 1, 1);
                int digit = 0;
                for (int i = 0; i < 16; i++)
                {
                    if (thechar == digits[i])
                        digit = i;
                }
                val += digit * times;
                times *= 16;
                l--;
            }
            return (UInt32)val;
        }

        public void EncryptTea(byte[] pArrayInLong, byte[] pArrayLongOut, string k)
        {
            Int32 i = 0;
            // This is the standard TEA round constant, added to sum once per round.
            UInt32 DELTA = 0x9E3779B9;
            UInt32 sum = 0;
            UInt32 TEAKey_L0 = 0;
            UInt32 TEAKey_L1 = 0;
            UInt32 TEAKey_L2 = 0;
            UInt32 TEAKey_L3 = 0;
            UInt32 Data_L0 = 0;
            UInt32 Data_L1 = 0;
            UInt32[] Keys = new UInt32[16];
            int Length = k.Length;
            int n = 0;
            // Each two characters of k become one key byte, so a 32-character key fills all 16
            // entries. A shorter key leaves the remaining entries at zero.
            for (i = 1; i <= Length; i += 2)
            {
                Keys[n] = HexToUInt(k.Substring(i - 1, 2));
                n++;
            }
            // Key bytes are packed little-endian into four words. For example, bytes 01 02 03 04
            // become 0x04030201.
            for (i = 0; i <= 3; i++)
            {
                TEAKey_L0 = Keys[i] << i * 8 | TEAKey_L0;
                TEAKey_L1 = Keys[i + 4] << i * 8 | TEAKey_L1;
                TEAKey_L2 = Keys[i + 8] << i * 8 | TEAKey_L2;
                TEAKey_L3 = Keys[i + 12] << i * 8 | TEAKey_L3;
            }

            for (i = 0; i <= 3; i++)
            {
                Data_L0 = (UInt32)pArrayInLong[i] << i * 8 | Data_L0;
                Data_L1 = (UInt32)pArrayInLong[i + 4] << i * 8 | Data_L1;
            }
            // Each of the 32 rounds first advances sum, then updates L0 from L1 and the first key
            // pair, then updates L1 from the new L0 and the second key pair.
            for (i = 32; i > 0; i--)
            {
                sum += DELTA;
                Data_L0 += ((Data_L1 << 4) + TEAKey_L0) ^ (Data_L1 + sum) ^ ((Data_L1 >> 5) + TEAKey_L1);
                Data_L1 += ((Data_L0 << 4) + TEAKey_L2) ^ (Data_L0 + sum) ^ ((Data_L0 >> 5) + TEAKey_L3);
            }
            for (i = 0; i <= 3; i++)
            {
                // Words are unpacked in the same little-endian order used to pack them, so the
                // output block mirrors the input layout.
                pArrayLongOut[i] = Convert.ToByte(Data_L0 >> i * 8 & 0xFF);
                pArrayLongOut[i + 4] = Convert.ToByte(Data_L1 >> i * 8 & 0xFF);
            }
        }

        public void DecryptTea(byte[] pArrayInLong, byte[] pArrayLongOut, string k)
        {
            Int32 i = 0;
            UInt32 DELTA = 0x9E3779B9;
            // The starting sum equals 32*DELTA modulo 2^32, which is the value sum holds after the
            // last encryption round.
            UInt32 sum = 0xC6EF3720;
            UInt32 TEAKey_L0 = 0;
            UInt32 TEAKey_L1 = 0;
            UInt32 TEAKey_L2 = 0;
            UInt32 TEAKey_L3 = 0;
            UInt32 Data_L0 = 0;
            UInt32 Data_L1 = 0;
            UInt32[] Keys = new UInt32[16];
            int Length = k.Length;
            int n = 0;
            for (i = 1; i <= Length; i += 2)
            {
                Keys[n] = HexToUInt(k.Substring(i - 1, 2));
                n++;
            }
            for (i = 0; i <= 3; i++)
            {
                TEAKey_L0 = Keys[i] << i * 8 | TEAKey_L0;
                TEAKey_L1 = Keys[i + 4] << i * 8 | TEAKey_L1;
                TEAKey_L2 = Keys[i + 8] << i * 8 | TEAKey_L2;
                TEAKey_L3 = Keys[i + 12] << i * 8 | TEAKey_L3;
            }

            for (i = 0; i <= 3; i++)
            {
                Data_L0 = (UInt32)pArrayInLong[i] << i * 8 | Data_L0;
                Data_L1 = (UInt32)pArrayInLong[i + 4] << i * 8 | Data_L1;
            }
            for (i = 32; i > 0; i--)
            {
                // These steps run the encryption round backwards: L1 is undone first using the
                // current L0, then L0, and only then is sum stepped back.
                Data_L1 -= ((Data_L0 << 4) + TEAKey_L2) ^ (Data_L0 + sum) ^ ((Data_L0 >> 5) + TEAKey_L3);
                Data_L0 -= ((Data_L1 << 4) + TEAKey_L0) ^ (Data_L1 + sum) ^ ((Data_L1 >> 5) + TEAKey_L1);
                sum -= DELTA;
            }
            for (i = 0; i <= 3; i++)
            {
                pArrayLongOut[i] = Convert.ToByte(Data_L0 >> i * 8 & 0xFF);
                pArrayLongOut[i + 4] = Convert.ToByte(Data_L1 >> i * 8 & 0xFF);
            }
        }

        public string Encryption(string str, string pass)
        {
            byte[] str1 = new byte[8];
            byte[] str2 = new byte[8];
            int num = 0;
            // Adds one byte so the ANSI terminator is copied and encrypted along with the text.
            int num2 = lstrlenA(str) + 1;
            // The buffer is at least 8 bytes long, so even an empty string yields one full block.
            int size = num2 >= 8 ? num2 : 8;
            byte[] str3 = new byte[size];
            byte[] str4 = new byte[size];
            MyCopyMemory(str3, str, num2);
            str3.CopyTo(str4, 0);
            // Only whole 8-byte blocks are encrypted. With an 11-byte buffer only offset 0 runs,
            // and bytes 8 to 10 keep the plain values copied into str4.
            for (int offset = 0; offset <= size - 8; offset += 8)
            {
                for (num = 0; num < 8; num++)
                {
                    str1[num] = str3[num + offset];
                }
                EncryptTea(str1, str2, pass);
                for (num = 0; num < 8; num++)
                {
                    str4[num + offset] = str2[num];
                }
            }
            string str5 = "";
            // Every buffer byte, including any unencrypted tail, is appended through the same
            // looked-up format string.
            for (num = 0; num <= size - 1; num++)
            {
                str5 = str5 + str4[num].ToString(GetString(344068));
            }

            return str5;
        }

        public string Decryption(string str, string pass)
        {
            byte[] str1 = new byte[8];
            byte[] str2 = new byte[8];
            int num = 0;
            int hexLength = str.Length;
            // Two text characters make one byte, so the block count depends on half the text
            // length.
            int num2 = hexLength / 2;
            byte[] bind = new byte[num2];
            byte[] bout = new byte[num2];
            int index = 0;

            for (num = 1; num <= hexLength; num += 2)
            {
                bind[index] = Convert.ToByte(HexToUInt(str.Substring(num - 1, 2)));
                index++;
            }
            bind.CopyTo(bout, 0);

            // As in Encryption, a trailing part shorter than 8 bytes is not run through DecryptTea
            // and passes through unchanged from bind.
            for (int offset = 0; offset <= num2 - 8; offset += 8)
            {
                for (num = 0; num < 8; num++)
                {
                    str1[num] = bind[num + offset];
                }
                DecryptTea(str1, str2, pass);
                for (num = 0; num < 8; num++)
                {
                    bout[num + offset] = str2[num];
                }
            }

            // The capacity matches the byte count so that all num2 bytes can be copied in. The
            // resulting text ends at the terminator that Encryption stored.
            StringBuilder protect = new StringBuilder("", num2);
            MyCopyMemoryGetString(protect, bout, num2);
            return protect.ToString();
        }
    }
}
