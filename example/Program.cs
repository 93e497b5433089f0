/*
 * Runs one scripted session against the AxBq80xRW control, with a Bq80xRWStandIn attached as its
 * backing object, and prints each call's status and results. The order matters: the backing object
 * is attached before any call, a board is opened before the version, name, SMBus and GPIO calls,
 * and the device is closed last. Each write is followed by a read of the same register or pin.
 */
using System;
using System.IO;
using System.Text;
using AxBQ80XRWLib;
using BQ80XRWLib.Stubs;

namespace Example
{
    /// <summary>
    /// What a program using the control does, on the EV2300 stand-in: find and open a board, ask
    /// the adapter who it is, talk SMBus to the gauge at 0x16, drive a GPIO pin, then close.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            AxBq80xRW control = new AxBq80xRW();
            StringWriter trace = new StringWriter();
            new Bq80xRWStandIn(trace, "EV2300-A", "EV2300-B").AttachTo(control);

            System.Int32 count = 0;
            string boards = "";
            control.GetFreeBoards(8, ref count, ref boards);
            Console.WriteLine("free boards: {0} ({1})", boards, count);

            // The board list has a comma after every name, for example "EV2300-A,EV2300-B,", so
            // element 0 of the split is the first name.
            string board = boards.Split(',')[0];
            Console.WriteLine("OpenDevice({0}): status {1}", board, control.OpenDevice(ref board));

            System.Int16 version = 0, revision = 0;
            System.Int16 status = control.GetEV2300Version(ref version, ref revision);
            Console.WriteLine("EV2300 version {0}, revision {1}: status {2}", version, revision, status);
            object name = null;
            System.Int16 nameLen = 0;
            status = control.GetEV2300Name(ref name, ref nameLen);
            Console.WriteLine("EV2300 name {0}: status {1}", Encoding.ASCII.GetString((byte[])name, 0, nameLen), status);

            System.Int16 word = 0;
            Console.WriteLine("WriteSMBusWord(0x09, 4200, 0x16): status {0}", control.WriteSMBusWord(0x09, 4200, 0x16));
            // The read uses target 0x17 after the write used 0x16. Bq80xRWStandIn keys targets by
            // (id & 0xFF) >> 1, so both give 0x0B, and the read returns 4200.
            status = control.ReadSMBusWord(0x09, ref word, 0x17);
            Console.WriteLine("ReadSMBusWord(0x09, 0x17): {0}, status {1}", word, status);

            byte[] block = { 0x10, 0x20, 0x30, 0x40 };
            Console.WriteLine("WriteSMBusBlock(0x44, 4 bytes, 0x16): status {0}", control.WriteSMBusBlock(0x44, block, (System.Int16)block.Length, 0x16));
            object read = null;
            System.Int16 readLen = 0;
            status = control.ReadSMBusBlock(0x44, ref read, ref readLen, 0x17);
            Console.WriteLine("ReadSMBusBlock(0x44, 0x17): {0} ({1} bytes), status {2}", BitConverter.ToString((byte[])read), readLen, status);

            System.Int16 pins = 0;
            Console.WriteLine("GPIOWrite(0x01, 0x01): status {0}", control.GPIOWrite(0x01, 0x01));
            status = control.GPIORead(0x01, ref pins);
            Console.WriteLine("GPIORead(0x01): {0}, status {1}", pins, status);

            control.ShowAboutBox();
            // The about box returns nothing to the caller, so its text is taken from the last line
            // the backing object wrote to the trace.
            string[] traced = trace.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine("about box: {0}", traced[traced.Length - 1]);
            Console.WriteLine("CloseDevice: status {0}", control.CloseDevice());
        }
    }
}
