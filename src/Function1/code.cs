/*
 * Scrambles a byte array in place, two bytes at a time, by XORing with three fixed key tables,
 * swapping nibbles and byte positions, and inverting one byte. Decrypt undoes Encrypt by running
 * the same steps in reverse order. Each call restarts its key indexes at zero, so data must be
 * decrypted whole, from its first byte.
 */
namespace Function1
{
    class code
    {
        //Lưu trữ giá trị các key theo thứ tự tương ứng
        private byte[] EncodeKey1 = new byte[32] { 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private byte[] EncodeKey2 = new byte[27] { 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00 };
        private byte[] EncodeKey3 = new byte[25] { 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        //Độ dài của từng key
        const int KEYLENGTH1 = 32;
        const int KEYLENGTH2 = 27;
        const int KEYLENGTH3 = 25;

        public byte[] Encrypt(byte[] pData) //Hàm mã hóa
        {
            long nLength;   //Chỉ số lớn nhất của dữ liệu truyền vào
            int m = 0, n = 0, l = 0;    //Thứ tự lấy phần tử trong các key
            // nLength is the last index, so the loop handles pairs (i, i+1). For a 5-byte array it
            // is 4: bytes 0 to 3 change and byte 4 is returned untouched. An empty array gives -1,
            // so the loop never runs.
            nLength = pData.GetUpperBound(0);
            for (int i = 0; i < nLength; i += 2)
            {
                // Each key index is wrapped before every use, not once per pair, because the odd
                // lengths 27 and 25 can run out between the two bytes of a pair.
                if (m == KEYLENGTH1)
                {
                    m = 0;
                }
                //Mã hóa lần 1: Key 1
                byte temp;
                temp = pData[i] = (byte)(pData[i] ^ EncodeKey1[m]);
                m++;
                if (m == KEYLENGTH1)
                {
                    m = 0;
                }
                byte temp2;
                temp2 = pData[i + 1] = (byte)(pData[i + 1] ^ (EncodeKey1[m]));
                m++;

                //Hoán đổi 2 nửa byte bên trong với nhau
                pData[i + 1] = (byte)((temp) << 4 | ((temp & 0xF0) >> 4));
                // The byte cast drops the shifted-out high bits, so each result is the nibble
                // swap, e.g. 0x3C becomes 0xC3. The two bytes also trade places, which is why both
                // XOR results were saved in temp and temp2 first.
                pData[i] = (byte)((temp2) << 4 | ((temp2 & 0xF0) >> 4));

                //Mã hóa lần 2: Key 2
                if (n == KEYLENGTH2)
                {
                    n = 0;
                }
                pData[i] = (byte)(pData[i] ^ EncodeKey2[n]);
                n++;
                //Đảo các bit trước khi mã hóa
                if (n == KEYLENGTH2)
                {
                    n = 0;
                }
                // Decrypt can undo the inversion because ~(x ^ k) equals ~x ^ k, so applying the
                // same step again restores x.
                pData[i + 1] = (byte)((~pData[i + 1]) ^ EncodeKey2[n]);
                n++;

                //Mã hóa lần 3: Key 3
                if (l == KEYLENGTH3)
                {
                    l = 0;
                }
                // Only pData[i] takes key 3, with two consecutive entries; pData[i + 1] keeps the
                // value key 2 produced.
                pData[i] = (byte)(pData[i] ^ EncodeKey3[l]);
                l++;
                if (l == KEYLENGTH3)
                {
                    l = 0;
                }
                pData[i] = (byte)(pData[i] ^ EncodeKey3[l]);
                l++;

            }
            // The returned array is the input instance, already modified.
            return pData;
        }
        public byte[] Decrypt(byte[] pData) //Hàm giải mã, tương tự như mã hóa 
        {
            long nLength;
            int m = 0, n = 0, l = 0;
            nLength = pData.GetUpperBound(0);
            for (int i = 0; i < nLength; i += 2)
            {
                // Key 3 is undone first and key 1 last, mirroring Encrypt. Each index advances by
                // two per pair, so every pair meets the same key entries it was encrypted with.
                if (l == KEYLENGTH3)
                {
                    l = 0;
                }
                pData[i] = (byte)(pData[i] ^ EncodeKey3[l]);
                l++;
                if (l == KEYLENGTH3)
                {
                    l = 0;
                }
                pData[i] = (byte)(pData[i] ^ EncodeKey3[l]);
                l++;

                if (n == KEYLENGTH2)
                {
                    n = 0;
                }
                byte temp;
                temp = pData[i] = (byte)(pData[i] ^ EncodeKey2[n]);
                n++;
                if (n == KEYLENGTH2)
                {
                    n = 0;
                }
                byte temp2;
                temp2 = pData[i + 1] = (byte)((~pData[i + 1]) ^ EncodeKey2[n]);
                n++;

                // Swapping again restores each byte's nibbles and moves the bytes back to their
                // original positions before key 1 is removed.
                pData[i + 1] = (byte)((temp) << 4 | ((temp & 0xF0) >> 4));
                pData[i] = (byte)((temp2) << 4 | ((temp2 & 0xF0) >> 4));

                if (m == KEYLENGTH1)
                {
                    m = 0;
                }
                pData[i] = (byte)(pData[i] ^ EncodeKey1[m]);
                m++;
                if (m == KEYLENGTH1)
                {
                    m = 0;
                }
                pData[i + 1] = (byte)(pData[i + 1] ^ EncodeKey1[m]);
                m++;
            }
            return pData;
        }
    }
}
