/*
 * Analyses a byte range, given by offset and size, within a receive buffer.
 */
namespace IXROREL.Net.TcpClient.Protocol
{
    interface IResponseAnalysis
    {
        void Analysis(byte[] buffer, int offset, int size);
    }
}
