/*
 * Encrypts or decrypts one file into another, either through the ICipher field with a key string
 * from key_Tab's GET_KEY, or through Function1's code class on the whole file in memory. All four
 * action buttons lead into Run, which works synchronously on the UI thread. The cipher's progress
 * events update the bar and pump messages, so a Stop click can set the shared stopped flag, which
 * the handler then passes back through the event's stop field.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Function1;

namespace Cipher
{
    partial class MainForm : Form
    {
        private ICipher cipher = new AESProvider();
        private bool stopped;   //Đã bấm Stop trong lần chạy này

        public MainForm()
        {
            InitializeComponent();
            comboBoxMethod.SelectedIndex = 0;
            // The handler is attached once here, so every run on this cipher instance reports to
            // the same bar.
            cipher.ProgressChanged += cipher_ProgressChanged;
        }

        private void cipher_ProgressChanged(object sender, ProgressEventArgs e)
        {
            progressBar.Value = e.progress;
            // Without pumping messages, the Stop click would wait until the whole run finished and
            // would then have nothing to stop.
            Application.DoEvents(); //Để thấy được lần bấm Stop
            if (stopped)
                e.stop = true;
        }

        private void Run(bool encrypt)
        {
            // The flag is cleared here, so a Stop pressed after an earlier run does not cancel
            // this one.
            stopped = false;
            progressBar.Value = 0;
            try
            {
                if (comboBoxMethod.SelectedIndex == 0)  //AES
                {
                    // The key spin box allows 0 to 8, and that value is passed to GET_KEY as is;
                    // Decrypt takes only the user value, not the consumer.
                    string key = new key_Tab().GET_KEY((int)numericUpDownKey.Value);
                    if (encrypt)
                        cipher.Encrypt(textBoxSource.Text, textBoxDestination.Text, key, (int)numericUpDownUser.Value, (int)numericUpDownConsumer.Value);
                    else
                        cipher.Decrypt(textBoxSource.Text, textBoxDestination.Text, key, (int)numericUpDownUser.Value);
                }
                else    //Function1
                {
                    // The Function1 branch raises no progress events, so the bar jumps from 0 to
                    // 100 and Stop has no effect.
                    byte[] data = File.ReadAllBytes(textBoxSource.Text);
                    File.WriteAllBytes(textBoxDestination.Text, encrypt ? new code().Encrypt(data) : new code().Decrypt(data));
                    progressBar.Value = 100;
                }
            }
            catch (Exception ex)
            {
                // Any failure in either branch, such as a missing path or a read error, ends the
                // run with only its message shown.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonSource_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                textBoxSource.Text = openFileDialog.FileName;
        }

        private void buttonDestination_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                textBoxDestination.Text = saveFileDialog.FileName;
        }

        private void buttonEncrypt_Click(object sender, EventArgs e)
        {
            Run(true);
        }

        private void buttonDecrypt_Click(object sender, EventArgs e)
        {
            Run(false);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            stopped = true;
        }
    }
}
