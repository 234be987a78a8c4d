/*
 * Keeps a growable byte buffer for stream reads. Offset marks how far the buffer is filled, and
 * OffSzie gives the room left after it. Expand grows the array by 1024 bytes and copies the
 * existing bytes, so Offset stays valid.
 */
using System;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 流管理器BufferManager
    /// </summary>
    public class BufferManager
    {
        private byte[] _buffer;
        private int _size = 1024;

        

        public BufferManager()
        {
            _buffer = new byte[_size];
        }

        /// <summary>
        /// 流中的位置
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 当前已读取到的偏移量
        /// </summary>
        public int Offset { get; set; }

        /// <summary>
        /// 偏移量位置
        /// </summary>
        public int OffSzie { get { return _buffer.Length - Offset; } }


        /// <summary>
        /// 要存储的位置
        /// </summary>
        public byte[] Buffer { get { return _buffer; } }

        /// <summary>
        /// 拓展流
        /// </summary>
        internal void Expand()
        {
            int bufferlen = _buffer.Length;
            // Each call adds one more 1024-byte step, so the length goes from 1024 to 2048 to
            // 3072.
            byte[] newbuffer = new byte[bufferlen + _size];
            System.Buffer.BlockCopy(_buffer, 0, newbuffer, 0, bufferlen);
            _buffer = newbuffer;
        }
    }
}
