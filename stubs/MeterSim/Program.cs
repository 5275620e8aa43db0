// Stand-in for the three-phase energy meters (a device) that the program reads over Modbus.
// Usage: mono MeterSim.exe [-p tcpPort] [-s serialDevice] [-u unitIds]
//   -p  Modbus TCP on 127.0.0.1:tcpPort (default 5020; 0 picks a free port)
//   -s  Modbus RTU on a serial device, e.g. one end of a socat pty pair (default: none)
//   -u  unit ids served, comma list (default 1,2,3,4,5). Another unit id gets exception 0B
//       (gateway target failed to respond) over TCP and no answer over RTU.
// Function codes 03 and 04 read, 16 writes; all three use one bank of 65536 registers per unit, so
// a later read shows what was written. Requests are checked as a meter does: TCP protocol id 0 and
// MBAP length = bytes that follow it; RTU CRC (a bad one gets no answer); read quantity 1-125,
// write quantity 1-123 with byte count = 2 x quantity; address + quantity within the bank.
// A failed check answers exception 01 (function), 02 (address) or 03 (value).
//
// Register map: float32, high word first (format 0), two registers each.
//   0x0000 0x0002 0x0004  phase 1-3 voltage V          0x0006 0x0008 0x000A  phase 1-3 current A
//   0x000C 0x000E 0x0010  phase 1-3 active power W     0x0012 0x0014 0x0016  phase 1-3 apparent power VA
//   0x0018 0x001A 0x001C  phase 1-3 reactive power var 0x001E 0x0020 0x0022  phase 1-3 power factor
//   0x0034 total W   0x0038 total VA   0x003C total var   0x003E total power factor   0x0046 frequency Hz
//   0x0048 import kWh   0x004A export kWh   0x004C import kvarh   0x004E export kvarh
//   0x0156 total kWh   0x0158 total kvarh
//   0x015A-0x015E phase 1-3 import kWh    0x0160-0x0164 phase 1-3 export kWh    0x0166-0x016A phase 1-3 total kWh
//   0x016C-0x0170 phase 1-3 import kvarh  0x0172-0x0176 phase 1-3 export kvarh  0x0178-0x017C phase 1-3 total kvarh
// Measurements move on every read; energy counters grow by power x time (one second counts as one
// minute). Other addresses hold 0 until written with FC 16, or preloaded in Bank(); the setup
// registers of the parameter page are in Params.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MeterSim
{
    /// <summary>The registers of one meter (unit id).</summary>
    class Bank
    {
        public ushort[] Reg = new ushort[65536];
        double[] m_kWh = new double[3], m_kvarh = new double[3];
        DateTime m_Last = DateTime.Now;
        int m_Unit;

        public Bank(int unit)
        {
            m_Unit = unit;
            for (int k = 0; k < 3; k++) { m_kWh[k] = 1000 * unit + 120.5 * (k + 1); m_kvarh[k] = 100 * unit + 12.5 * (k + 1); }
            Update();
            Params.Preload(this);
        }

        public void SetFloat(int addr, double v)
        {
            byte[] b = BitConverter.GetBytes((float)v);
            Reg[addr] = (ushort)(b[3] << 8 | b[2]);
            Reg[addr + 1] = (ushort)(b[1] << 8 | b[0]);
        }

        /// <summary>Computes the measurements of this moment and lets the energy counters grow.</summary>
        public void Update()
        {
            DateTime now = DateTime.Now;
            double t = (now - DateTime.Today).TotalSeconds, h = (now - m_Last).TotalSeconds * 60 / 3600;
            m_Last = now;
            double sp = 0, ss = 0, sq = 0, ekWh = 0, ekvarh = 0;
            for (int k = 0; k < 3; k++)
            {
                double v = 230 + 1.5 * Math.Sin(t / 5 + 2.1 * k + m_Unit);
                double i = 4 + m_Unit * 0.5 + 1.2 * Math.Sin(t / 9 + 1.3 * k);
                double pf = 0.95 + 0.03 * Math.Sin(t / 13 + k);
                double s = v * i, p = s * pf, q = s * Math.Sqrt(1 - pf * pf);
                m_kWh[k] += p * h / 1000;
                m_kvarh[k] += q * h / 1000;
                SetFloat(2 * k, v); SetFloat(0x06 + 2 * k, i); SetFloat(0x0C + 2 * k, p);
                SetFloat(0x12 + 2 * k, s); SetFloat(0x18 + 2 * k, q); SetFloat(0x1E + 2 * k, pf);
                SetFloat(0x015A + 2 * k, m_kWh[k]); SetFloat(0x0160 + 2 * k, 0); SetFloat(0x0166 + 2 * k, m_kWh[k]);
                SetFloat(0x016C + 2 * k, m_kvarh[k]); SetFloat(0x0172 + 2 * k, 0); SetFloat(0x0178 + 2 * k, m_kvarh[k]);
                sp += p; ss += s; sq += q; ekWh += m_kWh[k]; ekvarh += m_kvarh[k];
            }
            SetFloat(0x34, sp); SetFloat(0x38, ss); SetFloat(0x3C, sq); SetFloat(0x3E, sp / ss);
            SetFloat(0x46, 50 + 0.02 * Math.Sin(t / 3));
            SetFloat(0x48, ekWh); SetFloat(0x4A, 0); SetFloat(0x4C, ekvarh); SetFloat(0x4E, 0);
            SetFloat(0x0156, ekWh); SetFloat(0x0158, ekvarh);
        }
    }

    public class Program
    {
        Dictionary<int, Bank> m_Banks = new Dictionary<int, Bank>();
        TcpListener m_Listener;
        FileStream m_SerialIn, m_SerialOut;

        /// <summary>The TCP port it listens on (the one picked when 0 was asked).</summary>
        public int Port;

        /// <summary>Starts serving on tcpPort and, when serialDevice is given, on that serial line.</summary>
        public Program(int tcpPort, string serialDevice, IEnumerable<int> units)
        {
            foreach (int u in units) m_Banks[u] = new Bank(u);
            m_Listener = new TcpListener(IPAddress.Loopback, tcpPort);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
            if (serialDevice != null)
            {
                // used as a file: Mono's SerialPort refuses a pty (it has no DTR/RTS lines)
                m_SerialIn = new FileStream(serialDevice, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                m_SerialOut = new FileStream(serialDevice, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                new Thread(ServeSerial) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            m_Listener.Stop();
            if (m_SerialIn != null) { m_SerialIn.Close(); m_SerialOut.Close(); }
        }

        static int Main(string[] args)
        {
            int port = 5020;
            string serial = null;
            int[] units = { 1, 2, 3, 4, 5 };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-p") port = int.Parse(args[i + 1]);
                else if (args[i] == "-s") serial = args[i + 1];
                else if (args[i] == "-u") units = args[i + 1].Split(',').Select(int.Parse).ToArray();
            }
            Program sim = new Program(port, serial, units);
            Console.WriteLine("MeterSim: Modbus TCP 127.0.0.1:{0}, RTU {1}, unit ids {2}", sim.Port, serial ?? "-", string.Join(",", units));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static ushort Crc(byte[] buf, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return (ushort)crc;
        }

        static byte[] Exception(byte fc, byte code) { return new byte[] { (byte)(fc | 0x80), code }; }

        /// <summary>Answers one request PDU (function code onwards) for a unit: the reply PDU, or null for no answer.</summary>
        byte[] Answer(int unit, byte[] pdu, bool tcp)
        {
            Bank bank;
            if (!m_Banks.TryGetValue(unit, out bank)) return tcp ? Exception(pdu[0], 0x0B) : null;
            byte fc = pdu[0];
            if (fc != 3 && fc != 4 && fc != 16) return Exception(fc, 1);
            if (pdu.Length < 5) return Exception(fc, 3);
            int addr = pdu[1] << 8 | pdu[2], qty = pdu[3] << 8 | pdu[4];
            if (fc == 16 ? (qty < 1 || qty > 123 || pdu.Length < 6 || pdu[5] != qty * 2 || pdu.Length != 6 + pdu[5])
                         : (qty < 1 || qty > 125 || pdu.Length != 5)) return Exception(fc, 3);
            if (addr + qty > 65536) return Exception(fc, 2);
            lock (bank)
            {
                if (fc == 16)
                {
                    byte[] refused = Params.Write(bank, addr, qty, pdu);
                    if (refused != null) return refused;
                    for (int i = 0; i < qty; i++) bank.Reg[addr + i] = (ushort)(pdu[6 + 2 * i] << 8 | pdu[7 + 2 * i]);
                    return pdu.Take(5).ToArray();
                }
                bank.Update();
                byte[] r = new byte[2 + 2 * qty];
                r[0] = fc;
                r[1] = (byte)(2 * qty);
                for (int i = 0; i < qty; i++) { r[2 + 2 * i] = (byte)(bank.Reg[addr + i] >> 8); r[3 + 2 * i] = (byte)bank.Reg[addr + i]; }
                return r;
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = m_Listener.AcceptTcpClient();
                    new Thread(() => ServeTcp(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        static bool ReadAll(NetworkStream s, byte[] buf)
        {
            for (int n = 0, r; n < buf.Length; n += r)
                if ((r = s.Read(buf, n, buf.Length - n)) <= 0) return false;
            return true;
        }

        /// <summary>Modbus TCP: MBAP header (id, protocol 0, length), unit id, PDU; each answer in one write.</summary>
        void ServeTcp(TcpClient c)
        {
            try
            {
                using (c)
                {
                    NetworkStream s = c.GetStream();
                    byte[] head = new byte[7];
                    while (ReadAll(s, head))
                    {
                        int len = head[4] << 8 | head[5];
                        if (head[2] != 0 || head[3] != 0 || len < 2 || len > 254) return;
                        byte[] pdu = new byte[len - 1];
                        if (!ReadAll(s, pdu)) return;
                        byte[] ans = Answer(head[6], pdu, true);
                        // a frame whose length disagrees with its content: drop what else has come in
                        if (ans.Length == 2 && ans[1] == 3) { Thread.Sleep(20); while (c.Available > 0) s.Read(new byte[c.Available], 0, c.Available); }
                        byte[] r = new byte[7 + ans.Length];
                        Array.Copy(head, r, 4);
                        r[5] = (byte)(ans.Length + 1);
                        r[6] = head[6];
                        Array.Copy(ans, 0, r, 7, ans.Length);
                        s.Write(r, 0, r.Length);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>Modbus RTU: unit id, PDU, CRC low byte first; a pause of 50 ms ends a partial frame.</summary>
        void ServeSerial()
        {
            try
            {
                List<byte> buf = new List<byte>();
                byte[] chunk = new byte[256];
                DateTime last = DateTime.Now;
                for (int n; (n = m_SerialIn.Read(chunk, 0, chunk.Length)) > 0; last = DateTime.Now)
                {
                    if ((DateTime.Now - last).TotalMilliseconds > 50) buf.Clear();
                    for (int k = 0; k < n; k++)
                    {
                        buf.Add(chunk[k]);
                        int need = buf.Count > 1 && buf[1] == 16 ? (buf.Count > 6 ? 9 + buf[6] : 9) : 8;
                        if (buf.Count < need) continue;
                        byte[] f = buf.ToArray();
                        buf.Clear();
                        if (Crc(f, f.Length - 2) != (f[f.Length - 2] | f[f.Length - 1] << 8)) continue;
                        byte[] ans = Answer(f[0], f.Skip(1).Take(f.Length - 3).ToArray(), false);
                        if (ans == null) continue;
                        byte[] r = new byte[ans.Length + 3];
                        r[0] = f[0];
                        Array.Copy(ans, 0, r, 1, ans.Length);
                        ushort crc = Crc(r, r.Length - 2);
                        r[r.Length - 2] = (byte)crc;
                        r[r.Length - 1] = (byte)(crc >> 8);
                        m_SerialOut.Write(r, 0, r.Length);
                        m_SerialOut.Flush();
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
