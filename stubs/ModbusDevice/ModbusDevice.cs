// Stand-in for the drive controller that the Modbus TCP client talks to. It is not the device's
// firmware: it serves holding registers, the parameter channel (FPC), the exception status and the
// device identification well enough for the client's requests to be answered on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ModbusDevice
{
    public class Device
    {
        public readonly ushort[] Registers = new ushort[64];
        // FPC parameters written so far, keyed by bytes 2..4 of the request (subindex and PNU).
        readonly Dictionary<int, uint> parameters = new Dictionary<int, uint>();
        readonly string[] identity = { "stubs", "ModbusDevice", "1.0", "localhost", "Drive controller stand-in", "ModbusDevice", "none" };
        readonly byte fault;
        readonly TcpListener listener;

        public Device(int port, byte fault)
        {
            this.fault = fault;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var header = new byte[7];
                try
                {
                    while (ReadAll(stream, header))
                    {
                        var pdu = new byte[Math.Max(header[4] * 256 + header[5] - 1, 0)];
                        if (!ReadAll(stream, pdu)) return;
                        byte[] reply;
                        lock (Registers) reply = Answer(pdu);
                        var frame = new byte[7 + reply.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        frame[6] = header[6];
                        reply.CopyTo(frame, 7);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (System.IO.IOException) { }
            }
        }

        static bool ReadAll(NetworkStream stream, byte[] buffer)
        {
            for (int n = 0, r; n < buffer.Length; n += r)
            {
                r = stream.Read(buffer, n, buffer.Length - n);
                if (r == 0) return false;
            }
            return true;
        }

        static int Word(byte[] pdu, int at) => pdu[at] * 256 + pdu[at + 1];

        static byte[] Exception(byte function, byte code) => new[] { (byte)(function | 0x80), code };

        // 0 when the request fits the store, else the exception code: 3 for a bad quantity or byte
        // count, 2 for an address past the store.
        byte Check(int start, int quantity, int count = -1)
        {
            // The Modbus standard also answers exception 3 when a read asks for more than 125
            // registers or a 0x10 write for more than 123 (121 for the write of 0x17); this stub
            // sets no upper limit and only checks the range against its 64 registers.
            if (quantity == 0 || (count >= 0 && count != quantity * 2)) return 0x03;
            return start + quantity > Registers.Length ? (byte)0x02 : (byte)0;
        }

        byte[] Answer(byte[] pdu)
        {
            if (pdu.Length == 0) return Exception(0, 0x01);
            byte function = pdu[0];
            byte error;
            switch (function)
            {
                case 0x03:
                    if (pdu.Length < 5) return Exception(function, 0x03);
                    if ((error = Check(Word(pdu, 1), Word(pdu, 3))) != 0) return Exception(function, error);
                    return Read(function, Word(pdu, 1), Word(pdu, 3));
                case 0x10:
                    if (pdu.Length < 6 || pdu.Length != 6 + pdu[5]) return Exception(function, 0x03);
                    if ((error = Check(Word(pdu, 1), Word(pdu, 3), pdu[5])) != 0) return Exception(function, error);
                    Write(Word(pdu, 1), Word(pdu, 3), pdu, 6);
                    return new[] { function, pdu[1], pdu[2], pdu[3], pdu[4] };
                case 0x17:
                    if (pdu.Length < 10 || pdu.Length != 10 + pdu[9]) return Exception(function, 0x03);
                    if ((error = Check(Word(pdu, 1), Word(pdu, 3))) != 0 || (error = Check(Word(pdu, 5), Word(pdu, 7), pdu[9])) != 0)
                        return Exception(function, error);
                    Write(Word(pdu, 5), Word(pdu, 7), pdu, 10);
                    return Read(function, Word(pdu, 1), Word(pdu, 3));
                case 0x07:
                    return new[] { function, fault };
                case 0x2B:
                    if (pdu.Length < 4 || pdu[1] != 0x0E) return Exception(function, 0x01);
                    return Identification(pdu[2], pdu[3]);
                default:
                    return Exception(function, 0x01);
            }
        }

        byte[] Read(byte function, int start, int quantity)
        {
            var reply = new byte[2 + quantity * 2];
            reply[0] = function;
            reply[1] = (byte)(quantity * 2);
            for (int i = 0; i < quantity; i++)
            {
                reply[2 + i * 2] = (byte)(Registers[start + i] >> 8);
                reply[3 + i * 2] = (byte)Registers[start + i];
            }
            return reply;
        }

        void Write(int start, int quantity, byte[] data, int at)
        {
            for (int i = 0; i < quantity; i++)
                Registers[start + i] = (ushort)Word(data, at + i * 2);
            if (start <= 8 && start + quantity >= 12)
                ParameterChannel();
        }

        // Registers 8..11 hold FPC bytes 1..8. The request is answered in place.
        void ParameterChannel()
        {
            byte request = (byte)(Registers[8] >> 8);
            int parameter = ((Registers[8] & 0xFF) << 16) | Registers[9];
            uint value = ((uint)Registers[10] << 16) | Registers[11];
            byte response;
            switch (request & 0x0F)
            {
                case 0:
                    response = 0;
                    value = 0;
                    break;
                case 6:
                    response = parameters.TryGetValue(parameter, out uint stored) ? (byte)5 : (byte)7;
                    value = response == 5 ? stored : 0;
                    break;
                case 8:
                    parameters[parameter] = value;
                    response = 5;
                    break;
                default:
                    response = 7;
                    value = 101;
                    break;
            }
            Registers[8] = (ushort)(((request & 0xF0 | response) << 8) | (Registers[8] & 0xFF));
            Registers[10] = (ushort)(value >> 16);
            Registers[11] = (ushort)value;
        }

        byte[] Identification(byte code, byte objectId)
        {
            int first, last;
            if (code == 1 || code == 2 || code == 3)
            {
                last = code == 1 ? 2 : identity.Length - 1;
                first = objectId > last ? 0 : objectId;
            }
            else if (code == 4)
            {
                if (objectId >= identity.Length) return Exception(0x2B, 0x02);
                first = last = objectId;
            }
            else
            {
                return Exception(0x2B, 0x03);
            }
            var reply = new List<byte> { 0x2B, 0x0E, code, 0x82, 0x00, 0x00, (byte)(last - first + 1) };
            for (int id = first; id <= last; id++)
            {
                reply.Add((byte)id);
                reply.Add((byte)identity[id].Length);
                reply.AddRange(Encoding.ASCII.GetBytes(identity[id]));
            }
            return reply.ToArray();
        }
    }

    static class Program
    {
        // mono ModbusDevice.exe [port] [fault]
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 502;
            byte fault = args.Length > 1 ? byte.Parse(args[1]) : (byte)0;
            var device = new Device(port, fault);
            device.Start();
            Console.WriteLine("Drive controller stand-in listening on 127.0.0.1:" + device.Port + ", fault " + fault);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
