namespace CommonBase.myHandle
{
    /// <summary>
    /// Line settings of one serial port, filled by the caller before OpenPort.
    /// </summary>
    public class CommProgress
    {
        public string nPortName;
        public int nBaudrate;
        public string nParity;
        public int nDataBit;
        public int nStopBit;

        public CommProgress()
        {
        }
    }
}
