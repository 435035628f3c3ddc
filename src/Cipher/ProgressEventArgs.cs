namespace Cipher
{
    delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// This is a class, so a stop set by a handler is seen by the raiser.
    /// </summary>
    class ProgressEventArgs
    {
        public int progress;    //Phần trăm đã xong
        public bool stop;       //Đặt true để dừng
    }
}
