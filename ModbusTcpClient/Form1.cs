using System.Windows.Forms;
using System.Net.Sockets;

namespace ModbusTcpClient
{
    public partial class Form1 : Form
    {
        // Portion of Modbus Application Header that is unique to Modbus TCP,
        // the transaction identifier, the protocol identifier, the length field,
        // and the unit identifier.

        // Indexes for referring to and setting MBAPHeader byte positions.
        private const int iPositionTransactionIdentifierUpperByte = 0;
        private const int iPositionTransactionIdentifierLowerByte = 1;
        private const int iPositionProtocolIdentifierUpperByte = 2;
        private const int iPositionProtocolIdentifierLowerByte = 3;
        /// <summary>
        /// Modbus TCP sends 16-bit fields big-endian, so each upper byte sits one index before its
        /// lower byte; the length counts the bytes after this field, from the unit identifier
        /// onward.
        /// </summary>
        private const int iPositionLengthFieldUpperByte = 4;
        private const int iPositionLengthFieldLowerByte = 5;
        private const int iPositionUnitIdentifier = 6;
        /// <summary>
        /// The header fills indexes 0 to 6, so the function code starts at index 7.
        /// </summary>
        private const int iModbusHeaderLength = 7;

        // Function code position and total length of header + function code.
        private const int iPositionFunctionCode = 7;
        /// <summary>
        /// Header of 7 bytes plus the 1-byte function code gives 8.
        /// </summary>
        private const int iModbusHeaderPlusFunctionCodeLength = 8;

        // Used with response messages that report an exception.
        private const int iPosExceptionCode = 8;

        private byte readDeviceIdCode;
        private byte comboBoxFunctionCodeIndex;
    }
}
