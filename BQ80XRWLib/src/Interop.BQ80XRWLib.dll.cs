/*
 * Declares a managed view of a COM dispatch interface and one enum, so .NET code can call a
 * late-bound COM component that moves words and blocks over several buses and programs and reads
 * flash. Each call goes through IDispatch by its DispId, and arguments are converted as the
 * attributes say: object becomes a VARIANT, string a BSTR, and ref arguments are copied back after
 * the call. Most methods return a 16-bit short, and data read from the device comes back through
 * ref arguments. qBR_Ctl supplies the BreakControl argument of the DQ and HDQ block methods.
 */
using System.Runtime.InteropServices;

namespace BQ80XRWLib
{

    /// <summary>
    /// ComImport means the runtime supplies no body, and the Guid must equal the interface ID the
    /// COM server exposes or casting the COM object to this type fails. Because the interface is
    /// IDispatch-only, members are bound by DispId, not by their order here, so reordering is
    /// harmless but renumbering breaks calls.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("A658C3CC-EB8F-4CD6-913F-F31981A0CCA2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBq80xRW
    {

        /// <summary>
        /// Word values are C# shorts, so anything above 32767 has to be passed as its signed form;
        /// for example, 0xFFFF is written as unchecked((short)0xFFFF), which is -1.
        /// </summary>
        [DispId(1)]
        short WriteSMBusWord(short nSmbCmd, short nWord, short nTargetID);

        /// <summary>
        /// nWord is in/out, and the value read is found in the caller's variable after the call
        /// returns.
        /// </summary>
        [DispId(2)]
        short ReadSMBusWord(short nSmbCmd, ref short nWord, short nTargetID);

        /// <summary>
        /// DataBlock goes by value as a VARIANT, so the server cannot hand back a replacement; Len
        /// is passed separately from the object.
        /// </summary>
        [DispId(3)]
        short WriteSMBusBlock(
                short nSmbCmd, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock, 
                short Len, 
                short nTargetID);

        /// <summary>
        /// Both DataBlock and nLen are by reference, so after the call the caller must read the
        /// returned object and length rather than assume the buffer it passed in was filled in
        /// place.
        /// </summary>
        [DispId(4)]
        short ReadSMBusBlock(
                short nSmbCmd, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen, 
                short nTargetID);

        /// <summary>
        /// DevName is a by-reference BSTR, so the server may overwrite the caller's string
        /// variable.
        /// </summary>
        [DispId(5)]
        short OpenDevice(
                [MarshalAs(UnmanagedType.BStr)] ref string DevName);

        [DispId(6)]
        short CloseDevice();

        /// <summary>
        /// Returns nothing; the count found arrives in nNumBrds and the names arrive as one string
        /// in ListBrdNames, whose layout this declaration does not define.
        /// </summary>
        [DispId(7)]
        void GetFreeBoards(
                int nNumBrdsToGet, 
                ref int nNumBrds, 
                [MarshalAs(UnmanagedType.BStr)] ref string ListBrdNames);

        [DispId(8)]
        void GetAllBoards(
                int nNumBrdsToGet, 
                ref int nNumBrds, 
                [MarshalAs(UnmanagedType.BStr)] ref string ListBrdNames);

        /// <summary>
        /// nLen is the requested length and nBytesPut receives a count back, both as 32-bit ints,
        /// unlike the short lengths of the bus methods.
        /// </summary>
        [DispId(9)]
        short PutPacket(
                int nLen, 
                [MarshalAs(UnmanagedType.Struct)] ref object vPkt, 
                ref int nBytesPut);

        /// <summary>
        /// Shares PutPacket's shape, including the out count named nBytesPut.
        /// </summary>
        [DispId(10)]
        short GetPacket(
                int nLen, 
                [MarshalAs(UnmanagedType.Struct)] ref object vPkt, 
                ref int nBytesPut);

        [DispId(11)]
        short WriteSMBusCmd(short nSmbCmd, short nTargetID);

        /// <summary>
        /// nData is in/out, so the same variable can carry a value in and come back holding the
        /// server's result.
        /// </summary>
        [DispId(12)]
        short I2CReadWrite(
                I2COperation nOperation, 
                short nTargetAddrOrData, 
                short nWordAddr, 
                ref short nData);

        [DispId(13)]
        short CheckForError();

        [DispId(14)]
        short WriteOneWire(
                OneWireType eType, 
                short nOneWireCmd, 
                short nWord);

        /// <summary>
        /// Mirrors WriteOneWire, but the word comes back through ref nWord.
        /// </summary>
        [DispId(15)]
        short ReadOneWire(
                OneWireType eType, 
                short nOneWireCmd, 
                ref short nWord);

        /// <summary>
        /// nWR_size and nRD_size are separate from nLen, and DataBlock is by reference, so one call
        /// both sends and receives through the same VARIANT.
        /// </summary>
        [DispId(16)]
        short WriteReadI2CBlockOnSMB(
                short nSubCmd, 
                short nWR_size, 
                short nRD_size, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen, 
                short nTargetID);

        [DispId(17)]
        short ReadI2CBlockOnSMB(
                short nSubCmd, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen, 
                short nTargetID);

        [DispId(18)]
        short WriteI2CBlockOnSMB(
                short nSubCmd, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock, 
                short nLen, 
                short nTargetID);

        /// <summary>
        /// Unlike ReadI2CBlockOnSMB, it takes no sub-command argument.
        /// </summary>
        [DispId(19)]
        short ReadI2CBlockNcmdOnSMB(
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen, 
                short nTargetID);

        [DispId(20)]
        short ProgramFromSrec(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename);

        /// <summary>
        /// All three file names are by-reference BSTRs and may be changed by the server.
        /// </summary>
        [DispId(21)]
        short ProgramFromSrecWithCfg(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename, 
                [MarshalAs(UnmanagedType.BStr)] ref string BCfgFilename, 
                [MarshalAs(UnmanagedType.BStr)] ref string PCfgFilename);

        [DispId(22)]
        short CompareSrecWithCfg(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename, 
                [MarshalAs(UnmanagedType.BStr)] ref string BCfgFilename, 
                [MarshalAs(UnmanagedType.BStr)] ref string PCfgFilename);

        /// <summary>
        /// Returns no status, and the unit of nTime is not stated here.
        /// </summary>
        [DispId(23)]
        void Delay(int nTime);

        /// <summary>
        /// nExpectedLen goes in as a request and may come back changed, so read it after the call.
        /// </summary>
        [DispId(24)]
        short I2CReadBlock(
                short nWordAddr, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nExpectedLen, 
                short nTargetID);

        [DispId(25)]
        short I2CWriteBlock(
                short nWordAddr, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock, 
                short nLen, 
                short nTargetID);

        [DispId(26)]
        short GetEV2300Version(
                ref short nVersion, 
                ref short nRevision);

        [DispId(27)]
        short BlastPackets(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename);

        /// <summary>
        /// Sizes here are ints passed by value, and both flash blocks are by-reference VARIANTs, so
        /// the server may replace either object.
        /// </summary>
        [DispId(28)]
        short ProgramFlash(
                int nDataFlashStartAddr, 
                int nInstrFlashStartAddr, 
                [MarshalAs(UnmanagedType.Struct)] ref object pDataFlashBlock, 
                int nDataFlashSz, 
                int nRsvdDataFlashSz, 
                [MarshalAs(UnmanagedType.Struct)] ref object pInstrFlashBlock, 
                int nInstrFlashSz, 
                short nTargetID);

        /// <summary>
        /// Unlike ProgramFlash, both sizes are ref, so the caller learns the lengths returned for
        /// each block from nDataFlashSz and nInstrFlashSz.
        /// </summary>
        [DispId(29)]
        short ReadFlash(
                int nDataFlashStartAddr, 
                int nInstrFlashStartAddr, 
                [MarshalAs(UnmanagedType.Struct)] ref object pDataFlashBlock, 
                ref int nDataFlashSz, 
                [MarshalAs(UnmanagedType.Struct)] ref object pInstrFlashBlock, 
                ref int nInstrFlashSz, 
                short nTargetID);

        [DispId(30)]
        short GPIOWrite(
                short nMask, 
                short nData);

        /// <summary>
        /// nMask selects lines, and the value read is returned through nData.
        /// </summary>
        [DispId(31)]
        short GPIORead(
                short nMask, 
                ref short nData);

        [DispId(32)]
        short GPIOMask(short nMask);

        [DispId(33)]
        short MassEraseOption(short nAllow);

        /// <summary>
        /// The name comes back as a VARIANT plus a length, not as a string.
        /// </summary>
        [DispId(34)]
        short GetEV2300Name(
                [MarshalAs(UnmanagedType.Struct)] ref object NameDataBlock, 
                ref short nLen);

        [DispId(35)]
        short SetEV2300Name(
                [MarshalAs(UnmanagedType.Struct)] object NameDataBlock, 
                short nLen);

        /// <summary>
        /// Twelve int arguments are matched by position, so swapping any two compiles and still
        /// sends wrong values.
        /// </summary>
        [DispId(36)]
        short ConfigureTarget(
                int nPFRowEraseDelay, 
                int nPFMassEraseDelay, 
                int nPFProgRowDelay, 
                int nDFRowEraseDelay, 
                int nDFMassEraseDelay, 
                int nDFProgRowDelay, 
                int nPFEraseRowSize, 
                int nPFProgRowSize, 
                int nDFEraseRowSize, 
                int nDFProgRowSize, 
                int nRsvd1, 
                int nRsvd2);

        [DispId(37)]
        short HCF(
                short nAuthCode);

        [DispId(38)]
        short ProgramSrec(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename, 
                short nProtocol, 
                int nPlatform);

        /// <summary>
        /// Like I2CReadBlock, the expected length is in/out.
        /// </summary>
        [DispId(39)]
        short SDQReadBlock(
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nExpectedLen);

        [DispId(40)]
        short SDQWriteBlock(
                [MarshalAs(UnmanagedType.Struct)] object DataBlock, 
                short nLen, 
                short nTypeBits, 
                short nPulseSetupFactor, 
                short nPulseHoldFactor);

        [DispId(41)]
        short SDQProgBlockCustom(
                [MarshalAs(UnmanagedType.Struct)] object DataBlock, 
                short nLen, 
                short nPulseSetupFactor, 
                short nPulseHoldFactor);

        [DispId(42)]
        short ReadSrec(
                [MarshalAs(UnmanagedType.BStr)] ref string Filename, 
                short nFileFormat, 
                short nProtocol, 
                int nPlatform);

        [DispId(43)]
        short SetTUSBCharacteristic1(short bytCharacteristic1, short bytMask);

        [DispId(44)]
        short SetOcxCharacteristic1(int nCharacteristic1, int nMask);

        /// <summary>
        /// ReadDQBlock, ReadHDQ8Block and ReadHDQ16Block share one signature and differ only in
        /// DispId, so calling the wrong one compiles without error.
        /// </summary>
        [DispId(45)]
        short ReadDQBlock(
                short nMemAddr, 
                qBR_Ctl BreakControl,
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen);

        [DispId(46)]
        short ReadHDQ8Block(
                short nMemAddr, 
                qBR_Ctl BreakControl,
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen);
        
        [DispId(47)]
        short ReadHDQ16Block(
                short nMemAddr, 
                qBR_Ctl BreakControl, 
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] ref object DataBlock, 
                ref short nLen);

        /// <summary>
        /// The write variants take no length out-parameter; BlkLen alone gives the size.
        /// </summary>
        [DispId(48)]
        short WriteDQBlock(
                short nMemAddr, 
                qBR_Ctl BreakControl, 
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock);

        [DispId(49)]
        short WriteHDQ8Block(
                short nMemAddr, 
                qBR_Ctl BreakControl, 
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock);
        
        [DispId(50)]
        short WriteHDQ16Block(
                short nMemAddr, 
                qBR_Ctl BreakControl, 
                short BlkLen, 
                [MarshalAs(UnmanagedType.Struct)] object DataBlock);

        [DispId(51)]
        short SetSMBPortForI2C(
                short bSet);
        
        [DispId(52)]
        short SPI_Setup(
                short Mode, 
                short SpeedKHz, 
                short IsMSB, 
                short CS_Attributes);

        /// <summary>
        /// Write data goes by value and read data comes back through RdDataBlock, with pnNumRdBytes
        /// as an in/out count.
        /// </summary>
        [DispId(53)]
        short SPI_WriteRead(
                short nNumWrBytes, 
                [MarshalAs(UnmanagedType.Struct)] object WrDataBlock, 
                ref short pnNumRdBytes, 
                [MarshalAs(UnmanagedType.Struct)] ref object RdDataBlock);

        /// <summary>
        /// -552 is the standard COM dispatch ID for an about box, so this binds to the control's
        /// stock member.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Passed as BreakControl to the DQ and HDQ block reads and writes; the explicit values 0, 1
    /// and 2 are what the server receives, so they must not be renumbered.
    /// </summary>
    public enum qBR_Ctl
    {
        vb_q_Br_type_None = 0,
        vb_q_Br_type_Single = 1,
        vb_q_Br_type_Multi = 2,
    }

}
