/*
 * Exercises the target-side members of AxBq80xRW against the memories Bq80xRWStandIn keeps behind
 * EV2300-A: I2C on the SMBus port, the separate I2C port, one-wire DQ and HDQ, SDQ, flash and
 * S-record files. The Read and Flash helpers assert a zero status once and hand back the bytes, so
 * each fact compares arrays directly. Unwritten bytes read as 0xFF, and the expected arrays rely
 * on this to show where each write stops.
 */
using System.IO;
using BQ80XRWLib;
using BQ80XRWLib.Stubs;
using Xunit;

namespace AxBQ80XRWLib.Tests
{
    public class TargetTests : ControlTest
    {
        // 4 bytes at 0x0100 and 2 at 0x0104, then the S9 end record
        private const string Srec = "S1070100DEADBEEFBF\nS1050104CAFE2D\nS9030000FC\n";

        /// <summary>
        /// The default 0x17 is the read address that sees what 0x16 writes.
        /// </summary>
        private object Read(System.Int16 nSubCmd, System.Int16 len, System.Int16 nTargetID = 0x17)
        {
            object block = null;
            Assert.Equal(0, control.ReadI2CBlockOnSMB(nSubCmd, ref block, ref len, nTargetID));
            return block;
        }

        /// <summary>
        /// ReadFlash fills both the data and instruction areas. Callers pass a zero length for the
        /// area they ignore, and a positive dataLen picks the data bytes, otherwise the instruction
        /// bytes.
        /// </summary>
        private byte[] Flash(System.Int32 dataStart, System.Int32 dataLen, System.Int32 instrStart, System.Int32 instrLen)
        {
            object data = null, instr = null;
            Assert.Equal(0, control.ReadFlash(dataStart, instrStart, ref data, ref dataLen, ref instr, ref instrLen, 0x16));
            return dataLen > 0 ? (byte[])data : (byte[])instr;
        }

        [Fact]
        public void I2COnTheSMBusPortKeepsBytesWithAnAutoIncrementingPointer()
        {
            // Writing 4 bytes at 0x10 fills 0x10 through 0x13, so 4 bytes read from 0x11 give 2,
            // 3, 4 and an unwritten 0xFF.
            Assert.Equal(0, control.WriteI2CBlockOnSMB(0x10, new byte[] { 1, 2, 3, 4 }, 4, 0x16));
            Assert.Equal(new byte[] { 2, 3, 4, 0xFF }, Read(0x11, 4));

            object block = null;
            System.Int16 len = 2;
            // WriteSMBusCmd sets the pointer to 0x12 without data. Each ReadI2CBlockNcmdOnSMB
            // reads from the pointer and advances it by len, so the second read starts at 0x14 and
            // sees only unwritten bytes.
            Assert.Equal(0, control.WriteSMBusCmd(0x12, 0x16));
            Assert.Equal(0, control.ReadI2CBlockNcmdOnSMB(ref block, ref len, 0x17));
            Assert.Equal(new byte[] { 3, 4 }, block);
            control.ReadI2CBlockNcmdOnSMB(ref block, ref len, 0x17);
            Assert.Equal(new byte[] { 0xFF, 0xFF }, block);

            block = new byte[] { 9, 8 };
            // The 2 bytes in block are written at 0x0E and 0x0F, then 3 bytes are read from where
            // the pointer stopped, 0x10, giving 1, 2, 3. A fresh read at 0x0E confirms the write.
            Assert.Equal(0, control.WriteReadI2CBlockOnSMB(0x0E, 2, 3, ref block, ref len, 0x16));
            Assert.Equal(new byte[] { 1, 2, 3 }, block);
            Assert.Equal(3, len);
            Assert.Equal(new byte[] { 9, 8, 1 }, Read(0x0E, 3));
        }

        [Fact]
        public void I2CPortHasItsOwnMemoryUntilSetToTheSMBusPort()
        {
            System.Int16 data = 0x5A, len = 3;
            // Until SetSMBPortForI2C is called, the I2C port keeps its own memory: the byte at
            // 0x20 and the block at 0x21 come back together through address 0xA1.
            Assert.Equal(0, control.I2CReadWrite(I2COperation.vb_I2C_EE_WR_BYTE, 0xA0, 0x20, ref data));
            Assert.Equal(0, control.I2CWriteBlock(0x21, new byte[] { 6, 7 }, 2, 0xA0));
            object block = null;
            Assert.Equal(0, control.I2CReadBlock(0x20, ref block, ref len, 0xA1));
            Assert.Equal(new byte[] { 0x5A, 6, 7 }, block);
            // The power operation changes nothing readable, so only the trace shows it, with the
            // data value 0x5A printed as 90.
            Assert.Equal(0, control.I2CReadWrite(I2COperation.vb_I2C_EE_POWER, 1, 0, ref data));
            Assert.Equal("I2CReadWrite(vb_I2C_EE_POWER, 1, 0, 90) -> 0", LastTrace);

            // This byte goes to the SMBus-port memory, not the I2C one.
            control.WriteI2CBlockOnSMB(0x20, new byte[] { 0x11 }, 1, 0xA0);
            // After SetSMBPortForI2C(1), I2C calls reach the SMBus-port memory, so 0x20 reads 0x11
            // and ReadI2CBlockOnSMB sees the I2C block write.
            Assert.Equal(0, control.SetSMBPortForI2C(1));
            Assert.Equal(0, control.I2CReadWrite(I2COperation.vb_I2C_EE_RD_BYTE, 0xA0, 0x20, ref data));
            Assert.Equal(0x11, data);
            control.I2CWriteBlock(0x30, new byte[] { 0x22 }, 1, 0xA0);
            Assert.Equal(new byte[] { 0x22 }, Read(0x30, 1, 0xA1));
            // Switching back to 0 shows the I2C memory still holds its 0x5A.
            control.SetSMBPortForI2C(0);
            control.I2CReadWrite(I2COperation.vb_I2C_EE_RD_BYTE, 0xA0, 0x20, ref data);
            Assert.Equal(0x5A, data);
        }

        [Fact]
        public void OneWireWordsShareTheHdqMemory()
        {
            System.Int16 word = 0;
            // An HDQ16 word is stored low byte first, 0x34 at 0x08 and 0x12 at 0x09, so an HDQ8
            // read of 0x08 gives 0x34.
            Assert.Equal(0, control.WriteOneWire(OneWireType.vb_HDQ16, 0x08, 0x1234));
            Assert.Equal(0, control.ReadOneWire(OneWireType.vb_HDQ8, 0x08, ref word));
            Assert.Equal(0x34, word);
            // The DQ byte at 0x09 replaces the high byte, so the HDQ16 read gives 0xAB34, which is
            // negative as an Int16.
            Assert.Equal(0, control.WriteOneWire(OneWireType.vb_DQ, 0x09, 0xAB));
            Assert.Equal(0, control.ReadOneWire(OneWireType.vb_HDQ16, 0x08, ref word));
            Assert.Equal(unchecked((System.Int16)0xAB34), word);
            // The break returns 0 and leaves memory as it was, so 0x08 still reads 0x34.
            Assert.Equal(0, control.WriteOneWire(OneWireType.vb_HDQ_Break, 0x08, 0));
            control.ReadOneWire(OneWireType.vb_DQ, 0x08, ref word);
            Assert.Equal(0x34, word);
        }

        [Fact]
        public void DqAndHdqBlocksShareTheHdqMemory()
        {
            // len sets how many bytes of the array are written, so 2 of the 3 go to 0x40 and 0x41.
            // The DQ and HDQ8 writes then put 4 at 0x42 and 5 at 0x43 in the same memory.
            Assert.Equal(0, control.WriteHDQ16Block(0x40, qBR_Ctl.vb_q_Br_type_Single, 2, new byte[] { 1, 2, 3 }));
            Assert.Equal(0, control.WriteDQBlock(0x42, qBR_Ctl.vb_q_Br_type_None, 1, new byte[] { 4 }));
            Assert.Equal(0, control.WriteHDQ8Block(0x43, qBR_Ctl.vb_q_Br_type_Multi, 1, new byte[] { 5 }));
            object block = null;
            System.Int16 len = 0;
            // Five bytes from 0x40 give the four written bytes and then 0xFF at 0x44.
            Assert.Equal(0, control.ReadHDQ8Block(0x40, qBR_Ctl.vb_q_Br_type_None, 5, ref block, ref len));
            Assert.Equal(new byte[] { 1, 2, 4, 5, 0xFF }, block);
            Assert.Equal(5, len);
            Assert.Equal(0, control.ReadDQBlock(0x42, qBR_Ctl.vb_q_Br_type_None, 1, ref block, ref len));
            // Two bytes from 0x41 give 2 and 4, so the DQ byte sits right after the HDQ16 bytes.
            Assert.Equal(0, control.ReadHDQ16Block(0x41, qBR_Ctl.vb_q_Br_type_Single, 2, ref block, ref len));
            Assert.Equal(new byte[] { 2, 4 }, block);
            // A len of 2 with a 1-byte array is refused.
            Assert.Equal(Bq80xRWStandIn.BadArgument, control.WriteDQBlock(0x40, qBR_Ctl.vb_q_Br_type_None, 2, new byte[1]));
        }

        [Fact]
        public void SdqReadGivesTheLastWrittenBytesUpToTheExpectedLength()
        {
            object block = null;
            System.Int16 len = 8;
            // The trace prints the written bytes in hex inside brackets.
            Assert.Equal(0, control.SDQWriteBlock(new byte[] { 1, 2, 3 }, 3, 8, 2, 3));
            Assert.Equal("SDQWriteBlock([01 02 03], 3, 8, 2, 3) -> 0", LastTrace);
            // len 8 is an upper bound: only the 3 bytes last written come back, and len is set to
            // 3.
            Assert.Equal(0, control.SDQReadBlock(ref block, ref len));
            Assert.Equal(new byte[] { 1, 2, 3 }, block);
            Assert.Equal(3, len);
            // SDQProgBlockCustom replaces the last written bytes, and a len of 2 then cuts the
            // read to 7, 8.
            Assert.Equal(0, control.SDQProgBlockCustom(new byte[] { 7, 8, 9 }, 3, 4, 5));
            len = 2;
            control.SDQReadBlock(ref block, ref len);
            Assert.Equal(new byte[] { 7, 8 }, block);
        }

        [Fact]
        public void FlashIsProgrammedKeepingTheReservedDataBytesAndMassErased()
        {
            Assert.Equal(0, control.ConfigureTarget(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12));
            Assert.Equal("ConfigureTarget(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12) -> 0", LastTrace);

            object data = new byte[] { 1, 2, 3, 4 }, instr = new byte[] { 5, 6 };
            // Puts data 1 to 4 at 0x4000 and instructions 5, 6 at 0.
            Assert.Equal(0, control.ProgramFlash(0x4000, 0x0, ref data, 4, 0, ref instr, 2, 0x16));
            data = new byte[] { 9, 9, 9, 9 };
            // With 1 as the fifth argument, only 3 of the 4 data bytes are written, so the 4 at
            // 0x4003 survives. The instruction bytes at 0 are untouched because this write starts
            // at 0x10.
            Assert.Equal(0, control.ProgramFlash(0x4000, 0x10, ref data, 4, 1, ref instr, 1, 0x16));
            Assert.Equal(new byte[] { 9, 9, 9, 4, 0xFF }, Flash(0x4000, 5, 0, 0));
            Assert.Equal(new byte[] { 5, 6, 0xFF }, Flash(0, 0, 0, 3));

            // After MassEraseOption(1), the next ProgramFlash clears flash before writing. One
            // data byte is written and the rest read 0xFF, and the instruction byte at 0x10 is
            // gone too.
            Assert.Equal(0, control.MassEraseOption(1));
            Assert.Equal(0, control.ProgramFlash(0x4000, 0x0, ref data, 1, 0, ref instr, 0, 0x16));
            Assert.Equal(new byte[] { 9, 0xFF, 0xFF, 0xFF }, Flash(0x4000, 4, 0, 0));
            Assert.Equal(new byte[] { 0xFF }, Flash(0, 0, 0x10, 1));
        }

        [Fact]
        public void SrecFilesProgramCompareAndReadBackTheInstructionFlash()
        {
            string file = TempFile(Srec), cfg = TempFile(""), missing = cfg + ".none";
            // The two S1 records land back to back in instruction flash from 0x100, with 0xFF
            // after the six bytes.
            Assert.Equal(0, control.ProgramFromSrec(ref file));
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF, 0xCA, 0xFE, 0xFF }, Flash(0, 0, 0x100, 7));
            // A match returns 0. The empty cfg file serves for both cfg arguments, and a missing
            // one gives BadFile.
            Assert.Equal(0, control.CompareSrecWithCfg(ref file, ref cfg, ref cfg));
            Assert.Equal(Bq80xRWStandIn.BadFile, control.ProgramFromSrecWithCfg(ref file, ref cfg, ref missing));

            string other = TempFile("S1050104CAFF2C\n");
            // This record differs from the flash at 0x104, so the compare fails. After ProgramSrec
            // the new file matches and the first one no longer does, until ProgramFromSrecWithCfg
            // writes it back.
            Assert.Equal(Bq80xRWStandIn.BadFile, control.CompareSrecWithCfg(ref other, ref cfg, ref cfg));
            Assert.Equal(0, control.ProgramSrec(ref other, 1, 2));
            Assert.Equal(0, control.CompareSrecWithCfg(ref other, ref cfg, ref cfg));
            Assert.Equal(Bq80xRWStandIn.BadFile, control.CompareSrecWithCfg(ref file, ref cfg, ref cfg));
            Assert.Equal(0, control.ProgramFromSrecWithCfg(ref file, ref cfg, ref cfg));

            string back = Path.GetTempFileName();
            // With 1 as the second argument, ReadSrec writes S1 records with 16-bit addresses and
            // an S9 end, and the six contiguous bytes come out as one record. A 3 gives S3 and S7
            // records with 32-bit addresses, and 4 is refused.
            Assert.Equal(0, control.ReadSrec(ref back, 1, 1, 2));
            Assert.Equal("S1090100DEADBEEFCAFEF5\nS9030000FC\n", File.ReadAllText(back));
            Assert.Equal(0, control.ReadSrec(ref back, 3, 1, 2));
            Assert.Equal("S30B00000100DEADBEEFCAFEF3\nS70500000000FA\n", File.ReadAllText(back));
            Assert.Equal(Bq80xRWStandIn.BadArgument, control.ReadSrec(ref back, 4, 1, 2));
        }

        [Fact]
        public void SrecFileWithABadChecksumIsRefusedAndWritesNothing()
        {
            string file = TempFile("S1050200AABB93\nS1050202CCDD00\n");
            // Flash at 0x200 stays 0xFF, so no record from a file that fails its checksum check is
            // written, not even one before the failure.
            Assert.Equal(Bq80xRWStandIn.BadFile, control.ProgramFromSrec(ref file));
            Assert.Equal(new byte[] { 0xFF, 0xFF }, Flash(0, 0, 0x200, 2));
        }
    }
}
