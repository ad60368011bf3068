/*
 * Talks to lock boards over a shared serial port and keeps bulk-read lock bits in the _Lock array.
 * Each public Panel* method delegates to its V1_ twin when the configured LockVersion equals
 * VersionLock.V1. The V1 exchanges and both infrared reads send a six-byte request closed by a
 * 16-bit additive checksum, while the other non-V1 reads and the unlock use 0xAA 0x55 frames
 * checked with crc8_chk_value. Every exchange writes, sleeps, reads the reply and maps timeouts,
 * mismatches and bad checksums to numeric return codes. OpenPanel must open the port first unless
 * an OpenClock method opens it, and TraceText separately appends timestamped lines to a file.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace dalsaTec.DocTien
{
    public class ePanel
    {
        /// <summary>
        /// Version strings compared against the configured LockVersion. In the shown code only V1
        /// is tested, so V1 picks the checksum-based V1_ methods and any other value, V2 through V5
        /// included, takes the other path.
        /// </summary>
        public class VersionLock
        {
            public const string V1 = "1.0.0.0";
            public const string V2 = "1.0.0.1";
            public const string V3 = "1.0.0.2";
            public const string V4 = "1.0.0.3";
            public const string V5 = "1.0.0.4";
        }

        //Begin: cac ham V1
        public int V1_PanelReadAllOnBlock(byte DIP_addr)
        {
            // Old-protocol bulk read using selector 2 on command 0xF3. It replaces the shared
            // array with a new 30-slot one and fills only slots 0 to 23, so slots 24 to 29 are
            // null and any LockPanel references taken before the call no longer reflect the board.
            // Callers read the results from _Lock after a 0 return.
            _Lock = new LockPanel[30];
            for (int i = 0; i < 24; i++)
            {
                _Lock[i] = new LockPanel();
            }
            // The request is address, command, the fixed 0x55 byte and a selector, followed by a
            // big-endian 16-bit sum at indices 4 and 5. Index 6 is never sent because only six
            // bytes are written.
            Byte[] requestData = new Byte[7];
            // The reply is nine bytes: the four echoed header bytes, three state bytes at indices
            // 4 to 6 and a two-byte checksum at 7 and 8.
            Byte[] responseData = new Byte[10];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F3; //command
            requestData[2] = 0x55; //check
            requestData[3] = 2; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;
            // Sums the four header bytes. For example, address 0x01, 0xF3, 0x55 and 2 give
            // 1+243+85+2 = 331 = 0x014B, so index 4 gets 0x01 and index 5 gets 0x4B.
            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);
            for (int i = 0; i < 10; i++)
                responseData[i] = 0x00;
            try
            {
                // Exceptions from the write, such as a port that is not open or a write timeout
                // after 500 ms, are rethrown to the caller rather than turned into a return code.
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            // Gives the board half a second to answer before the first ReadByte, which then waits
            // up to the 500 ms read timeout set in OpenPanel.
            System.Threading.Thread.Sleep(500);
            // Allows up to four reply attempts. Success sets retryNum to 4 to leave the loop, each
            // header or checksum mismatch increments it, and the fourth mismatch returns 112 or
            // 113.
            while (retryNum <= 3)
            {
                try
                {
                    // Bytes that do not equal the board address are dropped without counting as a
                    // retry, so the loop keeps scanning until the address byte arrives or a read
                    // times out and returns 115.
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        // Restarting at index 0 whenever the address byte is seen makes each
                        // attempt rebuild the reply from its first byte.
                        readdata = 0;
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115;//time out
                }

                // Collects the rest of the nine-byte reply after the address byte; a timeout
                // partway through also returns 115.
                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        if (readdata == 9)
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115;
                    }
                }

                while (F2)
                {
                    // The reply must echo the address, command 0xF3, the 0x55 byte and selector 2
                    // before its checksum is even computed.
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f3 && responseData[2] == 0x55 && responseData[3] == 2)
                    {
                        int sum1 = 0;
                        // The checksum covers reply bytes 0 to 6 and is stored big-endian in bytes
                        // 7 and 8, mirroring the request layout.
                        for (byte i = 0; i < 7; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        if (responseData[8] == (byte)(sum1) && responseData[7] == (byte)(sum1 >> 8))
                        {
                            // Value walks the masks 0x01, 0x02 up to 0x80 as Recount goes from 1
                            // to 8. Byte 4 maps to locks 16 to 23, byte 5 to locks 8 to 15 and
                            // byte 6 to locks 0 to 7, lowest bit first. For example, byte 4 = 0x05
                            // sets locks 16 and 18 and resets 17 and 19 to 23.
                            byte Value = 0x01;
                            int Recount = 1;
                            for (int i = 16; i < 24; i++)
                            {
                                if ((responseData[4] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }

                            Value = 0x01;
                            Recount = 1;
                            for (int i = 8; i < 16; i++)
                            {
                                if ((responseData[5] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }

                            Value = 0x01;
                            Recount = 1;
                            for (int i = 0; i < 8; i++)
                            {
                                if ((responseData[6] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            // Setting retryNum to 4 ends the outer loop, so the method falls
                            // through to return 0.
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            // Clearing the flag sends control back to the outer loop, which reads
                            // the next byte while looking for a fresh address byte.
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }

        /// <summary>
        /// Old-protocol infrared read. It uses selector 1 on command 0xF3 and fills _Lock[0..23]
        /// from reply bytes [4], [5] and [6].
        /// </summary>
        public int V1_PanelReadAllInfraredStates(byte DIP_addr)
        {
            // Same exchange as V1_PanelReadAllOnBlock except for the selector, and the byte order
            // is reversed: reply byte 4 now feeds the lowest lock numbers.
            _Lock = new LockPanel[30];
            for (int i = 0; i < 24; i++)
            {
                _Lock[i] = new LockPanel();
            }
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[10];
            int sum = 0;

            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F3; //command
            requestData[2] = 0x55; //check
            requestData[3] = 1; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);
            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                // Unlike the other V1 methods, any write failure is reported as 116 instead of
                // propagating as an exception.
                _serialPort.Write(requestData, 0, 6); 
            }
            catch (Exception ex)
            {
                return 116;
            }
            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                // readdata is reset on every pass, so a retry after a mismatch refills the buffer
                // from index 0.
                readdata = 0;
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115;//time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        if (readdata == 9)
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115;
                    }
                }

                while (F2)
                {
                    // Selector 1 must come back in byte 3; a reply that carries a different
                    // selector counts as a mismatch and uses up a retry.
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f3 && responseData[2] == 0x55 && responseData[3] == 1)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 7; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        if (responseData[8] == (byte)(sum1) && responseData[7] == (byte)(sum1 >> 8))
                        {
                            byte Value = 0x01;
                            int Recount = 1;
                            // Example: if byte 5 = 0x80, the second loop sets lock 15 and resets
                            // locks 8 to 14.
                            for (int i = 0; i < 8; i++)
                            {
                                if ((responseData[4] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }

                            Value = 0x01;
                            Recount = 1;
                            for (int i = 8; i < 16; i++)
                            {
                                if ((responseData[5] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }

                            Value = 0x01;
                            Recount = 1;
                            for (int i = 16; i < 24; i++)
                            {
                                if ((responseData[6] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }

        /// <summary>
        /// Lock states shared between calls. The array starts with 250 null slots, but every V1_
        /// method replaces it with a fresh 30-slot array, and only the bulk reads fill slots 0 to
        /// 23 with LockPanel objects. Reading a slot that was never filled yields null.
        /// </summary>
        public LockPanel[] _Lock = new LockPanel[250];

        /// <summary>
        /// Old-protocol single-lock query using command 0xF1 with Lock_No as the selector. On
        /// success the status byte goes into Condition[0], so the caller must pass an array of at
        /// least one element. The method also discards _Lock, leaving all 30 new slots null.
        /// </summary>
        public int V1_PanelReadClockStatus(byte DIP_addr, byte Lock_No, ref byte[] Condition)
        {
            _Lock = new LockPanel[30];
            Byte[] requestData = new Byte[7];
            // The reply here is seven bytes: address, command, 0x55, lock number, one status byte
            // and a two-byte checksum over bytes 0 to 4.
            Byte[] responseData = new Byte[8];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F1; //command
            requestData[2] = 0x55; //check
            requestData[3] = Lock_No; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);

            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                readdata = 0;
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    // Non-matching bytes are skipped without using a retry; only a read timeout
                    // stops the scan, returning 115.
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        if (readdata == 7)//Có 7 số liệu như trong tài liệu hướng dẩn card IO 16 relay MFC 1.4
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115; //time out
                    }
                }

                while (F2)
                {
                    // Requiring Lock_No to be echoed keeps a reply for another lock from being
                    // taken as this one.
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f1 && responseData[2] == 0x55 && responseData[3] == Lock_No)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 5; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        // Example: address 0x01, command 0xF1, 0x55, lock 3 and status 0x01 sum to
                        // 1+241+85+3+1 = 331 = 0x014B, so byte 5 must be 0x01 and byte 6 must be
                        // 0x4B.
                        if (responseData[6] == (byte)(sum1) && responseData[5] == (byte)(sum1 >> 8))
                        {
                            // Only the raw status byte is handed back; a 0 return tells the caller
                            // that Condition[0] holds it.
                            Condition[0] = responseData[4];
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }

        /// <summary>
        /// Same exchange as V1_PanelReadClockStatus but with command 0xF0, which the reply must
        /// echo. The status byte again lands in Condition[0], and _Lock is again replaced by 30
        /// null slots.
        /// </summary>
        public int V1_PanelReadInfaredState(byte DIP_addr, byte Lock_No, ref byte[] Condition)
        {
            _Lock = new LockPanel[30];
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[8];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F0; //command
            requestData[2] = 0x55; //check
            requestData[3] = Lock_No; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);

            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                readdata = 0;
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        // Seven reads in all, counting the address byte already stored, complete
                        // the reply before validation.
                        if (readdata == 7)//Có 7 số liệu như trong tài liệu hướng dẩn card IO 16 relay MFC 1.4
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115; //time out
                    }
                }

                while (F2)
                {
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f0 && responseData[2] == 0x55 && responseData[3] == Lock_No)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 5; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        if (responseData[6] == (byte)(sum1) && responseData[5] == (byte)(sum1 >> 8))
                        {
                            Condition[0] = responseData[4];
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }
        /// <summary>
        /// Old-protocol command 0xF2 for one lock. It opens the port named PortCom first if it is
        /// closed, then returns the board's status byte in Condition[0], like the two query methods
        /// above.
        /// </summary>
        public int V1_PanelOpenClock(byte DIP_addr, byte Lock_No, ref byte[] Condition, string PortCom)
        {
            _Lock = new LockPanel[30];
            // OpenPanel throws if the port cannot be opened, so that failure reaches the caller as
            // an exception rather than a code.
            if (!_serialPort.IsOpen)
                OpenPanel(PortCom);
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[8];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F2; //command
            requestData[2] = 0x55; //check
            requestData[3] = Lock_No; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);

            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                readdata = 0;
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        if (readdata == 7)//Có 7 số liệu như trong tài liệu hướng dẩn card IO 16 relay MFC 1.4
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115; //time out
                    }
                }

                while (F2)
                {
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f2 && responseData[2] == 0x55 && responseData[3] == Lock_No)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 5; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        // A checksum mismatch is retried up to four times in total; the fourth
                        // failure returns 113.
                        if (responseData[6] == (byte)(sum1) && responseData[5] == (byte)(sum1 >> 8))
                        {
                            Condition[0] = responseData[4];
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }
        //End: cac ham V1

        //Begin: Cac ham V5
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// Closes the shared port first if it is open so that a new port name takes effect, then
        /// opens it at 9600 baud, 8 data bits, no parity, one stop bit and no handshake. The 500 ms
        /// read timeout is what turns a silent board into TimeoutException and therefore code 115
        /// in the read loops. The method always returns 0; failures surface as exceptions from
        /// Open.
        /// </summary>
        public int OpenPanel(string portName)
        {
            if (_serialPort.IsOpen)
            {
                _serialPort.Close();
            }
            _serialPort.PortName = portName;
            _serialPort.BaudRate = 9600;
            _serialPort.Parity = Parity.None;
            _serialPort.DataBits = 8;
            _serialPort.StopBits = StopBits.One;
            _serialPort.Handshake = Handshake.None;
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;
            _serialPort.Open();
            return 0;
        }
        /// <summary>
        /// Closes the shared port. Later reads need OpenPanel again, except the OpenClock methods,
        /// which reopen it themselves.
        /// </summary>
        public void CloseComPanle()
        {
            _serialPort.Close();
        }

        /// <summary>
        /// Holds one lock's bit as 0 or 1. SET and RST are its only writers and both return 0, and
        /// a fresh instance reads 0 until a bulk read sets it.
        /// </summary>
        public class LockPanel
        {
            private int _value;
            public int _Value
            {
                get
                {
                    return _value;
                }
            }

            public int SET()
            {
                _value = 1;
                return 0;
            }

            public int RST()
            {
                _value = 0;
                return 0;
            }
        }

        /// <summary>
        /// Computes a CRC-8 over the first len bytes of Condition, starting from 0 and working low
        /// bit first: XOR each byte in, then shift right eight times, XORing 0x8C whenever the bit
        /// shifted out was 1. For the single byte 0x01 the register goes 0x8C, 0x46, 0x23, 0x9D,
        /// 0xC2, 0x61, 0xBC, 0x5E, so the result is 0x5E.
        /// </summary>
        private byte crc8_chk_value(byte[] Condition, byte len)
        {
            int crc = 0;
            byte i;
            byte k = 0;

            crc = 0;
            // len counts down to zero, so a len of 0 returns 0. Because len is a byte, at most 255
            // bytes are covered.
            while (len-- != 0)
            {
                crc = crc ^ Condition[k++];
                for (i = 0; i < 8; i++)
                {
                    if ((crc & 1) == 1)
                    {
                        crc = (crc >> 1) ^ 0x8c;
                    }
                    else
                        crc >>= 1;
                }
            }
            return (byte)crc;
        }

        //Ham lấy trang thái mở khóa từ board DIP
        public int PanelReadInfaredState(byte DIP_addr, byte Lock_No, ref byte[] Condition)
        {
            // Reads the release status of one lock. With V1 configured it delegates; otherwise it
            // sends the same checksum-format command 0xF0 as the V1 version but leaves _Lock
            // untouched.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion == VersionLock.V1)
                return V1_PanelReadInfaredState(DIP_addr, Lock_No, ref Condition);
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[8];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F0; //command
            requestData[2] = 0x55; //check
            requestData[3] = Lock_No; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);
            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                // Write exceptions propagate. If OpenPanel has not opened the port,
                // SerialPort.Write throws InvalidOperationException.
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }

            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                readdata = 0;
                try
                {
                    // Scans for the address byte without using retries; a 500 ms gap returns 115.
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }
                    
                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        if (readdata == 7)//Có 7 số liệu như trong tài liệu hướng dẩn card IO 16 relay MFC 1.4
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115; //time out
                    }
                }

                while (F2)
                {
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f0 && responseData[2] == 0x55 && responseData[3] == Lock_No)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 5; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        if (responseData[6] == (byte)(sum1) && responseData[5] == (byte)(sum1 >> 8))
                        {
                            // Condition[0] receives raw reply byte 4; this path applies no
                            // inversion or bit selection.
                            Condition[0] = responseData[4];
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            if (retryNum >= 4)
                            {
                                return 113;
                            }
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        if (retryNum >= 4)
                        {
                            F2 = false;
                            return 112;
                        }
                    }
                }
            }
            return 0; //ok
        }

        //Ham lay trang thai dong khoa tu board DIP
        public int PanelReadClockStatus(byte Board_address, byte Lock_address, ref byte[] Data_out)
        {
            // Reads the closed status of one lock. Non-V1 boards get a framed request of 0xAA
            // 0x55, a length byte, the board address and command 0x51. They answer with a bitmap
            // of all locks, and Lock_address picks one bit from it.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion == VersionLock.V1)
                return V1_PanelReadClockStatus(Board_address, Lock_address, ref Data_out);
            // Data_out is replaced with a new 256-byte array, so the caller's reference changes
            // through ref and only index 0 is filled.
            Data_out = new byte[0x0100];
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[0x0100];
            requestData[0] = 0xAA;
            requestData[1] = 0x55;
            requestData[2] = 0x02;
            requestData[3] = Board_address;
            requestData[4] = 0x51;
            requestData[5] = Lock_address;
            // crc8_chk_value covers indices 0 to 4, and its result is stored at index 5 over the
            // Lock_address just placed there. The six bytes sent are therefore the five header
            // bytes and the CRC, and the lock is selected below from the reply bitmap.
            requestData[5] = crc8_chk_value(requestData, 5);

            byte R; bool F1 = false; int readdata = 0, retryNum = 0;

            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            // This framed protocol waits only 100 ms before reading, instead of the 500 ms used by
            // the checksum format.
            System.Threading.Thread.Sleep(100);
            while (retryNum <= 3)
            {
                try
                {
                    // Bytes other than 0xAA are skipped. The next two reads fetch byte 1 and the
                    // length at index 2, and then length + 1 further bytes follow, the last being
                    // the CRC.
                    R = (byte)_serialPort.ReadByte();
                    if (R == 0xAA)
                    {
                        responseData[readdata++] = R;
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        // Any exception while reading the payload, a timeout included, returns
                        // 116. A timeout on the first three bytes instead returns 115 from the
                        // outer catch.
                        try
                        {
                            for (int i = 0; i <= responseData[2]; i++)
                            {
                                responseData[readdata++] = (byte)_serialPort.ReadByte();
                            }
                            F1 = true;
                        }
                        catch
                        {
                            return 116;
                        }
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }
                byte[] data = new byte[0x0100];

                while (F1)
                {
                    // Only the 0xAA 0x55 prefix and command 0x51 at index 4 are checked; index 3
                    // is not compared with Board_address. Unlike the V1 path, a mismatch returns
                    // 112 at once instead of retrying.
                    if (responseData[0] == 0xAA && responseData[1] == 0x55 && responseData[4] == 0x51)
                    {
                        byte KT = 0;
                        // With length L at index 2 the frame holds L + 4 bytes, so the CRC covers
                        // the first L + 3 bytes and sits at index L + 3. For example, L = 4 gives
                        // eight bytes, with the CRC over indices 0 to 6 compared against index 7.
                        int byte_amount = responseData[2] + 3;
                        KT = crc8_chk_value(responseData, (byte)byte_amount);
                        if (KT == responseData[byte_amount])
                        {
                            // The payload starts after the command byte, so data[0] is reply index
                            // 5, data[1] is index 6 and so on, with each data byte carrying eight
                            // locks.
                            int ini = 5;
                            for (int i = 0; i < byte_amount - 2; i++)
                            {
                                data[i] = responseData[ini++];
                            }
                            // Lock_address selects byte address / 8 and bit address % 8, and a set
                            // bit yields 0 while a clear bit yields 1. Example: address 10 reads
                            // bit 2 of data[1], so data[1] = 0x04 gives Data_out[0] = 0. Addresses
                            // of 48 and above match no branch and leave Data_out[0] at 0 with a 0
                            // return.
                            if (Lock_address < 8)
                            {
                                int tempt = 0;
                                tempt = data[0] >> Lock_address;
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            else if (Lock_address < 16)
                            {
                                int tempt = 0;
                                tempt = data[1] >> (Lock_address - 8);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            else if (Lock_address < 24)
                            {
                                int tempt = 0;
                                tempt = data[2] >> (Lock_address - 16);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            else if (Lock_address < 32)
                            {
                                int tempt = 0;
                                tempt = data[3] >> (Lock_address - 24);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            else if (Lock_address < 40)
                            {
                                int tempt = 0;
                                tempt = data[4] >> (Lock_address - 32);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            else if (Lock_address < 48)
                            {
                                int tempt = 0;
                                tempt = data[5] >> (Lock_address - 40);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 0;
                                else
                                    Data_out[0] = 1;
                            }
                            // A verified frame ends the loop and returns 0; a bad CRC returns 113
                            // on its first occurrence.
                            retryNum = 4; F1 = false;
                        }
                        else
                        {
                            F1 = false;
                            retryNum++;
                            return 113;
                        }
                    }
                    else
                    {
                        F1 = false;
                        retryNum++;
                        F1 = false;
                        return 112;
                    }
                }
            }
            return 0; //ok
        }

        public int PanelOpenClock(byte Board_address, byte Lock_address, ref byte[] Data_out, string PortCom)
        {
            // Unlock command for one lock. V1 delegates; otherwise it opens PortCom if needed and
            // sends a seven-byte frame of 0xAA 0x55, length 3, board address, command 0x50,
            // Lock_address and a CRC over the first six bytes.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion == VersionLock.V1)
                return V1_PanelOpenClock(Board_address, Lock_address, ref Data_out, PortCom);
            if (!_serialPort.IsOpen)
                OpenPanel(PortCom);
            // Replaces the caller's array through ref; only Data_out[0] is written.
            Data_out = new byte[0x0100];
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[0x0100];

            requestData[0] = 0xAA;
            requestData[1] = 0x55;
            requestData[2] = 0x03;
            requestData[3] = Board_address;
            requestData[4] = 0x50;
            requestData[5] = Lock_address;
            requestData[6] = crc8_chk_value(requestData, 6);

            byte R; bool F1 = false; int readdata = 0, retryNum = 0;

            try
            {
                // All seven bytes are written here, so the lock number and the CRC at index 6 both
                // reach the board.
                _serialPort.Write(requestData, 0, 7);
            }
            catch (Exception)
            {
                throw;
            }

            System.Threading.Thread.Sleep(100);
            while (retryNum <= 3)
            {
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    if (R == 0xAA)
                    {
                        responseData[readdata++] = R;
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        responseData[readdata++] = (byte)_serialPort.ReadByte();

                        try
                        {
                            // Reads length + 1 bytes after the length byte, the last being the
                            // CRC; any failure in this stretch returns 116.
                            for (int i = 0; i <= responseData[2]; i++)
                            {
                                responseData[readdata++] = (byte)_serialPort.ReadByte();
                            }
                            F1 = true;
                        }
                        catch
                        {
                            return 116;
                        }
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115;
                }
                byte[] data = new byte[0x0100];
                while (F1)
                {
                    // The reply must carry command 0x50 at index 4; otherwise 112 is returned
                    // without a retry.
                    if (responseData[0] == 0xAA && responseData[1] == 0x55 && responseData[4] == 0x50)
                    {
                        byte KT = 0;
                        int byte_amount = responseData[2] + 3;
                        KT = crc8_chk_value(responseData, (byte)byte_amount);
                        // CRC placement follows the same length rule as in PanelReadClockStatus.
                        if (KT == responseData[byte_amount])
                        {
                            int ini = 5;
                            for (int i = 0; i < byte_amount - 2; i++)
                            {
                                data[i] = responseData[ini++];
                            }
                            // Uses the same byte and bit selection as PanelReadClockStatus but
                            // without inversion, so a set bit gives Data_out[0] = 1. Example:
                            // address 25 reads bit 1 of data[3], so data[3] = 0x02 gives 1.
                            if (Lock_address < 8)
                            {
                                int tempt = 0;
                                tempt = data[0] >> Lock_address;
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            else if (Lock_address < 16)
                            {
                                int tempt = 0;
                                tempt = data[1] >> (Lock_address - 8);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            else if (Lock_address < 24)
                            {
                                int tempt = 0;
                                tempt = data[2] >> (Lock_address - 16);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            else if (Lock_address < 32)
                            {
                                int tempt = 0;
                                tempt = data[3] >> (Lock_address - 24);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            else if (Lock_address < 40)
                            {
                                int tempt = 0;
                                tempt = data[4] >> (Lock_address - 32);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            else if (Lock_address < 48)
                            {
                                int tempt = 0;
                                tempt = data[5] >> (Lock_address - 40);
                                if ((tempt & 0x1) == 1)
                                    Data_out[0] = 1;
                                else
                                    Data_out[0] = 0;
                            }
                            retryNum = 4; F1 = false;
                        }
                        else
                        {
                            F1 = false;
                            retryNum++;
                            return 113;
                        }
                    }
                    else
                    {
                        F1 = false;
                        retryNum++;
                        return 112;
                    }
                }
            }
            return 0; //ok
        }

        public int PanelReadAllOnBlock(byte Board_address)
        {
            // Bulk read of locks 0 to 23 for non-V1 boards through framed command 0x51 with no
            // lock number. The first three payload bytes fill _Lock in order, lowest bit first.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion == VersionLock.V1)
                return V1_PanelReadAllOnBlock(Board_address);
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[0x0100];

            // Unlike the V1 version this keeps the current _Lock array and only replaces slots 0
            // to 23 with new objects, so the array must already have at least 24 slots.
            for (int i = 0; i < 24; i++)
            {
                _Lock[i] = new LockPanel();
            }

            requestData[0] = 0xAA;
            requestData[1] = 0x55;
            requestData[2] = 0x02;
            requestData[3] = Board_address;
            requestData[4] = 0x51;
            // The CRC over the five header bytes goes at index 5, giving a six-byte request.
            requestData[5] = crc8_chk_value(requestData, 5);

            byte R; bool F1 = false; int readdata = 0, retryNum = 0;

            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception)
            {
                throw;
            }
            System.Threading.Thread.Sleep(100);
            while (retryNum <= 3)
            {
                try
                {
                    R = (byte)_serialPort.ReadByte();
                    if (R == 0xAA)
                    {
                        responseData[readdata++] = R;
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        try
                        {
                            // A failure while reading the length + 1 trailing bytes returns 116; a
                            // timeout before them returns 115.
                            for (int i = 0; i <= responseData[2]; i++)
                            {
                                responseData[readdata++] = (byte)_serialPort.ReadByte();
                            }
                            F1 = true;
                        }
                        catch
                        {
                            return 116;
                        }
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                byte[] data = new byte[0x0100];
                while (F1)
                {
                    // A bad CRC returns 113 and a wrong prefix or command returns 112, neither
                    // with a retry.
                    if (responseData[0] == 0xAA && responseData[1] == 0x55 && responseData[4] == 0x51)
                    {
                        byte KT = 0;
                        int byte_amount = responseData[2] + 3;
                        KT = crc8_chk_value(responseData, (byte)byte_amount);
                        if (KT == responseData[byte_amount])
                        {
                            int ini = 5;
                            for (int i = 0; i < byte_amount - 2; i++)
                            {
                                data[i] = responseData[ini++];
                            }
                            // data[0] maps to locks 0 to 7, data[1] to locks 8 to 15 and data[2]
                            // to locks 16 to 23, bit 0 first. For example, data[1] = 0x81 sets
                            // locks 8 and 15 and resets 9 to 14. A set bit means SET here, with
                            // none of the inversion PanelReadClockStatus applies.
                            byte Value = 0x01;
                            int Recount = 1;
                            for (int i = 0; i < 8; i++)
                            {
                                if ((data[0] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            Value = 0x01;
                            Recount = 1;
                            for (int i = 8; i < 16; i++)
                            {
                                if ((data[1] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            Value = 0x01;
                            Recount = 1;
                            for (int i = 16; i < 24; i++)
                            {
                                if ((data[2] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            retryNum = 4; F1 = false;
                        }
                        else
                        {
                            F1 = false;
                            retryNum++;
                            return 113;
                        }
                    }
                    else
                    {
                        F1 = false;
                        retryNum++;
                        F1 = false;
                        return 112;
                    }
                }
            }
            return 0; //ok
        }

        public int PanelReadAllInfraredStates(byte DIP_addr)
        {
            // Infrared bulk read for non-V1 boards, still over the checksum format with command
            // 0xF3 and selector 1, filling _Lock[0..23] as V1_PanelReadAllInfraredStates does. It
            // keeps the existing array and creates LockPanel objects only for null slots among the
            // first 24, so existing objects are updated in place.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion == VersionLock.V1)
                return V1_PanelReadAllInfraredStates(DIP_addr);
            for (int i = 0; i < 24; i++)
            {
                if (_Lock[i] == null)
                    _Lock[i] = new LockPanel();
            }
            Byte[] requestData = new Byte[7];
            Byte[] responseData = new Byte[10];
            int sum = 0;
            requestData[0] = DIP_addr; //Adress
            requestData[1] = 0x00F3; //command
            requestData[2] = 0x55; //check
            requestData[3] = 1; //Lock num

            byte R; bool F1 = false; bool F2 = false; int readdata = 0, retryNum = 0;

            for (byte i = 0; i < 4; i++)
            {
                sum += (byte)(0x00FF & requestData[i]);
            }

            requestData[5] = (byte)sum;
            requestData[4] = (byte)(sum >> 8);
            for (int i = 0; i < 8; i++)
                responseData[i] = 0x00;
            try
            {
                _serialPort.Write(requestData, 0, 6);
            }
            catch (Exception ex)
            {
                // Write failures give 116 instead of an exception.
                return 116;
            }
            System.Threading.Thread.Sleep(500);
            while (retryNum <= 3)
            {
                try
                {
                    // Scans for the address byte until it arrives or a read times out with 115.
                    R = (byte)_serialPort.ReadByte();
                    if (R == DIP_addr)
                    {
                        responseData[readdata++] = R;
                        F1 = true;
                    }

                }
                catch (TimeoutException ex)
                {
                    return 115; //time out
                }

                while (F1)
                {
                    try
                    {
                        responseData[readdata++] = (byte)_serialPort.ReadByte();
                        // Nine bytes make a full reply: address, command, 0x55, selector, three
                        // state bytes and a two-byte checksum.
                        if (readdata == 9)
                        {
                            F1 = false;
                            F2 = true;
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        return 115; //time out
                    }
                }

                while (F2)
                {
                    // Here the first header mismatch returns 112 and the first checksum failure
                    // returns 113, without the retries the V1 versions allow.
                    if (responseData[0] == DIP_addr && responseData[1] == 0x00f3 && responseData[2] == 0x55 && responseData[3] == 1)
                    {
                        int sum1 = 0;
                        for (byte i = 0; i < 7; i++)
                        {
                            sum1 += (byte)(0x00FF & responseData[i]);
                        }
                        if (responseData[8] == (byte)(sum1) && responseData[7] == (byte)(sum1 >> 8))
                        {
                            byte Value = 0x01;
                            int Recount = 1;
                            for (int i = 0; i < 8; i++)
                            {
                                if ((responseData[4] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            Value = 0x01;
                            Recount = 1;
                            for (int i = 8; i < 16; i++)
                            {
                                if ((responseData[5] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            Value = 0x01;
                            Recount = 1;
                            for (int i = 16; i < 24; i++)
                            {
                                if ((responseData[6] & Value) == Value)
                                {
                                    _Lock[i].SET();
                                }
                                else
                                    _Lock[i].RST();
                                Value = (byte)(1 << (int)Recount++);
                            }
                            retryNum = 4; F2 = false;
                        }
                        else
                        {
                            F2 = false;
                            retryNum++;
                            return 113;
                        }
                    }
                    else
                    {
                        F2 = false;
                        retryNum++;
                        return 112; 
                    }
                }
            }
            return 0; //ok
        }
    }
    /// <summary>
    /// Appends one timestamped line per call to TraceText.text in the parent of the current working
    /// directory. The file is opened and closed on each call, so nothing stays buffered between
    /// calls.
    /// </summary>
    public class TraceText
    {
        public void Trace_Text (string name)
        {
            // The path is relative, so the file it reaches depends on the process's current
            // directory.
            string path = @"..\TraceText.text";
            StreamWriter sw = new StreamWriter(path, true);
            // The format puts a literal space argument between two separator spaces, so each line
            // is the local timestamp, three spaces, then name.
            sw.WriteLine(string.Format("{0} {1} {2}", DateTime.Now.ToString(), " ", name));
            sw.Close();
        }
    }
}
