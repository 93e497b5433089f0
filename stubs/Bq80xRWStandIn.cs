// STAND-IN: a plain, memory-backed EV2300 adapter with its target, in place of the bq80xRW control
// and the device, which are not to be had here. It implements BQ80XRWLib._DBq80xRW from the
// callers and the comments of the interop files alone; every answer is computed from the calls.
// AttachTo does the step of Windows' AxHost that Mono's does not: it hands the stand-in to an
// AxBq80xRW as its ocx.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace BQ80XRWLib.Stubs
{
    public class Bq80xRWStandIn : _DBq80xRW
    {
        public const System.Int16 NoBoardOpen = 1;
        public const System.Int16 BadArgument = 2;
        public const System.Int16 BadFile = 3;
        public const System.Int16 FirmwareVersion = 3;
        public const System.Int16 FirmwareRevision = 11;

        /// <summary>
        /// A byte memory; bytes never written read 0xFF.
        /// </summary>
        private class Memory : SortedDictionary<System.Int32, byte>
        {
            public byte[] Read(System.Int32 address, System.Int32 length)
            {
                byte[] data = new byte[Math.Max(0, length)];
                for (int i = 0; i < data.Length; i++)
                {
                    byte value;
                    data[i] = TryGetValue(address + i, out value) ? value : (byte)0xFF;
                }
                return data;
            }

            public void Write(System.Int32 address, byte[] data)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    this[address + i] = data[i];
                }
            }
        }

        private readonly TextWriter trace;
        private readonly string[] boards;
        private readonly Dictionary<string, byte[]> names = new Dictionary<string, byte[]>();
        private string open;
        private System.Int16 lastStatus;
        private readonly Dictionary<System.Int32, byte[]> smbus = new Dictionary<System.Int32, byte[]>();
        private readonly Dictionary<System.Int32, Memory> smbI2C = new Dictionary<System.Int32, Memory>();
        private readonly Dictionary<System.Int32, System.Int32> smbPointer = new Dictionary<System.Int32, System.Int32>();
        private readonly Dictionary<System.Int32, Memory> i2c = new Dictionary<System.Int32, Memory>();
        private bool i2cOnSmbPort;
        private readonly Memory hdq = new Memory();
        private byte[] sdq = new byte[0];
        private readonly Queue<byte> packets = new Queue<byte>();
        private System.Int16 gpioMask = -1;
        private System.Int16 gpioPins;
        private readonly Memory dataFlash = new Memory();
        private readonly Memory instrFlash = new Memory();
        private bool massErase;

        public Bq80xRWStandIn(TextWriter trace, params string[] boards)
        {
            this.trace = trace;
            this.boards = boards;
        }

        /// <summary>
        /// Hands this stand-in to the control as its ocx, as AttachInterfaces does on Windows.
        /// </summary>
        public void AttachTo(AxBQ80XRWLib.AxBq80xRW control)
        {
            typeof(AxBQ80XRWLib.AxBq80xRW).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, this);
        }

        private System.Int16 Trace(System.Int16 status, string member, params object[] args)
        {
            lastStatus = status;
            trace.WriteLine(member + "(" + string.Join(", ", args.Select(Show)) + ") -> " + status);
            return status;
        }

        private static string Show(object arg)
        {
            byte[] bytes = arg as byte[];
            return bytes == null ? Convert.ToString(arg) : "[" + BitConverter.ToString(bytes).Replace('-', ' ') + "]";
        }

        private System.Int16 Status(bool argumentsOk = true)
        {
            return open == null ? NoBoardOpen : argumentsOk ? (System.Int16)0 : BadArgument;
        }

        private System.Int16 FileStatus(params string[] files)
        {
            return open == null ? NoBoardOpen : files.All(File.Exists) ? (System.Int16)0 : BadFile;
        }

        /// <summary>
        /// The first len bytes of a data block, or null when it is no byte[] or len is past it.
        /// </summary>
        private static byte[] Bytes(object block, System.Int32 len)
        {
            byte[] bytes = block as byte[];
            return bytes == null || len < 0 || len > bytes.Length ? null : bytes.Take(len).ToArray();
        }

        private static System.Int32 Target(System.Int16 nTargetID)
        {
            return (nTargetID & 0xFF) >> 1;
        }

        private static Memory Of(Dictionary<System.Int32, Memory> memories, System.Int16 nTargetID)
        {
            Memory memory;
            if (!memories.TryGetValue(Target(nTargetID), out memory))
            {
                memory = memories[Target(nTargetID)] = new Memory();
            }
            return memory;
        }

        private Memory I2CPort(System.Int16 nTargetID)
        {
            return Of(i2cOnSmbPort ? smbI2C : i2c, nTargetID);
        }

        private System.Int32 Register(System.Int16 nSmbCmd, System.Int16 nTargetID)
        {
            return Target(nTargetID) << 8 | (nSmbCmd & 0xFF);
        }

        /// <summary>
        /// The bytes last written to a target's SMBus command, none if never.
        /// </summary>
        private byte[] Stored(System.Int16 nSmbCmd, System.Int16 nTargetID)
        {
            byte[] stored;
            return smbus.TryGetValue(Register(nSmbCmd, nTargetID), out stored) ? stored : new byte[0];
        }

        private string Boards(System.Int32 nNumBrdsToGet, ref System.Int32 nNumBrds, bool freeOnly)
        {
            string[] listed = boards.Where(b => !freeOnly || b != open).Take(Math.Max(0, nNumBrdsToGet)).ToArray();
            nNumBrds = listed.Length;
            return string.Concat(listed.Select(b => b + ","));
        }

        public void GetFreeBoards(System.Int32 nNumBrdsToGet, ref System.Int32 nNumBrds, ref string ListBrdNames)
        {
            ListBrdNames = Boards(nNumBrdsToGet, ref nNumBrds, true);
            Trace(0, "GetFreeBoards", nNumBrdsToGet, nNumBrds, ListBrdNames);
        }

        public void GetAllBoards(System.Int32 nNumBrdsToGet, ref System.Int32 nNumBrds, ref string ListBrdNames)
        {
            ListBrdNames = Boards(nNumBrdsToGet, ref nNumBrds, false);
            Trace(0, "GetAllBoards", nNumBrdsToGet, nNumBrds, ListBrdNames);
        }

        public System.Int16 OpenDevice(ref string DevName)
        {
            System.Int16 status = boards.Contains(DevName) && DevName != open ? (System.Int16)0 : NoBoardOpen;
            if (status == 0)
            {
                open = DevName;
                if (!names.ContainsKey(open))
                {
                    names[open] = Encoding.ASCII.GetBytes(open);
                }
            }
            return Trace(status, "OpenDevice", DevName);
        }

        public System.Int16 CloseDevice()
        {
            System.Int16 status = Status();
            open = null;
            return Trace(status, "CloseDevice");
        }

        public System.Int16 GetEV2300Version(ref System.Int16 nVersion, ref System.Int16 nRevision)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                // The version and revision are the fixed constants 3 and 11 in this stub, while
                // the real control reads them from the attached adapter.
                nVersion = FirmwareVersion;
                nRevision = FirmwareRevision;
            }
            return Trace(status, "GetEV2300Version", nVersion, nRevision);
        }

        public System.Int16 GetEV2300Name(ref object NameDataBlock, ref System.Int16 nLen)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                NameDataBlock = names[open].ToArray();
                nLen = (System.Int16)names[open].Length;
            }
            return Trace(status, "GetEV2300Name", NameDataBlock, nLen);
        }

        public System.Int16 SetEV2300Name(object NameDataBlock, System.Int16 nLen)
        {
            byte[] name = Bytes(NameDataBlock, nLen);
            System.Int16 status = Status(name != null);
            if (status == 0)
            {
                names[open] = name;
            }
            return Trace(status, "SetEV2300Name", NameDataBlock, nLen);
        }

        public void AboutBox()
        {
            string name = open == null ? "" : Encoding.ASCII.GetString(names[open]);
            Trace(0, "AboutBox", name, FirmwareVersion + "." + FirmwareRevision);
        }

        public System.Int16 CheckForError()
        {
            return Trace(open == null ? NoBoardOpen : lastStatus, "CheckForError");
        }

        public void Delay(System.Int32 nTime)
        {
            System.Threading.Thread.Sleep(Math.Max(0, nTime));
            Trace(0, "Delay", nTime);
        }

        public System.Int16 WriteSMBusWord(System.Int16 nSmbCmd, System.Int16 nWord, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                smbus[Register(nSmbCmd, nTargetID)] = BitConverter.GetBytes(nWord);
            }
            return Trace(status, "WriteSMBusWord", nSmbCmd, nWord, nTargetID);
        }

        public System.Int16 ReadSMBusWord(System.Int16 nSmbCmd, ref System.Int16 nWord, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                // This stub returns the last word written to this command and target, or 0xFFFF if
                // none was written, while a real SMBus read returns whatever the device answers.
                nWord = BitConverter.ToInt16(Stored(nSmbCmd, nTargetID).Concat(new byte[] { 0xFF, 0xFF }).ToArray(), 0);
            }
            return Trace(status, "ReadSMBusWord", nSmbCmd, nWord, nTargetID);
        }

        public System.Int16 WriteSMBusBlock(System.Int16 nSmbCmd, object DataBlock, System.Int16 Len, System.Int16 nTargetID)
        {
            byte[] data = Bytes(DataBlock, Len);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                smbus[Register(nSmbCmd, nTargetID)] = data;
            }
            return Trace(status, "WriteSMBusBlock", nSmbCmd, DataBlock, Len, nTargetID);
        }

        public System.Int16 ReadSMBusBlock(System.Int16 nSmbCmd, ref object DataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                DataBlock = Stored(nSmbCmd, nTargetID).ToArray();
                nLen = (System.Int16)((byte[])DataBlock).Length;
            }
            return Trace(status, "ReadSMBusBlock", nSmbCmd, DataBlock, nLen, nTargetID);
        }

        public System.Int16 WriteSMBusCmd(System.Int16 nSmbCmd, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                smbPointer[Target(nTargetID)] = nSmbCmd & 0xFF;
            }
            return Trace(status, "WriteSMBusCmd", nSmbCmd, nTargetID);
        }

        /// <summary>
        /// Reads len bytes at address of the target's SMBus-port memory and leaves its pointer
        /// after them.
        /// </summary>
        private byte[] ReadOnSmb(System.Int32 address, System.Int32 len, System.Int16 nTargetID)
        {
            smbPointer[Target(nTargetID)] = address + Math.Max(0, len);
            return Of(smbI2C, nTargetID).Read(address, len);
        }

        public System.Int16 WriteI2CBlockOnSMB(System.Int16 nSubCmd, object DataBlock, System.Int16 nLen, System.Int16 nTargetID)
        {
            byte[] data = Bytes(DataBlock, nLen);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                Of(smbI2C, nTargetID).Write(nSubCmd, data);
                smbPointer[Target(nTargetID)] = nSubCmd + nLen;
            }
            return Trace(status, "WriteI2CBlockOnSMB", nSubCmd, DataBlock, nLen, nTargetID);
        }

        public System.Int16 ReadI2CBlockOnSMB(System.Int16 nSubCmd, ref object DataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                DataBlock = ReadOnSmb(nSubCmd, nLen, nTargetID);
            }
            return Trace(status, "ReadI2CBlockOnSMB", nSubCmd, DataBlock, nLen, nTargetID);
        }

        public System.Int16 ReadI2CBlockNcmdOnSMB(ref object DataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                System.Int32 pointer;
                smbPointer.TryGetValue(Target(nTargetID), out pointer);
                DataBlock = ReadOnSmb(pointer, nLen, nTargetID);
            }
            return Trace(status, "ReadI2CBlockNcmdOnSMB", DataBlock, nLen, nTargetID);
        }

        public System.Int16 WriteReadI2CBlockOnSMB(System.Int16 nSubCmd, System.Int16 nWR_size, System.Int16 nRD_size, ref object DataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
        {
            byte[] data = Bytes(DataBlock, nWR_size);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                Of(smbI2C, nTargetID).Write(nSubCmd, data);
                DataBlock = ReadOnSmb(nSubCmd + nWR_size, nRD_size, nTargetID);
                nLen = (System.Int16)((byte[])DataBlock).Length;
            }
            return Trace(status, "WriteReadI2CBlockOnSMB", nSubCmd, nWR_size, nRD_size, DataBlock, nLen, nTargetID);
        }

        public System.Int16 SetSMBPortForI2C(System.Int16 bSet)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                i2cOnSmbPort = bSet != 0;
            }
            return Trace(status, "SetSMBPortForI2C", bSet);
        }

        public System.Int16 I2CReadWrite(I2COperation nOperation, System.Int16 nTargetAddrOrData, System.Int16 nWordAddr, ref System.Int16 nData)
        {
            System.Int16 status = Status();
            if (status == 0 && nOperation == I2COperation.vb_I2C_EE_WR_BYTE)
            {
                I2CPort(nTargetAddrOrData).Write(nWordAddr, new byte[] { (byte)nData });
            }
            else if (status == 0 && nOperation == I2COperation.vb_I2C_EE_RD_BYTE)
            {
                nData = I2CPort(nTargetAddrOrData).Read(nWordAddr, 1)[0];
            }
            return Trace(status, "I2CReadWrite", nOperation, nTargetAddrOrData, nWordAddr, nData);
        }

        public System.Int16 I2CWriteBlock(System.Int16 nWordAddr, object DataBlock, System.Int16 nLen, System.Int16 nTargetID)
        {
            byte[] data = Bytes(DataBlock, nLen);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                I2CPort(nTargetID).Write(nWordAddr, data);
            }
            return Trace(status, "I2CWriteBlock", nWordAddr, DataBlock, nLen, nTargetID);
        }

        public System.Int16 I2CReadBlock(System.Int16 nWordAddr, ref object DataBlock, ref System.Int16 nExpectedLen, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                DataBlock = I2CPort(nTargetID).Read(nWordAddr, nExpectedLen);
            }
            return Trace(status, "I2CReadBlock", nWordAddr, DataBlock, nExpectedLen, nTargetID);
        }

        public System.Int16 WriteOneWire(OneWireType eType, System.Int16 nOneWireCmd, System.Int16 nWord)
        {
            System.Int16 status = Status();
            if (status == 0 && eType == OneWireType.vb_HDQ16)
            {
                hdq.Write(nOneWireCmd, BitConverter.GetBytes(nWord));
            }
            else if (status == 0 && (eType == OneWireType.vb_DQ || eType == OneWireType.vb_HDQ8))
            {
                hdq.Write(nOneWireCmd, new byte[] { (byte)nWord });
            }
            return Trace(status, "WriteOneWire", eType, nOneWireCmd, nWord);
        }

        public System.Int16 ReadOneWire(OneWireType eType, System.Int16 nOneWireCmd, ref System.Int16 nWord)
        {
            System.Int16 status = Status();
            if (status == 0 && eType == OneWireType.vb_HDQ16)
            {
                nWord = BitConverter.ToInt16(hdq.Read(nOneWireCmd, 2), 0);
            }
            else if (status == 0 && (eType == OneWireType.vb_DQ || eType == OneWireType.vb_HDQ8))
            {
                nWord = hdq.Read(nOneWireCmd, 1)[0];
            }
            return Trace(status, "ReadOneWire", eType, nOneWireCmd, nWord);
        }

        private System.Int16 ReadHdqBlock(string member, System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, ref object DataBlock, ref System.Int16 nLen)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                DataBlock = hdq.Read(nMemAddr, BlkLen);
                nLen = (System.Int16)((byte[])DataBlock).Length;
            }
            return Trace(status, member, nMemAddr, BreakControl, BlkLen, DataBlock, nLen);
        }

        private System.Int16 WriteHdqBlock(string member, System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, object DataBlock)
        {
            byte[] data = Bytes(DataBlock, BlkLen);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                hdq.Write(nMemAddr, data);
            }
            return Trace(status, member, nMemAddr, BreakControl, BlkLen, DataBlock);
        }

        public System.Int16 ReadDQBlock(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, ref object DataBlock, ref System.Int16 nLen)
        {
            return ReadHdqBlock("ReadDQBlock", nMemAddr, BreakControl, BlkLen, ref DataBlock, ref nLen);
        }

        public System.Int16 ReadHDQ8Block(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, ref object DataBlock, ref System.Int16 nLen)
        {
            return ReadHdqBlock("ReadHDQ8Block", nMemAddr, BreakControl, BlkLen, ref DataBlock, ref nLen);
        }

        public System.Int16 ReadHDQ16Block(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, ref object DataBlock, ref System.Int16 nLen)
        {
            return ReadHdqBlock("ReadHDQ16Block", nMemAddr, BreakControl, BlkLen, ref DataBlock, ref nLen);
        }

        public System.Int16 WriteDQBlock(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, object DataBlock)
        {
            return WriteHdqBlock("WriteDQBlock", nMemAddr, BreakControl, BlkLen, DataBlock);
        }

        public System.Int16 WriteHDQ8Block(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, object DataBlock)
        {
            return WriteHdqBlock("WriteHDQ8Block", nMemAddr, BreakControl, BlkLen, DataBlock);
        }

        public System.Int16 WriteHDQ16Block(System.Int16 nMemAddr, qBR_Ctl BreakControl, System.Int16 BlkLen, object DataBlock)
        {
            return WriteHdqBlock("WriteHDQ16Block", nMemAddr, BreakControl, BlkLen, DataBlock);
        }

        private System.Int16 WriteSdq(string member, object DataBlock, System.Int16 nLen, params object[] factors)
        {
            byte[] data = Bytes(DataBlock, nLen);
            System.Int16 status = Status(data != null);
            if (status == 0)
            {
                sdq = data;
            }
            return Trace(status, member, new object[] { DataBlock, nLen }.Concat(factors).ToArray());
        }

        public System.Int16 SDQWriteBlock(object DataBlock, System.Int16 nLen, System.Int16 nTypeBits, System.Int16 nPulseSetupFactor, System.Int16 nPulseHoldFactor)
        {
            return WriteSdq("SDQWriteBlock", DataBlock, nLen, nTypeBits, nPulseSetupFactor, nPulseHoldFactor);
        }

        public System.Int16 SDQProgBlockCustom(object DataBlock, System.Int16 nLen, System.Int16 nPulseSetupFactor, System.Int16 nPulseHoldFactor)
        {
            return WriteSdq("SDQProgBlockCustom", DataBlock, nLen, nPulseSetupFactor, nPulseHoldFactor);
        }

        public System.Int16 SDQReadBlock(ref object DataBlock, ref System.Int16 nExpectedLen)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                DataBlock = sdq.Take(Math.Max(0, (int)nExpectedLen)).ToArray();
                nExpectedLen = (System.Int16)((byte[])DataBlock).Length;
            }
            return Trace(status, "SDQReadBlock", DataBlock, nExpectedLen);
        }

        public System.Int16 SPI_Setup(System.Int16 Mode, System.Int16 SpeedKHz, System.Int16 IsMSB, System.Int16 CS_Attributes)
        {
            return Trace(Status(), "SPI_Setup", Mode, SpeedKHz, IsMSB, CS_Attributes);
        }

        public System.Int16 SPI_WriteRead(System.Int16 nNumWrBytes, object WrDataBlock, ref System.Int16 pnNumRdBytes, ref object RdDataBlock)
        {
            byte[] written = Bytes(WrDataBlock, nNumWrBytes);
            System.Int16 status = Status(written != null);
            if (status == 0)
            {
                // This stub gives back the written bytes, cut to the requested count, as the read
                // data, while a real SPI transfer returns the bytes the slave shifts out.
                RdDataBlock = written.Take(Math.Max(0, (int)pnNumRdBytes)).ToArray();
                pnNumRdBytes = (System.Int16)((byte[])RdDataBlock).Length;
            }
            return Trace(status, "SPI_WriteRead", nNumWrBytes, WrDataBlock, pnNumRdBytes, RdDataBlock);
        }

        public System.Int16 PutPacket(System.Int32 nLen, ref object vPkt, ref System.Int32 nBytesPut)
        {
            byte[] packet = Bytes(vPkt, nLen);
            System.Int16 status = Status(packet != null);
            if (status == 0)
            {
                Array.ForEach(packet, packets.Enqueue);
                nBytesPut = packet.Length;
            }
            return Trace(status, "PutPacket", nLen, vPkt, nBytesPut);
        }

        public System.Int16 GetPacket(System.Int32 nLen, ref object vPkt, ref System.Int32 nBytesPut)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                byte[] packet = new byte[Math.Max(0, Math.Min(nLen, packets.Count))];
                for (int i = 0; i < packet.Length; i++)
                {
                    packet[i] = packets.Dequeue();
                }
                vPkt = packet;
                nBytesPut = packet.Length;
            }
            return Trace(status, "GetPacket", nLen, vPkt, nBytesPut);
        }

        public System.Int16 BlastPackets(ref string Filename)
        {
            System.Int16 status = FileStatus(Filename);
            if (status == 0)
            {
                Array.ForEach(File.ReadAllBytes(Filename), packets.Enqueue);
            }
            return Trace(status, "BlastPackets", Filename);
        }

        public System.Int16 GPIOMask(System.Int16 nMask)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                gpioMask = nMask;
            }
            return Trace(status, "GPIOMask", nMask);
        }

        public System.Int16 GPIOWrite(System.Int16 nMask, System.Int16 nData)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                System.Int32 driven = nMask & gpioMask;
                gpioPins = (System.Int16)(gpioPins & ~driven | nData & driven);
            }
            return Trace(status, "GPIOWrite", nMask, nData);
        }

        public System.Int16 GPIORead(System.Int16 nMask, ref System.Int16 nData)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                nData = (System.Int16)(gpioPins & nMask);
            }
            return Trace(status, "GPIORead", nMask, nData);
        }

        public System.Int16 ConfigureTarget(System.Int32 nPFRowEraseDelay, System.Int32 nPFMassEraseDelay, System.Int32 nPFProgRowDelay, System.Int32 nDFRowEraseDelay, System.Int32 nDFMassEraseDelay, System.Int32 nDFProgRowDelay, System.Int32 nPFEraseRowSize, System.Int32 nPFProgRowSize, System.Int32 nDFEraseRowSize, System.Int32 nDFProgRowSize, System.Int32 nRsvd1, System.Int32 nRsvd2)
        {
            return Trace(Status(), "ConfigureTarget", nPFRowEraseDelay, nPFMassEraseDelay, nPFProgRowDelay, nDFRowEraseDelay, nDFMassEraseDelay, nDFProgRowDelay, nPFEraseRowSize, nPFProgRowSize, nDFEraseRowSize, nDFProgRowSize, nRsvd1, nRsvd2);
        }

        public System.Int16 MassEraseOption(System.Int16 nAllow)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                massErase = nAllow != 0;
            }
            return Trace(status, "MassEraseOption", nAllow);
        }

        /// <summary>
        /// Starts a programming call: with mass erase allowed, both flashes read 0xFF again.
        /// </summary>
        private void Erase()
        {
            if (massErase)
            {
                dataFlash.Clear();
                instrFlash.Clear();
            }
        }

        public System.Int16 ProgramFlash(System.Int32 nDataFlashStartAddr, System.Int32 nInstrFlashStartAddr, ref object pDataFlashBlock, System.Int32 nDataFlashSz, System.Int32 nRsvdDataFlashSz, ref object pInstrFlashBlock, System.Int32 nInstrFlashSz, System.Int16 nTargetID)
        {
            byte[] data = Bytes(pDataFlashBlock, nDataFlashSz - nRsvdDataFlashSz);
            byte[] instr = Bytes(pInstrFlashBlock, nInstrFlashSz);
            System.Int16 status = Status(data != null && instr != null && nRsvdDataFlashSz >= 0);
            if (status == 0)
            {
                Erase();
                dataFlash.Write(nDataFlashStartAddr, data);
                instrFlash.Write(nInstrFlashStartAddr, instr);
            }
            return Trace(status, "ProgramFlash", nDataFlashStartAddr, nInstrFlashStartAddr, pDataFlashBlock, nDataFlashSz, nRsvdDataFlashSz, pInstrFlashBlock, nInstrFlashSz, nTargetID);
        }

        public System.Int16 ReadFlash(System.Int32 nDataFlashStartAddr, System.Int32 nInstrFlashStartAddr, ref object pDataFlashBlock, ref System.Int32 nDataFlashSz, ref object pInstrFlashBlock, ref System.Int32 nInstrFlashSz, System.Int16 nTargetID)
        {
            System.Int16 status = Status();
            if (status == 0)
            {
                pDataFlashBlock = dataFlash.Read(nDataFlashStartAddr, nDataFlashSz);
                pInstrFlashBlock = instrFlash.Read(nInstrFlashStartAddr, nInstrFlashSz);
            }
            return Trace(status, "ReadFlash", nDataFlashStartAddr, nInstrFlashStartAddr, pDataFlashBlock, nDataFlashSz, pInstrFlashBlock, nInstrFlashSz, nTargetID);
        }

        /// <summary>
        /// The data records (S1, S2, S3) of a Motorola S-record file, or null when a record is not
        /// hex or its count or checksum is wrong.
        /// </summary>
        private static Memory ParseSrec(string filename)
        {
            Memory image = new Memory();
            foreach (string line in File.ReadAllLines(filename).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                if (!Regex.IsMatch(line, "^S[0-9]([0-9A-Fa-f]{2}){2,}$"))
                {
                    return null;
                }
                byte[] record = Enumerable.Range(1, line.Length / 2 - 1).Select(i => Convert.ToByte(line.Substring(2 * i, 2), 16)).ToArray();
                if (record[0] != record.Length - 1 || record.Sum(b => b) % 256 != 0xFF)
                {
                    return null;
                }
                System.Int32 width = "123".IndexOf(line[1]) + 2;
                if (width > 1)
                {
                    System.Int32 address = record.Skip(1).Take(width).Aggregate(0, (a, b) => a << 8 | b);
                    image.Write(address, record.Skip(1 + width).Take(record.Length - 2 - width).ToArray());
                }
            }
            return image;
        }

        /// <summary>
        /// Parses the S-record file once it and the other named files exist; a missing file or a
        /// bad record gives BadFile and no image.
        /// </summary>
        private System.Int16 LoadSrec(out Memory image, string filename, params string[] cfgFiles)
        {
            System.Int16 status = FileStatus(cfgFiles.Concat(new[] { filename }).ToArray());
            image = status == 0 ? ParseSrec(filename) : null;
            return status == 0 && image == null ? BadFile : status;
        }

        /// <summary>
        /// Programs the S-record file into instruction flash; a bad file writes nothing.
        /// </summary>
        private System.Int16 ProgramSrecFile(string filename, params string[] cfgFiles)
        {
            Memory image;
            System.Int16 status = LoadSrec(out image, filename, cfgFiles);
            if (status == 0)
            {
                Erase();
                foreach (KeyValuePair<System.Int32, byte> b in image)
                {
                    instrFlash[b.Key] = b.Value;
                }
            }
            return status;
        }

        public System.Int16 ProgramFromSrec(ref string Filename)
        {
            return Trace(ProgramSrecFile(Filename), "ProgramFromSrec", Filename);
        }

        public System.Int16 ProgramFromSrecWithCfg(ref string Filename, ref string BCfgFilename, ref string PCfgFilename)
        {
            return Trace(ProgramSrecFile(Filename, BCfgFilename, PCfgFilename), "ProgramFromSrecWithCfg", Filename, BCfgFilename, PCfgFilename);
        }

        public System.Int16 ProgramSrec(ref string Filename, System.Int16 nProtocol, System.Int32 nPlatform)
        {
            return Trace(ProgramSrecFile(Filename), "ProgramSrec", Filename, nProtocol, nPlatform);
        }

        public System.Int16 CompareSrecWithCfg(ref string Filename, ref string BCfgFilename, ref string PCfgFilename)
        {
            Memory image;
            System.Int16 status = LoadSrec(out image, Filename, BCfgFilename, PCfgFilename);
            if (status == 0 && image.Any(b => instrFlash.Read(b.Key, 1)[0] != b.Value))
            {
                status = BadFile;
            }
            return Trace(status, "CompareSrecWithCfg", Filename, BCfgFilename, PCfgFilename);
        }

        /// <summary>
        /// One S-record line: type, count, the address in width bytes, the data and the checksum.
        /// </summary>
        private static string SrecLine(System.Int32 type, System.Int32 width, System.Int32 address, IEnumerable<byte> data)
        {
            byte[] record = BitConverter.GetBytes(address).Take(width).Reverse().Concat(data).ToArray();
            record = new[] { (byte)(record.Length + 1) }.Concat(record).ToArray();
            return "S" + type + BitConverter.ToString(record).Replace("-", "") + (255 - record.Sum(b => b) % 256).ToString("X2") + "\n";
        }

        /// <summary>
        /// Writes the programmed instruction flash bytes to the file: nFileFormat 1, 2 or 3 gives
        /// S1, S2 or S3 records of up to 16 bytes, then the matching S9, S8 or S7 end record.
        /// </summary>
        public System.Int16 ReadSrec(ref string Filename, System.Int16 nFileFormat, System.Int16 nProtocol, System.Int32 nPlatform)
        {
            System.Int16 status = Status(nFileFormat >= 1 && nFileFormat <= 3);
            if (status == 0)
            {
                StringBuilder text = new StringBuilder();
                List<KeyValuePair<System.Int32, byte>> bytes = instrFlash.ToList();
                for (int i = 0, n; i < bytes.Count; i += n)
                {
                    for (n = 1; n < 16 && i + n < bytes.Count && bytes[i + n].Key == bytes[i].Key + n; n++)
                    {
                    }
                    text.Append(SrecLine(nFileFormat, nFileFormat + 1, bytes[i].Key, bytes.Skip(i).Take(n).Select(b => b.Value)));
                }
                text.Append(SrecLine(10 - nFileFormat, nFileFormat + 1, 0, new byte[0]));
                File.WriteAllText(Filename, text.ToString());
            }
            return Trace(status, "ReadSrec", Filename, nFileFormat, nProtocol, nPlatform);
        }

        public System.Int16 SetTUSBCharacteristic1(System.Int16 bytCharacteristic1, System.Int16 bytMask)
        {
            return Trace(Status(), "SetTUSBCharacteristic1", bytCharacteristic1, bytMask);
        }

        public System.Int16 SetOcxCharacteristic1(System.Int32 nCharacteristic1, System.Int32 nMask)
        {
            return Trace(Status(), "SetOcxCharacteristic1", nCharacteristic1, nMask);
        }

        public System.Int16 HCF(System.Int16 nAuthCode)
        {
            return Trace(Status(), "HCF", nAuthCode);
        }
    }
}
