using System.IO;

namespace Framework.Net
{
    /// <summary>
    /// Bytes of one outgoing message, written in the machine's order (little-endian) by a
    /// BinaryWriter.
    /// </summary>
    public class ByteBuffer
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly BinaryWriter _writer;

        public ByteBuffer()
        {
            _writer = new BinaryWriter(_stream);
        }

        public void WriteShort(ushort value)
        {
            _writer.Write(value);
        }

        public void WriteBytes(byte[] bytes)
        {
            _writer.Write(bytes);
        }

        public byte[] ToBytes()
        {
            _writer.Flush();
            return _stream.ToArray();
        }
    }
}
