/*
 * Drives a banknote validator over a serial port and turns its status replies into readable trace
 * lines. OpenBox must run first to configure and open the port. Each Boxcommand call sends one
 * poll frame through BoxGBAST2. It then decodes the reply's bit fields into the shared
 * _propertyTCD slots and traces the states it finds. The ACK byte alternates from reply to reply,
 * and the data bytes of the next poll change with the escrow state. On its first call Boxcommand
 * also loads configNoteType.txt to build those data bytes.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.IO;

namespace dalsaTec.DocTien
{
    public class eBox
    {
        /// <summary>
        /// Sent as the third byte of every poll; ACKin_flip sets it to 0x10 or 0x11 from the last
        /// reply's ACK byte.
        /// </summary>
        public byte ACKin = 0x10;
        /// <summary>
        /// Copied from byte 2 of each valid reply; ACKin_flip reads it to choose the next ACKin.
        /// </summary>
        public byte ACKout = 0x21;
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// Receive buffer for one reply frame; only indexes 0 to 10 are filled and checked.
        /// </summary>
        public byte[] g_result = new Byte[20];
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        /// <summary>
        /// The four constants below are the nonzero return codes of BoxGBAST2 and ACKin_flip; 0
        /// means success.
        /// </summary>
        private const int Poll_error = 112;
        private const int Checksum_error = 113;
        private const int TimeOut = 115;
        private const int ACKin_ERROR = 116;
        /// <summary>
        /// One slot per decoded status bit, at indexes 0 to 16, plus index 17 for the note value;
        /// BoxGBAST2 recreates all 20 on every poll.
        /// </summary>
        public PropertyTCD[] _propertyTCD = new PropertyTCD[20];
        public NoteType[] _NoteType = new NoteType[20];
        /// <summary>
        /// Raw lines of configNoteType.txt; only the first two are used.
        /// </summary>
        private string[] lines;
        private TraceText _trace = new TraceText();
        /// <summary>
        /// Poll counter, raised once per Boxcommand call and printed in every trace line.
        /// </summary>
        private int j = 0;
        /// <summary>
        /// The three data bytes copied into each poll frame; index 3 is never sent.
        /// </summary>
        byte[] datain=new byte[4];
        /// <summary>
        /// True until the first Boxcommand call has loaded the note-type configuration.
        /// </summary>
        bool status = true;
        /// <summary>
        /// Holds the text and flag for one status bit of a reply; SET fills them for a given bit
        /// index and RST clears them.
        /// </summary>
        public class PropertyTCD
        {
            eBox _ebox = new eBox();
            private string _string;
            private int _value;
            public string _String
            {
                get { return this._string; }
            }
            public int _Value
            {
                get { return this._value; }
                set { this._value = value; }
            }
            /// <summary>
            /// Clears the slot for a bit that is off in the reply, so _Value 0 means not active.
            /// </summary>
            public int RST()
            {
                _string = "";
                _value = 0;
                return 0;
            }
            /// <summary>
            /// Sets the message for bit index 0 to 16 and marks the slot active with _Value 1.
            /// Index 17 instead reads a _Value stored before the call: 0 gives unknown note, 255
            /// gives coupon, and 1 to 14 give a note type number. Any other value leaves _string as
            /// it was.
            /// </summary>
            public int SET(int index)
            {
                switch (index)
                {
                    case 0:
                        _string = "Idling (State) : The Validator is ready to accept another note";
                        _value = 1;
                        break;
                    case 1:
                        _string = "Accepting (State): a note is being scanned and validated";
                        _value = 1;
                        break;
                    case 2:
                        _string = "Escrowed (State): a note is held in escrow";
                        _value = 1;
                        break;
                    case 3:
                        _string = "Stacking (State): a note is being stacked";
                        _value = 1;
                        break;
                    case 4:
                        _string = "Note stacked (Event): the note has been stacked";
                        _value = 1;
                        break;
                    case 5:
                        _string = "Returning (State): a note is being returned or rejected";
                        _value = 1;
                        break;
                    case 6:
                        _string = "Note returned (Event): the note has been returned ";
                        break;
                    case 7:
                        _string = "Cheated (Event): an attempt was made to cheat the validator ";
                        _value = 1;
                        break;
                    case 8:
                        _string = "Note rejected(Event): a note has been rejected ";
                        _value = 1;
                        break;
                    case 9:
                        _string = "Note jammed (State): a note is jammed in the validator ";
                        _value = 1;
                        break;
                    case 10:
                        _string = "Stacker full(State): the cashbox is full and must be emptied";
                        _value = 1;
                        break;
                    case 11:
                        _string = "Cashbox present (Independent state): the cashbox is fitted and in service ";
                        _value = 1;
                        break;
                    case 12:
                        _string =
                        "Reserved for future use always set to 0 ";
                        _value = 1;
                        break;
                    case 13:
                        _string = "Unit is Calibrating (State) validator is running a calibration cycle ";
                        _value = 1;
                        break;
                    case 14:
                        _string = "Power up (Independent state): validator is initialising ";
                        _value = 1;
                        break;
                    case 15:
                        _string = "Invalid command invalid command received";
                        _value = 1;
                        break;
                    case 16:
                        _string = "Out of Service Validator has developed a fault ";
                        _value = 1;
                        break;
                    case 17:
                        if (_value == 0) _string = "Note value field: None/unknown note " + _value.ToString();
                        if (_value == 255) _string = "Note value field: Bar-Coded Coupon " + _value.ToString();
                        for (int i = 0; i < 14; i++)
                        {
                            if (_value == (i + 1))
                            {
                                _string = "Note value field: Note type " + _value.ToString();
                            }

                        }
                        break;
                }
                return 0;
            }

        }
        /// <summary>
        /// One column of configNoteType.txt: Data1 from the first line, Data2 from the second.
        /// </summary>
        public class NoteType
        {
            private string data1;
            private string data2;
            public string Data1
            {
                get
                {
                    return data1;
                }
                set
                {
                    data1 = value;
                }
            }

            public string Data2
            {
                get
                {
                    return data2;
                }
                set
                {
                    data2 = value;
                }
            }
        }

        /// <summary>
        /// Reopens the port if it is already open, then uses 9600 baud, 7 data bits, even parity
        /// and one stop bit. Reads and writes time out after 500 ms, which BoxGBAST2 relies on to
        /// detect a silent device. Open throws if the port cannot be opened.
        /// </summary>
        public int OpenBox(string portName)
        {
            if (_serialPort.IsOpen)
            {
                _serialPort.Close();
            }
            _serialPort.PortName = portName;
            _serialPort.BaudRate = 9600;
            _serialPort.Parity = Parity.Even;
            _serialPort.DataBits = 7;
            _serialPort.StopBits = StopBits.One;
            _serialPort.Handshake = System.IO.Ports.Handshake.None;
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;
            _serialPort.Open();
            return 0;
        }
        public void CloseComBox()
        {
            _serialPort.Close();
        }
        /// <summary>
        /// Sends one 8-byte poll and reads an 11-byte reply: STX, 0x0B, ACK byte, six data bytes,
        /// ETX, and a checksum. Returns 0 once _propertyTCD is decoded. It returns TimeOut if any
        /// read waits more than 500 ms, Checksum_error on an XOR mismatch, and Poll_error if the
        /// frame shape is wrong. datIn must hold at least three bytes.
        /// </summary>
        public int BoxGBAST2(byte[] datIn)
        {

            byte[] Pollcommand = new byte[9];
            byte[] byteData = new byte[1];
            int length = 0;
            bool reveived = false;
            byte ReChar = 0;
            int count = 0;
            for (int i = 0; i < 20; i++)
            {
                _propertyTCD[i] = new PropertyTCD();
            }
            Pollcommand[0] = STX;
            Pollcommand[1] = 0x08;
            Pollcommand[2] = this.ACKin;
            Pollcommand[3] = datIn[0];
            Pollcommand[4] = datIn[1];
            Pollcommand[5] = datIn[2];
            Pollcommand[6] = ETX;
            // Checksum is the XOR of the bytes between STX and ETX. Example with ACKin 0x10 and
            // data 0x78, 0x10, 0x03: 0x08^0x10^0x78^0x10^0x03 = 0x73.
            Pollcommand[7] = (byte)(0x08 ^ ACKin ^ datIn[0] ^ datIn[1] ^ datIn[2]);
            try
            {
                // A reply left from an earlier poll (one that timed out, or a program that ended
                // mid-poll) would otherwise be read as this poll's, one state behind.
                _serialPort.DiscardInBuffer();
                _serialPort.Write(Pollcommand, 0, 8);
            }
            catch (Exception)
            {
                throw;
            }
            for (int i = 0; i < 11; i++) g_result[i] = 0;
            // Gives the device time to answer before reading starts.
            Thread.Sleep(500);
            // Bytes before an STX are skipped. If the tenth byte of a frame is not ETX, the frame
            // is dropped and the search for STX starts again. After four such drops the loop ends,
            // and the checks below usually return Poll_error.
            while (count <= 3)
            {
                try
                {
                    ReChar = (byte)_serialPort.ReadByte();
                    if (ReChar == STX)
                    {
                        g_result[length++] = ReChar;
                        reveived = true;
                    }

                }
                catch (TimeoutException)
                {
                    return TimeOut;
                }
                while (reveived)
                {
                    try
                    {
                        ReChar = (byte)_serialPort.ReadByte();
                        g_result[length++] = ReChar;
                        if (length == 10 && ReChar != ETX)
                        {
                            count++;
                            length = 0;
                            reveived = false;
                            break;
                        }
                        // A full 11-byte frame has been read; count = 4 ends the outer loop.
                        if (length == 11)
                        {

                            count = 4;
                            reveived = false;
                            break;
                        }
                    }
                    catch (TimeoutException)
                    {
                        return TimeOut;
                    }
                }
            }



            // g_result[1] must be the reply length 0x0B and g_result[9] must be ETX before the
            // checksum over bytes 1 to 8 is compared with byte 10.
            if ((g_result[0] == STX) && (g_result[1] == 0x0b) && (g_result[9] == ETX))
            {
                byte g_result_10 = 0;
                g_result_10 = (byte)((g_result[1] ^ g_result[2] ^ g_result[3] ^ g_result[4]
                    ^ g_result[5] ^ g_result[6] ^ g_result[7] ^ g_result[8]));
                if (g_result[10] == g_result_10)
                {
                    ACKout = g_result[2];
                    byte temp = 0x01;
                    int j = 1;
                    // temp walks bits 0 to 6, so bit n of g_result[3] decides slot n; e.g. 0x11
                    // sets slots 0 and 4 and clears the rest.
                    for (int i = 0; i < 7; i++)
                    {
                        if ((g_result[3] & temp) == temp)
                        {
                            _propertyTCD[i].SET(i);
                        }
                        else
                            _propertyTCD[i].RST();
                        temp = (byte)(1 << j++);
                    }
                    temp = 0x01;
                    j = 1;
                    // Bits 0 to 6 of g_result[4] map to slots 7 to 13, with slot 11 as cashbox
                    // present.
                    for (int i = 7; i < 14; i++)
                    {
                        if ((g_result[4] & temp) == temp)
                        {
                            _propertyTCD[i].SET(i);
                        }
                        else
                            _propertyTCD[i].RST();
                        temp = (byte)(1 << j++);
                    }
                    temp = 0x01;
                    j = 1;
                    // Only bits 0 to 2 of g_result[5] are status flags, for slots 14 to 16.
                    for (int i = 14; i < 17; i++)
                    {
                        if ((g_result[5] & temp) == temp)
                        {
                            _propertyTCD[i].SET(i);
                        }
                        else
                            _propertyTCD[i].RST();
                        temp = (byte)(1 << j++);
                    }
                    // The upper bits hold the note value. Example: g_result[5] = 0x1A sets slot 15
                    // from bit 1, and 0x1A >> 3 = 3 gives "Note type 3".
                    _propertyTCD[17]._Value = (byte)(g_result[5] >> 3);
                    _propertyTCD[17].SET(17);
                }
                else
                {
                    return Checksum_error;
                }
            }
            else
            {
                return Poll_error;
            }
            return 0;
        }//BoxGBAST-2
        /// <summary>
        /// Reads configNoteType.txt from the current directory, splits its first two lines on
        /// commas, and trims each value into Data1 and Data2 of _NoteType[k]. A missing file
        /// throws, and a line with more than 20 values throws on the index.
        /// </summary>
        public int readfiletxt()
        {
            lines = System.IO.File.ReadAllLines(Directory.GetCurrentDirectory() +
                        @"\" + "configNoteType.txt", Encoding.UTF8);
            for (int i = 0; i < 20; i++)
            {
                _NoteType[i] = new NoteType();
            }
            for (int i = 0; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(',');
                if (i == 0)
                {
                    for (int k = 0; k < values.Length; k++)
                    {
                        _NoteType[k].Data1 = values[k].Trim();
                    }

                }
                if (i == 1)
                {
                    for (int k = 0; k < values.Length; k++)
                    {
                        _NoteType[k].Data2 = values[k].Trim();
                    }
                }

            }
            return 0;
        }//readfiletxt
        /// <summary>
        /// Loads the configuration and fills datain. The loops start at column 1 and stop at the
        /// first missing value; a non-numeric value makes int.Parse throw.
        /// </summary>
        public void intToNoteType()
        {
            readfiletxt();
            for (int i = 0; i < 4; i++) datain[i] = 0;
            for (int i = 1; i < _NoteType.Length; i++)
            {
                if (_NoteType[i].Data1 == null) break;
                if (int.Parse(_NoteType[i].Data1) == 0) datain[0] = (byte)(datain[0] ^ 0x01);
                if (int.Parse(_NoteType[i].Data1) == 1) datain[0] = (byte)(datain[0] ^ 0x02);
                if (int.Parse(_NoteType[i].Data1) == 2) datain[0] = (byte)(datain[0] ^ 0x04);
                if (int.Parse(_NoteType[i].Data1) == 3) datain[0] = (byte)(datain[0] ^ 0x08);
                if (int.Parse(_NoteType[i].Data1) == 4) datain[0] = (byte)(datain[0] ^ 0x10);
                if (int.Parse(_NoteType[i].Data1) == 5) datain[0] = (byte)(datain[0] ^ 0x20);
                if (int.Parse(_NoteType[i].Data1) == 6) datain[0] = (byte)(datain[0] ^ 0x40);
                datain[0] = 0x78;
            }
            for (int i = 1; i < _NoteType.Length; i++)
            {
                if (_NoteType[i].Data2 == null) break;
                if (int.Parse(_NoteType[i].Data2) == 0) datain[1] = (byte)(datain[1] ^ 0x01);
                if (int.Parse(_NoteType[i].Data2) == 1) datain[1] = (byte)(datain[1] ^ 0x02);
                if (int.Parse(_NoteType[i].Data2) == 2) datain[1] = (byte)(datain[1] ^ 0x04);
                if (int.Parse(_NoteType[i].Data2) == 3) datain[1] = (byte)(datain[1] ^ 0x08);
                if (int.Parse(_NoteType[i].Data2) == 4) datain[1] = (byte)(datain[1] ^ 0x10);
                if (int.Parse(_NoteType[i].Data2) == 5) datain[1] = (byte)(datain[1] ^ 0x20);
                if (int.Parse(_NoteType[i].Data2) == 6) datain[1] = (byte)(datain[1] ^ 0x40);
                datain[1] = 0x03;
            }
            // The poll data bytes end up as 0x78, 0x10, 0x03; Boxcommand later switches datain[1]
            // between 0x30 and 0x10.
            datain[0] = 0x78;
            datain[1] = 0x10;
            datain[2] = 0x03;
        }
        /// <summary>
        /// Runs one poll cycle and returns BoxGBAST2's error code unchanged, or 0. Note_num is the
        /// highest note type accepted from escrow. Idle and accepting states are traced only while
        /// slot 11, cashbox present, is set.
        /// </summary>
        public int Boxcommand(int Note_num)
        {
            this.j++;
            if (status)
            {
                intToNoteType();
                status = false;
            }
            int ckBox = BoxGBAST2(datain);
            if (ckBox != 0) return ckBox;
            else
            {
                // Its return value is not checked; on an unknown ACK byte ACKin keeps its old
                // value.
                ACKin_flip(ACKout);
                if (_propertyTCD[0]._Value == 1 && _propertyTCD[11]._Value == 1)
                {
                    _Tractext(0);
                }
                if (_propertyTCD[1]._Value == 1 && _propertyTCD[11]._Value == 1)
                {
                    _Tractext(1);
                }
                // An escrowed note with value 1 to Note_num puts 0x30 in datain[1], which is sent
                // with the next poll; any other case puts back 0x10. Example: Note_num 5 and value
                // 3 sends 0x30, while value 7 sends 0x10.
                if (_propertyTCD[2]._Value == 1 && _propertyTCD[11]._Value == 1 && _propertyTCD[17]._Value > 0 && _propertyTCD[17]._Value < Note_num + 1)
                {
                    datain[1] = 0x30;
                    _Tractext(2, "");
                }
                else datain[1] = 0x10;
                // Stacking of an accepted note type is traced with "Complete" and the note value
                // line.
                if (_propertyTCD[3]._Value == 1 && _propertyTCD[11]._Value == 1 && _propertyTCD[17]._Value > 0 && _propertyTCD[17]._Value < Note_num + 1)
                {
                    _Tractext(3, "", "Complete");
                }
                return 0;
            }
        }//Boxcommand
        public void _Tractext(int i)
        {
            _trace.Trace_Text("Box: " + j.ToString() + " : " + _propertyTCD[i]._String.ToString());
        }//_Tractext
        /// <summary>
        /// Adds a second line with the note value text of slot 17; err is not printed.
        /// </summary>
        public void _Tractext(int i, string err)
        {
            _trace.Trace_Text("Box: " + j.ToString() + " : " + _propertyTCD[i]._String.ToString());
            _trace.Trace_Text("Box: " + _propertyTCD[17]._String);
        }//_Tractext
        public void _Tractext(int i, string err, string resual)
        {
            _trace.Trace_Text("Box: " + j.ToString() + " : " + _propertyTCD[i]._String.ToString() + " " + err + " " + resual.ToString());
            _trace.Trace_Text("Box: " + _propertyTCD[17]._String);
        }//_Tractext
        /// <summary>
        /// Maps the reply ACK byte 0x21 to ACKin 0x10 and 0x20 to 0x11. Any other byte leaves ACKin
        /// unchanged and returns ACKin_ERROR.
        /// </summary>
        public int ACKin_flip(int ACKout)
        {
            if (ACKout == 0x21)
            {
                ACKin = 0x10;
            }
            else if (ACKout == 0x20)
            {
                ACKin = 0x11;
            }
            else
            {
                return ACKin_ERROR;
            }
            return 0;
        }//ACKin_flip
    }
}
