/*
 * Frames client requests and parses server responses for a length-prefixed binary protocol. A
 * request is the "MLFLTREQ" mark, a 4-byte body length, a 4-byte URI length, the UTF-8 URI, four
 * version bytes, a 4-byte data length and the data. A response is the "MLFLTRSP" mark, a 2-byte
 * status, a 4-byte body length and a body that ResponseAnalysisProvider decodes according to the
 * status. MLRequest carries one request and picks between the plain and the keyed encoding.
 * Integers go through BitConverter, so they use the host's byte order.
 */
using IXROREL.Net.TcpClient.Encrypt;
using System;
using System.Text;

namespace IXROREL.Net.TcpClient.Protocol
{
    internal class MLProtocolAnalysis
    {
        public const string ReqMark = "MLFLTREQ";
        static readonly byte[] bReqMark;
        public const string RspMark = "MLFLTRSP";
        static readonly byte[] bRspMark;
        public static readonly Encoding Encode;

        /// <summary>
        /// 8 mark bytes, plus 2 status bytes, plus 4 length bytes.
        /// </summary>
        public const int RspHeaderLength = 14;

        static MLProtocolAnalysis()
        {
            Encode = Encoding.UTF8;
            bReqMark = Encode.GetBytes(ReqMark);
            bRspMark = Encode.GetBytes(RspMark);
        }

        internal static ResponseMeta GetResponse(byte[] buffer, int offset, int size, ILogger logger)
        {
            ResponseMeta r = new ResponseMeta() { ErrorType = LocalError.Success };
            // Fewer than 14 bytes cannot hold a header, so the caller is told to wait for more
            // data rather than being told the frame is bad.
            if (size < RspHeaderLength)
            {
                r.ErrorType = LocalError.WaitBody;
                return r;
            }
            int index = offset;
            string nameMark = Encode.GetString(buffer, index, 8);
            // Upper-casing makes the mark match regardless of case.
            if (nameMark.ToUpper() != RspMark)
            {
                r.ErrorType = LocalError.Invaild;
                return r;
            }
            index += 8;
            short status = BitConverter.ToInt16(buffer, index);
            index += sizeof(short);
            r.Status = (MLResponseStatusCode)status;

            int totalLen = BitConverter.ToInt32(buffer, index);
            index += sizeof(int);

           logger?.LogTrace("totallength1：" + totalLen +
                          " uri：" );

            // Counts the bytes in the buffer beyond this frame. For example, size 30 with totalLen
            // 10 gives 6; a negative value means the body has not fully arrived.
            int leftLen = size -totalLen - RspHeaderLength;

            if (leftLen < 0)
            {
                r.ErrorType = LocalError.WaitBody;
                return r;
            }
            // The body begins at offset + 14, so with totalLen 10 the following frame starts at
            // offset + 24, and NextResponse spans the 6 bytes that are left.
            int nextAddr = index + totalLen;

            r.NextResponse = new ArraySegment<byte>(buffer, nextAddr, leftLen);
            var mp = new ResponseAnalysisProvider(r);
            mp.Analysis(buffer, index, totalLen);
            return r;
        }

        /// <summary>
        /// Encodes a request whose data is serialized by the given serializer and then
        /// TripleDES-encrypted with key; the length fields count the encrypted bytes.
        /// </summary>
        internal static byte[] ToBytes<T>(IMlSeralize seralize,string key, MLRequest<T> req)
        {
            var arUri = Encode.GetBytes(req.Uri);
            if (arUri.Length > 255)
                throw new ArgumentOutOfRangeException("uri length must be smaller then 255");


            var aruri = BitConverter.GetBytes(arUri.Length);


            var arversion = req.Version.ToBytes();

            var arseralizedata = seralize.Seralize<T>(req.Data);
            
            arseralizedata = DesHelper.Encrypt(arseralizedata, key);


            var arlen = BitConverter.GetBytes(arseralizedata.Length);

            // totallen covers everything after the mark and the 4-byte length field, which is why
            // the array is 12 bytes larger. For URI "/heartbeat" and empty data that is 4+10+4+4+0
            // = 22, giving a 34-byte array.
            int totallen = aruri.Length + arUri.Length + arversion.Length + arlen.Length + arseralizedata.Length;
            var tolen = BitConverter.GetBytes(totallen);
            byte[] total = new byte[12 + totallen];
            int offset = 0;
            WriteToData(bReqMark, total, ref offset);
            WriteToData(tolen, total, ref offset);
            WriteToData(aruri, total, ref offset);
            WriteToData(arUri, total, ref offset);
            WriteToData(arversion, total, ref offset);
            WriteToData(arlen, total, ref offset);
            WriteToData(arseralizedata, total, ref offset);
            return total;
        }
        /// <summary>
        /// Unencrypted encoding: byte[] data is sent as it is, and any other data as the UTF-8 of
        /// its ToString, so a null Data throws.
        /// </summary>
        internal static byte[] ToBytes<T>(IMlSeralize Seralize, MLRequest<T> req)
        {
            var arUri = Encode.GetBytes(req.Uri);
            if (arUri.Length > 255)
                throw new ArgumentOutOfRangeException("uri length must be smaller then 255");

            var aruri = BitConverter.GetBytes(arUri.Length);
            var arversion = req.Version.ToBytes();
            byte[] arseralizedata;
            if (typeof(T) == typeof(byte[]))
                arseralizedata = req.Data as byte[];
            else
                arseralizedata = Encode.GetBytes(req.Data.ToString());
            var arlen = BitConverter.GetBytes(arseralizedata.Length);

            int totallen = aruri.Length + arUri.Length + arversion.Length + arlen.Length + arseralizedata.Length;
            var tolen = BitConverter.GetBytes(totallen);
            byte[] total = new byte[12 + totallen];
            int offset = 0;
            WriteToData(bReqMark, total, ref offset);
            WriteToData(tolen, total, ref offset);
            WriteToData(aruri, total, ref offset);
            WriteToData(arUri, total, ref offset);
            WriteToData(arversion, total, ref offset);
            WriteToData(arlen, total, ref offset);
            WriteToData(arseralizedata, total, ref offset);
            return total;
        }

        /// <summary>
        /// Copies src into des at offset and advances offset, so the WriteToData calls lay the
        /// fields down in call order.
        /// </summary>
        static void WriteToData(byte[] src, byte[] des, ref int offset)
        {
            Buffer.BlockCopy(src, 0, des, offset, src.Length);
            offset += src.Length;
        }
    }

    internal class MLRequest<T>
    {
        public MLRequest(string uri, string version, T data)
        :this(uri,data)
        {
            if (string.IsNullOrEmpty(version))
                throw new ArgumentNullException(nameof(version));
            Version = Version.Parse(version);
        }
        public MLRequest(string uri, Version version, T data)
            : this(uri,data)
        {
            Version = version;
        }

        public MLRequest(string uri,  T data)
        {
            if (string.IsNullOrEmpty(uri))
                throw new ArgumentNullException(nameof(uri));

            Uri = uri;
            Data = data;
        }
        public IMlSeralize Seralize { get; set; }

        public string Uri { get; set; }
        public Version Version { get; set; }

        public T Data { get; set; }

        internal byte[] ToBytes()
        {
            // Only the heartbeat, ssl_pub and createkey URIs, in any letter case, may go out
            // unencrypted; every other URI must use the keyed overload.
            if (Uri.ToLower() !="/heartbeat"&&Uri.ToLower()!="/ssl_pub"&&Uri.ToLower()!="/createkey")
            {
                throw new ArgumentOutOfRangeException("special uri is called by this method");
            }
            return MLProtocolAnalysis.ToBytes<T>(Seralize, this);
        }

        internal byte[] ToBytes(String key)
        {
            return MLProtocolAnalysis.ToBytes<T>(Seralize, key, this);
        }
    }

    internal class RequestMeta
    {
        public LocalError ErrorType { get; set; }
        public string Uri { get; set; }
        public byte[] data { get; set; }

        public Version Version { get; set; }

        public byte[] nextRequest { get; set; }
    }
}
