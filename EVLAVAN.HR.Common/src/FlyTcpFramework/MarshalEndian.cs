namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using EVLAVAN.HR.Common;

    public class MarshalEndian
    {
        /// <summary>
        /// 缓冲区
        /// </summary>
        private List<byte> _LBuff;

        private UTF8Encoding utf8;
        #region 释放资源

        //释放对象
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool flag1)
        {
            if (flag1)
            {
                IDisposable disposableEncoding = utf8 as IDisposable;
                if (disposableEncoding != null)
                {
                    disposableEncoding.Dispose();
                }
                IDisposable disposableBuffer = _LBuff as IDisposable;
                if (disposableBuffer != null)
                {
                    disposableBuffer.Dispose();
                }
            }
        }

        #endregion
        public byte[] Encode(TSocketMessage msg)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bin = new BinaryWriter(ms, new UTF8Encoding());

            byte[] buffer = msg.MsgBuffer;
            #region dataHeader 请注意该部分的顺序
            bin.Write(262063548); //数据头 

            if (buffer != null)
            {
                bin.Write((long)buffer.Length + 4); //消息长度  = int型消息大小 + 该消息之长度

                bin.Write(msg.MsgID); //消息ID

                //业务数据段
                bin.Write(buffer);
            }
            else
            {
                bin.Write((long)0); //消息长度  = int型消息大小 + 该消息之长度
            }
            #endregion
            bin.Close();
            ms.Close();
            bin.Dispose();
            ms.Dispose();
            return ms.ToArray();
        }

        public List<TSocketMessage> GetDcAppMess(byte[] buff, int len)
        {
            byte[] b2 = new byte[len];
            Array.Copy(buff, 0, b2, 0, b2.Length);
            buff = b2;
            #region 缓存区有数据,则并入数据区
            if (_LBuff.Count > 0)
            {
                _LBuff.AddRange(b2);
                buff = _LBuff.ToArray();
                _LBuff.Clear();
                _LBuff = new List<byte>(2);
            }
            #endregion
            List<TSocketMessage> list = new List<TSocketMessage>();
            MemoryStream ms = new MemoryStream(buff);
            BinaryReader bin = new BinaryReader(ms, utf8);
            try
            {
                for (;;)
                {
                    #region 剩余数据不足12字节,则不完整
                    if (bin.BaseStream.Length - bin.BaseStream.Position < 12)
                    {
                        b2 = new byte[(int)(bin.BaseStream.Length - bin.BaseStream.Position)];
                        Array.Copy(buff, (int)bin.BaseStream.Position, b2, 0, b2.Length);

                        this._LBuff.AddRange(b2);
                        break;
                    }
                    #endregion

                    #region 寻找包头 262063548
                    for (;;)
                    {
                        int sgBit32 = bin.ReadInt32();
                        if (sgBit32 == 262063548)
                        {
                            break;
                        }
                        bin.BaseStream.Seek(-3, SeekOrigin.Current);
                    }
                    #endregion
                    long size = bin.ReadUInt32(); //包大小
                    var msgID = bin.ReadUInt32(); //请求ID

                    #region 拆分数据
                    if (size < bin.BaseStream.Length - bin.BaseStream.Position)
                    {
                        b2 = new byte[size];
                        Array.Copy(buff, (int)bin.BaseStream.Position, b2, 0, b2.Length);
                        list.Add(new TSocketMessage(b2, msgID));
                        bin.BaseStream.Seek(size, SeekOrigin.Current);
                    }
                    else if (size == bin.BaseStream.Length - bin.BaseStream.Position)
                    {
                        b2 = new byte[size];
                        Array.Copy(buff, (int)bin.BaseStream.Position, b2, 0, b2.Length);
                        list.Add(new TSocketMessage(b2, msgID));
                        break;
                    }
                    else
                    {
                        b2 = new byte[bin.BaseStream.Length - bin.BaseStream.Position + 12];
                        Array.Copy(buff, (int)bin.BaseStream.Position - 12, b2, 0, b2.Length);
                        buff = b2;
                        this._LBuff.AddRange(b2);
                        break;
                    }
                    #endregion
                }
            }
            catch
            {
            }
            finally
            {
                #region 释放资源
                bin.Dispose();
                bin.Close();
                bin.Dispose();
                ms.Close();
                ms.Dispose();
                #endregion
            }
            return list;
        }

        public MarshalEndian()
        {
            this._LBuff = new List<byte>(2);
            this.utf8 = new UTF8Encoding();
        }
    }
}
