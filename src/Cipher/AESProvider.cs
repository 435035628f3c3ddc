using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Cipher
{
    /// <summary>
    /// Wraps the block cipher from the base class with whole-file encryption. It zero-pads to
    /// 16-byte blocks, appends an 8-byte trailer and reports progress through ProgressChanged.
    /// </summary>
    class AESProvider : AES, ICipher
    {
        private ProgressEventArgs Args = new ProgressEventArgs();   //Khởi tạo giá trị các thuộc tính được truyền đi
        public event ProgressEventHandler ProgressChanged;  //Khởi tạo sự kiện xử lý
        public AESProvider()
        {
            // Tables are built once per instance, before any block is processed.
            InitializeTables();
        }
        //Hàm mã hóa (ở đây tiến hành nhiều tác vụ)

        public void Encrypt(string SourceFileName, string DestinationFileName, string Key, int user, int Consumer)
        {
            FileStream inputFileStream = null;  //Khởi tạo fileStream input
            FileStream outputFileStream = null; //Khởi tạo fileStream output
            byte moreByte = 0;
            int zeroCount = 0;
            try
            {
                inputFileStream = new FileStream(SourceFileName, FileMode.Open);    //Khởi tạo file input, mở dữ liệu có sẵn
                outputFileStream = new FileStream(DestinationFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);    //Khởi tạo file outcode, ghi mới lên file
                if (inputFileStream.Length % 16 != 0) //Nếu dữ liệu truyền thống bị thừa 1 phần
                {
                    // This remainder is 1 to 15 here. It goes into the trailer so Decrypt can drop
                    // the zero padding. Example: a 20-byte file gives 4.
                    moreByte = (byte)(inputFileStream.Length % 16); //Lưu số byte thừa ra

                    Byte[] b = new Byte[inputFileStream.Length];
                    inputFileStream.Read(b, 0, b.Length); //Đọc dữ liệu vào mảng byte
                    byte[] bEnc = Encrypt(b, Key);  //Tiến hành mã hóa dữ liệu, khối cuối được đệm bằng số 0
                    outputFileStream.Write(bEnc, 0, bEnc.Length);   //Ghi dữ liệu đã mã hóa ra file output
                }
                else    //Bình thường
                {
                    Byte[] b = new Byte[inputFileStream.Length];
                    inputFileStream.Read(b, 0, b.Length);
                    byte[] bEnc = Encrypt(b, Key);
                    outputFileStream.Write(bEnc, 0, bEnc.Length);
                }
            }
            finally //Khi thực hiện xong tất cả
            {
                //Tiến hành ghi phần cuối file
                if (outputFileStream != null)
                {
                    // This runs even when encryption threw. Math.Max keeps the seek from going
                    // negative on output shorter than 8 bytes, and the -1 from ReadByte then is
                    // not counted as zero.
                    outputFileStream.Seek(Math.Max(outputFileStream.Length - 8, 0), SeekOrigin.Begin);
                    zeroCount = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        if (outputFileStream.ReadByte() == 0)
                            zeroCount++;
                    }

                    // A trailer is appended only when the last 8 output bytes are not all zero.
                    // Its layout is moreByte, five zero bytes, then a 16-bit tag.
                    if (zeroCount < 8)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            if (i == 0)
                                outputFileStream.WriteByte(moreByte);
                            else
                                outputFileStream.WriteByte(0);
                        }
                        // Consumer takes bits 12 and up and is ORed with user, then cut to 16
                        // bits. User below 4096 and Consumer below 16 keep the two apart. Example:
                        // user 5, Consumer 3 gives 0x3005.
                        user |= Consumer << 12;
                        Byte[] userByte = BitConverter.GetBytes((short)user);
                        // On a little-endian machine index 1 is the high byte, so the tag is
                        // stored as 0x30 then 0x05.
                        outputFileStream.WriteByte(userByte[1]);
                        outputFileStream.WriteByte(userByte[0]);
                    }
                }
                // Streams close before the delete so the output is not held open.
                inputFileStream?.Close();
                outputFileStream?.Close();
                // A ProgressChanged handler sets stop. The output is then removed.
                if (Args.stop)  //Nếu muốn dừng việc mã hóa thì sẽ dừng và xóa file out put
                {
                    File.Delete(DestinationFileName);
                }
            }

        }
        public void Decrypt(string SourceFileName, string DestinationFileName, string Key, int user)
        {
            FileStream inputFileStream = null;
            FileStream outputFileStream = null;
            byte validByte = 0;
            byte moreByte = 0;
            try
            {
                inputFileStream = new FileStream(SourceFileName, FileMode.Open);
                outputFileStream = new FileStream(DestinationFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // The source must be at least 8 bytes long. Of the six bytes read, moreByte keeps
                // the last nonzero one, which for a trailer from Encrypt is its first byte.
                inputFileStream.Seek(inputFileStream.Length - 8, SeekOrigin.Begin);
                for (int i = 0; i < 6; i++)
                {
                    validByte = (byte)inputFileStream.ReadByte();
                    if (validByte != 0)
                        moreByte = validByte;
                }
                // Encrypt always writes the sixth trailer byte as zero, so its files take this
                // branch, which reopens the source to read from its start.
                if (validByte == 0)
                {
                    inputFileStream.Close();
                    inputFileStream = new FileStream(SourceFileName, FileMode.Open);
                }
                // The payload is everything before the 8-byte trailer.
                byte[] b = new byte[inputFileStream.Length - 8];
                inputFileStream.Read(b, 0, b.Length);
                byte[] bDec = Decrypt(b, Key);
                // With padding, all blocks but the last go out whole, then only moreByte bytes of
                // the last. Example: a 20-byte original decrypts to 32 bytes; 16 are written, then
                // 4.
                outputFileStream.Write(bDec, 0, bDec.Length - (moreByte == 0 ? 0 : 16));
                if (moreByte != 0)
                    outputFileStream.Write(bDec, bDec.Length - 16, moreByte);   //Chỉ ghi các byte thừa của khối cuối
            }
            finally
            {
                inputFileStream?.Close();
                outputFileStream?.Close();
                if (Args.stop)
                {
                    File.Delete(DestinationFileName);
                }
            }

        }
        public byte[] Encrypt(byte[] BytesInput, string Key)    //Hàm mã hóa dữ liệu byte
        {
            // The key is expanded again only when the stored key bytes, read as ASCII, differ from
            // Key.
            if (this.Key == null)   //Khởi tạo dãy key với giá trị "Key"
            {
                ExpandKey(Key);
            }
            else if (Encoding.ASCII.GetString(this.Key, 0, this.Key.Length) != Key)
            {
                ExpandKey(Key);
            }
            Args.stop = false;//Cờ dừng mã hóa tại đây
            byte[] BytesBlock = new byte[16];
            byte[] BytesBlockOutput = new byte[16];
            // Example: 20 input bytes give 32 output bytes.
            byte[] BytesOutput = new byte[BytesInput.Length + (BytesInput.Length % 16 == 0 ? 0 : 16 - BytesInput.Length % 16)];//Kích thước mảng đầu ra là kích thước của mảng đầu vào làm tròn lên bội số của 16

            int blockCount = BytesInput.Length / 16;
            for (int I = 0; I < blockCount; I++)
            {
                Array.Copy(BytesInput, I * 16, BytesBlock, 0, 16);//Copy kích thước 16 byte từ BytesInput sang BytesBlock
                BytesBlockOutput = Encrypt128Bit(BytesBlock);//Gọi hàm Encrypt128Bit để mã hóa BytesBlock, rồi ghi giá trị vào BytesBlockOutput
                Array.Copy(BytesBlockOutput, 0, BytesOutput, I * 16, 16);
                // Percent is an integer, so the handler runs only when it changes; with 400
                // blocks, every 4th block. stop is checked only after a handler ran.
                if (Args.progress != I * 100 / blockCount)

                    if (ProgressChanged != null) //Cho chức năng thanh progress hoạt động
                    {
                        Args.progress = I * 100 / blockCount;
                        ProgressChanged(this, Args);
                        if (Args.stop)
                            break;
                    }
            }
            int remainingBytes = BytesInput.Length % 16;//Làm đủ 16 byte
            if (remainingBytes > 0)
            {
                // A fresh array keeps the padding zero, since the old one still holds the last
                // full block.
                BytesBlock = new byte[16];
                Array.Copy(BytesInput, BytesInput.Length - remainingBytes, BytesBlock, 0, remainingBytes);
                BytesBlockOutput = Encrypt128Bit(BytesBlock);
                Array.Copy(BytesBlockOutput, 0, BytesOutput, BytesOutput.Length - 16, 16);
            }
            // 100 is reported even after a stop, and the tail block is still processed.
            Args.progress = 100;
            if (ProgressChanged != null)
                ProgressChanged(this, Args);
            return BytesOutput;
        }
        public byte[] Decrypt(byte[] BytesInput, string Key)
        {
            if (this.Key == null)
            {
                ExpandKey(Key);
            }
            else if (Encoding.ASCII.GetString(this.Key, 0, this.Key.Length) != Key)
            {
                ExpandKey(Key);
            }
            Args.stop = false;
            byte[] BytesBlock = new byte[16];
            byte[] BytesBlockOutput = new byte[16];
            // This rounds up to a multiple of 16 the same way as Encrypt.
            byte[] BytesOutput = new byte[BytesInput.Length + (BytesInput.Length % 16 == 0 ? 0 : 16 - BytesInput.Length % 16)];
            int blockCount = BytesInput.Length / 16;
            for (int I = 0; I < blockCount; I++)
            {
                Array.Copy(BytesInput, I * 16, BytesBlock, 0, 16);
                BytesBlockOutput = Decrypt128Bit(BytesBlock);
                Array.Copy(BytesBlockOutput, 0, BytesOutput, I * 16, 16);
                if (Args.progress != I * 100 / blockCount)
                    if (ProgressChanged != null)
                    {
                        Args.progress = I * 100 / blockCount;
                        ProgressChanged(this, Args);
                        if (Args.stop)
                            break;
                    }
            }
            int remainingBytes = BytesInput.Length % 16;
            if (remainingBytes > 0)
            {
                BytesBlock = new byte[16];
                Array.Copy(BytesInput, BytesInput.Length - remainingBytes, BytesBlock, 0, remainingBytes);
                BytesBlockOutput = Decrypt128Bit(BytesBlock);
                Array.Copy(BytesBlockOutput, 0, BytesOutput, BytesOutput.Length - 16, 16);
            }
            Args.progress = 100;
            if (ProgressChanged != null)
                ProgressChanged(this, Args);
            return BytesOutput;
        }
    }
}
