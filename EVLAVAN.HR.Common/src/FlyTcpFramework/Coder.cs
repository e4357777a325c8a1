using System.Text;

namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    /// <summary>
    /// 通讯编码解码器，将收到的字节按指定编码转成文本
    /// </summary>
    public class Coder
    {
        /// <summary>
        /// 编码方式
        /// </summary>
        public enum EncodingMothord
        {
            Default = 0,
            utf8
        }

        private readonly EncodingMothord _encodingMothord;

        public Coder(EncodingMothord encodingMothord)
        {
            _encodingMothord = encodingMothord;
        }

        /// <summary>
        /// 字节转文本
        /// </summary>
        public string GetEncodingString(byte[] dataBytes, int start, int size)
        {
            Encoding encoding = _encodingMothord == EncodingMothord.utf8 ? Encoding.UTF8 : Encoding.Default;
            return encoding.GetString(dataBytes, start, size);
        }
    }
}
