/*
 * Exercises the adapter-level members of AxBq80xRW through the Bq80xRWStandIn that ControlTest
 * attaches, with EV2300-A already open when each fact starts. xUnit builds a new class instance
 * per fact, so every test begins with a fresh control, trace and board memory. Each fact checks
 * status codes and ref outputs. Where a call has no visible effect, it checks the last trace line
 * instead.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using BQ80XRWLib.Stubs;
using Xunit;

namespace AxBQ80XRWLib.Tests
{
    public class AdapterTests : ControlTest
    {
        [Fact]
        public void BoardsListFreeAndAllAndOpenOnlyAKnownFreeBoard()
        {
            System.Int32 count = 0;
            string names = null;
            control.GetFreeBoards(8, ref count, ref names);
            Assert.Equal("EV2300-B,", names);
            Assert.Equal(1, count);
            // Only one name comes back when 1 is the first argument, although ControlTest
            // registers two boards.
            control.GetAllBoards(1, ref count, ref names);
            Assert.Equal("EV2300-A,", names);
            Assert.Equal(1, count);

            // A second open fails with NoBoardOpen even for the name already open, and an unknown
            // name fails the same way. Neither failure closes EV2300-A, since CloseDevice then
            // returns 0.
            string open = "EV2300-A", unknown = "EV2300-C";
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.OpenDevice(ref open));
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.OpenDevice(ref unknown));
            Assert.Equal(0, control.CloseDevice());
            // After the close, both boards are free again and are listed in the order they were
            // registered.
            control.GetFreeBoards(8, ref count, ref names);
            Assert.Equal("EV2300-A,EV2300-B,", names);
            Assert.Equal(2, count);
        }

        [Fact]
        public void AdapterGivesItsVersionAndKeepsTheNameItIsGiven()
        {
            System.Int16 version = 0, revision = 0, len = 0;
            Assert.Equal(0, control.GetEV2300Version(ref version, ref revision));
            Assert.Equal(Bq80xRWStandIn.FirmwareVersion, version);
            Assert.Equal(Bq80xRWStandIn.FirmwareRevision, revision);

            object name = null;
            Assert.Equal(0, control.GetEV2300Name(ref name, ref len));
            // The name comes back as a byte array boxed in an object, with its length given
            // separately, so only the first len bytes are decoded.
            Assert.Equal("EV2300-A", Encoding.ASCII.GetString((byte[])name, 0, len));
            // Only the first len bytes are kept, so 6 bytes of "Bench7xx" give "Bench7".
            Assert.Equal(0, control.SetEV2300Name(Encoding.ASCII.GetBytes("Bench7xx"), 6));
            Assert.Equal(0, control.GetEV2300Name(ref name, ref len));
            Assert.Equal("Bench7", Encoding.ASCII.GetString((byte[])name, 0, len));

            // ShowAboutBox returns nothing, so the trace is the only check, and it carries the
            // name just set.
            control.ShowAboutBox();
            Assert.Equal("AboutBox(Bench7, 3.11) -> 0", LastTrace);
        }

        [Fact]
        public void CheckForErrorGivesThePreviousStatusAndDelayWaits()
        {
            // A 2-byte array with a length of 3 is refused.
            Assert.Equal(Bq80xRWStandIn.BadArgument, control.WriteSMBusBlock(0x44, new byte[2], 3, 0x16));
            // CheckForError repeats the status of the previous call, and a successful call in
            // between resets it to 0.
            Assert.Equal(Bq80xRWStandIn.BadArgument, control.CheckForError());
            control.WriteSMBusWord(0x09, 1, 0x16);
            Assert.Equal(0, control.CheckForError());

            Stopwatch watch = Stopwatch.StartNew();
            control.Delay(50);
            // The bound leaves 5 ms of slack below the 50 ms asked for.
            Assert.True(watch.ElapsedMilliseconds >= 45);
            Assert.Equal("Delay(50) -> 0", LastTrace);
        }

        [Fact]
        public void SMBusWordsAreKeptPerTargetAndCommandLittleEndian()
        {
            System.Int16 word = 0;
            Assert.Equal(0, control.WriteSMBusWord(0x09, 0x1234, 0x16));
            // Reading with 0x17 finds the word written with 0x16, so those two addresses reach the
            // same store, while 0x18 does not.
            Assert.Equal(0, control.ReadSMBusWord(0x09, ref word, 0x17));
            Assert.Equal(0x1234, word);
            // An unwritten command, or another target, reads as all bits set, which is -1 as an
            // Int16.
            control.ReadSMBusWord(0x0A, ref word, 0x17);
            Assert.Equal(-1, word);
            control.ReadSMBusWord(0x09, ref word, 0x18);
            Assert.Equal(-1, word);

            object block = null;
            System.Int16 len = 0;
            // The same cell read as a block gives the word low byte first, so 0x1234 becomes 0x34,
            // 0x12.
            control.ReadSMBusBlock(0x09, ref block, ref len, 0x17);
            Assert.Equal(new byte[] { 0x34, 0x12 }, block);
        }

        [Fact]
        public void SMBusBlocksKeepTheFirstLenBytes()
        {
            object block = null;
            System.Int16 len = 0;
            // Only 3 of the 4 bytes given are stored.
            Assert.Equal(0, control.WriteSMBusBlock(0x44, new byte[] { 1, 2, 3, 4 }, 3, 0x16));
            Assert.Equal(0, control.ReadSMBusBlock(0x44, ref block, ref len, 0x17));
            Assert.Equal(new byte[] { 1, 2, 3 }, block);
            Assert.Equal(3, len);
            // A len beyond the array is refused, and the block stored earlier stays as it was.
            Assert.Equal(Bq80xRWStandIn.BadArgument, control.WriteSMBusBlock(0x44, new byte[] { 9 }, 2, 0x16));
            control.ReadSMBusBlock(0x44, ref block, ref len, 0x17);
            Assert.Equal(new byte[] { 1, 2, 3 }, block);
        }

        [Fact]
        public void PacketsPutOrBlastedFromAFileComeBackInOrder()
        {
            object packet = new byte[] { 0xAA, 0xBB, 0xCC };
            System.Int32 moved = 0;
            // Only the first 2 of the 3 bytes are queued, and moved reports 2.
            Assert.Equal(0, control.PutPacket(2, ref packet, ref moved));
            Assert.Equal(2, moved);
            string file = TempFile("xyz");
            // The file's bytes join the same queue after the bytes already put. Once the file is
            // deleted, the same path gives BadFile.
            Assert.Equal(0, control.BlastPackets(ref file));
            File.Delete(file);
            Assert.Equal(Bq80xRWStandIn.BadFile, control.BlastPackets(ref file));

            // Packets come off the front in order: the two put bytes, then "xy". The next call
            // gets the remaining "z" with moved set to 1.
            Assert.Equal(0, control.GetPacket(4, ref packet, ref moved));
            Assert.Equal(new byte[] { 0xAA, 0xBB, (byte)'x', (byte)'y' }, packet);
            Assert.Equal(4, moved);
            control.GetPacket(4, ref packet, ref moved);
            Assert.Equal(Encoding.ASCII.GetBytes("z"), packet);
            Assert.Equal(1, moved);
        }

        [Fact]
        public void GpioWriteDrivesOnlyMaskedPins()
        {
            System.Int16 pins = 0;
            // With no mask set yet, the write drives both low pins high.
            Assert.Equal(0, control.GPIOWrite(0x03, 0x03));
            Assert.Equal(0, control.GPIOMask(0x01));
            // After GPIOMask(0x01), only pin 0 follows the write, so clearing both leaves pin 1
            // high and 0x03 becomes 0x02.
            Assert.Equal(0, control.GPIOWrite(0x03, 0x00));
            Assert.Equal(0, control.GPIORead(0x0F, ref pins));
            Assert.Equal(0x02, pins);
            // The read mask applies to the result: 0x02 under 0x01 is 0.
            control.GPIORead(0x01, ref pins);
            Assert.Equal(0, pins);
        }

        [Fact]
        public void SpiEchoesTheWrittenBytes()
        {
            Assert.Equal(0, control.SPI_Setup(1, 400, 1, 2));
            Assert.Equal("SPI_Setup(1, 400, 1, 2) -> 0", LastTrace);
            System.Int16 count = 8;
            object read = null;
            // The first argument bounds the transfer, so 3 of the 4 bytes are echoed even though
            // count allows 8, and count comes back as 3.
            Assert.Equal(0, control.SPI_WriteRead(3, new byte[] { 5, 6, 7, 8 }, ref count, ref read));
            Assert.Equal(new byte[] { 5, 6, 7 }, read);
            Assert.Equal(3, count);
            count = 2;
            // A count of 2, below the write length, cuts the echo to 2 bytes, so the smaller of
            // the two limits wins.
            control.SPI_WriteRead(3, new byte[] { 5, 6, 7 }, ref count, ref read);
            Assert.Equal(new byte[] { 5, 6 }, read);
        }

        [Fact]
        public void CharacteristicsAndHcfReachTheAdapterInOrder()
        {
            Assert.Equal(0, control.SetTUSBCharacteristic1(0x21, 0x0F));
            // The trace prints arguments in decimal, so 0x21 appears as 33 and 0x10000 as 65536.
            Assert.Equal("SetTUSBCharacteristic1(33, 15) -> 0", LastTrace);
            Assert.Equal(0, control.SetOcxCharacteristic1(0x10000, 0x30000));
            Assert.Equal("SetOcxCharacteristic1(65536, 196608) -> 0", LastTrace);
            Assert.Equal(0, control.HCF(0x55));
            Assert.Equal("HCF(85) -> 0", LastTrace);
        }

        [Fact]
        public void CallsWhileNoBoardIsOpenAnswerNoBoardOpen()
        {
            // ControlTest opened EV2300-A, so it is closed first.
            control.CloseDevice();
            System.Int16 word = 7;
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.WriteSMBusWord(0x09, 1, 0x16));
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.ReadSMBusWord(0x09, ref word, 0x16));
            // A failed read leaves the ref argument untouched.
            Assert.Equal(7, word);
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.GPIOWrite(1, 1));
            // With no board open, CheckForError answers NoBoardOpen itself rather than repeating
            // the previous status.
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.CheckForError());
            Assert.Equal(Bq80xRWStandIn.NoBoardOpen, control.CloseDevice());

            string board = "EV2300-A";
            control.OpenDevice(ref board);
            control.ReadSMBusWord(0x09, ref word, 0x16);
            // The word reads -1 after reopening, so the refused write stored nothing.
            Assert.Equal(-1, word);
        }
    }
}
