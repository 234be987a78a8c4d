/*
 * Decodes a response body once MLProtocolAnalysis has read the header. ResponseAnalysisProvider
 * picks an analyzer from the status, and that analyzer fills the shared ResponseMeta. Success
 * bodies yield an event name and a data segment, internal-error bodies yield the error message as
 * the data segment, and other statuses leave the meta as it was. The segments point into the
 * receive buffer rather than copying it.
 */
using System;
using System.Text;

namespace IXROREL.Net.TcpClient.Protocol
{
    class InvaildReqResponseAnalysis : IResponseAnalysis
    {
        ResponseMeta _meta;
        public InvaildReqResponseAnalysis(ResponseMeta meta)
        {
            _meta = meta;
        }
        public void Analysis(byte[] buffer, int offset, int size)
        {
        }
    }
    internal class ResponseAnalysisProvider
    {
        IResponseAnalysis _analysis;
        public ResponseAnalysisProvider(ResponseMeta meta)
        {
            // Any status other than Success or InternalError gets the analyzer that reads nothing.
            switch (meta.Status)
            {
                case MLResponseStatusCode.Success:
                    _analysis = new SuccessResponseAnalysis(meta);
                    break;
                case MLResponseStatusCode.InternalError:
                    _analysis = new ServerInternalErrorResponseAnalysis(meta);
                    break;
                default:
                    _analysis = new InvaildReqResponseAnalysis(meta);
                    break;
            }

        }

        internal void Analysis(byte[] buffer, int offset, int size)
        {
            _analysis?.Analysis(buffer, offset, size);
        }
    }

    class ResponseMeta
    {
        public MLResponseStatusCode Status { get;  set; }

        public string EventName { get;  set; }

        public ArraySegment<byte> Data { get;  set; }

        public ArraySegment<byte> NextResponse { get;  set; }

        public LocalError ErrorType { get; internal set; }
    }

    class ServerInternalErrorResponseAnalysis : IResponseAnalysis
    {
        ResponseMeta _meta;
        public ServerInternalErrorResponseAnalysis(ResponseMeta meta)
        {
            _meta = meta;
        }

        public void Analysis(byte[] buffer, int offset, int size)
        {
            int index = offset;
            int errorCodeLength = BitConverter.ToInt32(buffer, index);
            // The error code is skipped as a 4-byte length plus that many bytes; only the message
            // after it is kept.
            index += 4 + errorCodeLength;
            int errorMessageLenth = BitConverter.ToInt32(buffer, index);
            index += 4;
            _meta.Data = new ArraySegment<byte>(buffer, index, errorMessageLenth);
        }
    }

    class SuccessResponseAnalysis : IResponseAnalysis
    {
        ResponseMeta _meta;
        public SuccessResponseAnalysis(ResponseMeta meta)
        {
            _meta = meta;
        }
        /// <summary>
        /// Layout is a 4-byte name length, the UTF-8 name, a 4-byte body length, then the body. For
        /// example, a name length of 5 puts the body length at offset + 9 and the body at offset +
        /// 13.
        /// </summary>
        public void Analysis(byte[] buffer, int offset, int size)
        {
            int index = offset;
            int eventNamelength = BitConverter.ToInt32(buffer, index);
            index += sizeof(int);
            string name = MLProtocolAnalysis.Encode.GetString(buffer, index, eventNamelength);
            index += eventNamelength;
            int bodyLength = BitConverter.ToInt32(buffer, index);
            index += 4;
            _meta.Data = new ArraySegment<byte>(buffer, index, bodyLength);
            _meta.EventName = name;
        }
    }
}
