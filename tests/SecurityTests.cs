/*
 * xUnit tests that round-trip random bytes through the AES provider, Function1's code class and
 * the main form, using temp files. They check a known AES block vector, the encrypted file size
 * and its trailing user and consumer bytes, partial, whole-block and empty inputs, a changed key,
 * stopping from the progress handler, and both form methods driven by button clicks.
 */
using System;
using System.IO;
using System.Linq;
using Cipher;
using Function1;
using Xunit;

namespace Security.Tests
{
    public class SecurityTests
    {
        static string Temp(byte[] data)
        {
            // GetTempFileName already creates an empty file, which WriteAllBytes then overwrites.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
            return path;
        }

        static byte[] Source(int length)
        {
            byte[] data = new byte[length];
            // Seeding with the length makes each size give the same bytes on every run; length 0
            // gives an empty array and skips the last-byte write.
            new Random(length).NextBytes(data);
            if (length > 0)
                data[length - 1] = 0;   //a zero last byte must come back too
            return data;
        }

        [Fact]
        public void AesBlockGivesFips197AppendixC1()
        {
            // Chars 0 to 15 encode to key bytes 00 to 0f, and the plaintext is 00, 11, up to ff,
            // the AES-128 example whose ciphertext is asserted below; 16 key bytes need no zero
            // padding.
            string key = new string(Enumerable.Range(0, 16).Select(i => (char)i).ToArray());
            byte[] plain = Enumerable.Range(0, 16).Select(i => (byte)(i * 0x11)).ToArray();
            AESProvider aes = new AESProvider();
            byte[] cipher = aes.Encrypt(plain, key);
            Assert.Equal("69c4e0d86a7b0430d8cdb78070b4c55a", BitConverter.ToString(cipher).Replace("-", "").ToLower());
            Assert.Equal(plain, aes.Decrypt(cipher, key));
        }

        [Fact]
        public void AesFileRoundTripKeepsTrailingBytesAndWritesUserAndConsumer()
        {
            string key = new key_Tab().GET_KEY(3);
            ICipher aes = new AESProvider();
            // A length of 643 ends in a 3-byte partial block, 5 is shorter than one block, and 0
            // is empty.
            foreach (int length in new[] { 16 * 40 + 3, 5, 0 })
            {
                byte[] data = Source(length);
                string source = Temp(data), encrypted = Path.GetTempFileName(), decrypted = Path.GetTempFileName();
                aes.Encrypt(source, encrypted, key, 0xabc, 0xd);
                byte[] enc = File.ReadAllBytes(encrypted);
                // The size is the data rounded up to 16-byte blocks plus 8 bytes: 643 gives 41
                // blocks, 656 + 8 = 664; 5 gives 24; 0 gives 8.
                Assert.Equal((length + 15) / 16 * 16 + 8, enc.Length);
                // The last two bytes are expected to hold consumer 0xd in the top four bits and
                // user 0xabc in the low twelve, high byte first: 0xdabc.
                Assert.Equal(new byte[] { 0xda, 0xbc }, enc.Skip(enc.Length - 2).ToArray());
                aes.Decrypt(encrypted, decrypted, key, 0xabc);
                Assert.Equal(data, File.ReadAllBytes(decrypted));
            }
        }

        [Fact]
        public void AesFileOfWholeBlocksAndChangedKeyRoundTrip()
        {
            // 64 bytes are exactly four blocks, so no partial tail is involved.
            byte[] data = Source(16 * 4);
            string source = Temp(data), first = Path.GetTempFileName(), second = Path.GetTempFileName(), decrypted = Path.GetTempFileName();
            ICipher aes = new AESProvider();
            aes.Encrypt(source, first, new key_Tab().GET_KEY(0), 1, 1);
            aes.Encrypt(source, second, new key_Tab().GET_KEY(1), 1, 1);
            // The test expects key indexes 0 and 1 to give different output files.
            Assert.NotEqual(File.ReadAllBytes(first), File.ReadAllBytes(second));
            aes.Decrypt(first, decrypted, new key_Tab().GET_KEY(0), 1);
            Assert.Equal(data, File.ReadAllBytes(decrypted));
        }

        [Fact]
        public void StopFromProgressHandlerLeavesNoDestination()
        {
            // At 16001 bytes the file is large enough to raise progress events, and the handler
            // asks to stop at the first one.
            string source = Temp(Source(16 * 1000 + 1)), destination = Path.GetTempFileName();
            ICipher aes = new AESProvider();
            aes.ProgressChanged += (sender, e) => e.stop = true;
            aes.Encrypt(source, destination, new key_Tab().GET_KEY(0), 1, 1);
            // GetTempFileName created the destination, so its absence shows the stopped Encrypt
            // removed it.
            Assert.False(File.Exists(destination));
        }

        [Fact]
        public void Function1CodeRoundTrip()
        {
            byte[] data = Source(101);
            // Copies are passed, so the comparisons still hold if either method changes its
            // argument.
            byte[] enc = new code().Encrypt((byte[])data.Clone());
            Assert.NotEqual(data, enc);
            Assert.Equal(data, new code().Decrypt((byte[])enc.Clone()));
        }

        [Fact]
        public void MainFormEncryptsAndDecryptsWithEachMethod()
        {
            using (MainForm form = new MainForm())
            {
                // The form must be shown so the buttons are visible, which PerformClick needs
                // before it raises Click.
                form.Show();
                for (int method = 0; method < 2; method++)
                {
                    // 321 bytes leave a 1-byte partial last block.
                    byte[] data = Source(16 * 20 + 1);
                    string source = Temp(data), encrypted = Path.GetTempFileName(), decrypted = Path.GetTempFileName();
                    // Index 0 runs the AES branch of Run, and index 1 runs Function1.
                    form.comboBoxMethod.SelectedIndex = method;
                    form.textBoxSource.Text = source;
                    form.textBoxDestination.Text = encrypted;
                    form.buttonEncrypt.PerformClick();
                    form.textBoxSource.Text = encrypted;
                    form.textBoxDestination.Text = decrypted;
                    form.buttonDecrypt.PerformClick();
                    Assert.NotEqual(data, File.ReadAllBytes(encrypted));
                    Assert.Equal(data, File.ReadAllBytes(decrypted));
                }
            }
        }
    }
}
