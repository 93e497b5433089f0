/*
 * Declares the managed side of an ActiveX control so .NET code can call it through COM. The
 * declarations cover the empty event interfaces, a hidden event sink, the coclass interface
 * Bq80xRW, the creatable class Bq80xRWClass and two enums whose members are sent as numbers. The
 * runtime forwards each extern member of Bq80xRWClass to the native object by its DispId. Every
 * method returns a short or nothing, and any further result travels back through ref parameters.
 * Block data crosses as VARIANTs held in object parameters and text as BSTRs, so the control can
 * hand back new objects or strings in place of the ones passed. Nothing in these declarations
 * enforces an order of calls.
 */
#pragma warning disable CS1591, CS0108, CS8019, CS1573, CS1572, CS1570

namespace BQ80XRWLib
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The control's dispatch event interface. It declares no events, so a sink implements no
  /// member.
  /// </summary>
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  public interface _DBq80xRWEvents
  {
  }
  
  /// <summary>
  /// The event side of the coclass. It is empty, as _DBq80xRWEvents is.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public interface _DBq80xRWEvents_Event
  {
  }
  
  /// <summary>
  /// The coclass interface: the default interface _DBq80xRW and its events, under the default
  /// interface's GUID. new Bq80xRW() creates a Bq80xRWClass.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("A658C3CC-EB8F-4CD6-913F-F31981A0CCA2")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(Bq80xRWClass))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface Bq80xRW : _DBq80xRW, _DBq80xRWEvents_Event
  {
  }
  
  /// <summary>
  /// Hidden class that implements the empty _DBq80xRWEvents interface, so an instance can act as an
  /// event receiver for the control with no handler methods to write. ClassInterfaceType.None means
  /// COM sees only the interfaces it implements, not a generated class interface.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _DBq80xRWEvents_SinkHelper : _DBq80xRWEvents
  {
    
    /// <summary>
    /// Public integer field that the constructor sets to zero; nothing in this class reads or
    /// changes it afterwards, so any other value is set from outside the class.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Internal, so only code in this assembly can create a sink; there is no public constructor.
    /// </summary>
    internal _DBq80xRWEvents_SinkHelper()
    {
      // Zero is already an int field's default, so this assignment only makes the starting value
      // explicit.
      m_dwCookie = 0;
    }
  }
  
  /// <summary>
  /// Managed class bound to the native control: ComImport with this GUID makes new create the COM
  /// object registered under it, and each extern member below is a call into that object, not
  /// managed code. ComSourceInterfaces names _DBq80xRWEvents as the event source, with the list
  /// ending in the two null characters that format requires. FCanCreate and FControl mark the class
  /// as creatable and as a control.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("1B7EF35A-E675-4F2A-884A-BF935171EA02")]
  [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BQ80XRWLib._DBq80xRWEvents\0\0")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public class Bq80xRWClass : _DBq80xRW, Bq80xRW, _DBq80xRWEvents_Event
  {
    
    /// <summary>
    /// The runtime routes each InternalCall member to the COM object by its DispId, so the number,
    /// not the name or position, picks the native method, and editing a DispId sends calls
    /// elsewhere. All three arguments are 16-bit shorts by value, so a word above 32767 must be
    /// cast: 0xFFFF becomes unchecked((short)0xFFFF), which is -1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteSMBusWord(short nSmbCmd, short nWord, short nTargetID);
    
    /// <summary>
    /// Same command and target arguments as WriteSMBusWord, but nWord is by reference, so the
    /// control can write a value back into the caller's variable, separate from the short it
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadSMBusWord(short nSmbCmd, ref short nWord, short nTargetID);
    
    /// <summary>
    /// DataBlock is marshaled as a VARIANT (UnmanagedType.Struct) by value, so the object is only
    /// sent. Len travels beside it as a separate short and is not taken from the object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteSMBusBlock(short nSmbCmd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock, short Len, short nTargetID);
    
    /// <summary>
    /// DataBlock and nLen are both by reference, so the control can replace the object, for example
    /// with a new array, and change the length. Callers read results from their variables after the
    /// call, not from the objects they passed in.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadSMBusBlock(short nSmbCmd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen, short nTargetID);
    
    /// <summary>
    /// DevName is a BSTR by reference, so it must be a string variable, and the control can give
    /// back a different string in it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short OpenDevice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DevName);
    
    /// <summary>
    /// Takes no arguments and returns only a short; unlike OpenDevice, nothing here names a device.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short CloseDevice();
    
    /// <summary>
    /// Returns nothing, so its only results are nNumBrds and ListBrdNames, both written back by
    /// reference. nNumBrdsToGet goes in by value as a 32-bit int, unlike the short counts used by
    /// most other calls.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetFreeBoards(int nNumBrdsToGet, ref int nNumBrds, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListBrdNames);
    
    /// <summary>
    /// Same signature as GetFreeBoards under a different DispId, so the two differ only in the
    /// native method each reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetAllBoards(int nNumBrdsToGet, ref int nNumBrds, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ListBrdNames);
    
    /// <summary>
    /// vPkt is a by-reference VARIANT even on this sending call, so the control may alter or
    /// replace it. nBytesPut is a separate by-reference int the control can set, so it need not
    /// equal nLen.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short PutPacket(int nLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPkt, ref int nBytesPut);
    
    /// <summary>
    /// Mirrors PutPacket's signature exactly, parameter name nBytesPut included, so the count comes
    /// back through that argument here too.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GetPacket(int nLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPkt, ref int nBytesPut);
    
    /// <summary>
    /// Carries only a command and a target ID, each a short by value, with no data word or block.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteSMBusCmd(short nSmbCmd, short nTargetID);
    
    /// <summary>
    /// nOperation crosses as its enum's integer, so I2COperation.vb_I2C_EE_RD_BYTE reaches the
    /// control as 2. nData is by reference, so it can carry a value in and receive one back.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short I2CReadWrite(I2COperation nOperation, short nTargetAddrOrData, short nWordAddr, ref short nData);
    
    /// <summary>
    /// Takes no arguments; its short return is the only thing it yields.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short CheckForError();
    
    /// <summary>
    /// eType is sent as its OneWireType number, for example vb_HDQ16 as 2; the command and word go
    /// by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteOneWire(OneWireType eType, short nOneWireCmd, short nWord);
    
    /// <summary>
    /// Read counterpart of WriteOneWire: the same eType and command, with nWord by reference so the
    /// control can return a value in it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadOneWire(OneWireType eType, short nOneWireCmd, ref short nWord);
    
    /// <summary>
    /// Takes separate write and read sizes plus a by-reference block and length; the block and nLen
    /// can both come back changed, so read them after the call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteReadI2CBlockOnSMB(short nSubCmd, short nWR_size, short nRD_size, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen, short nTargetID);
    
    /// <summary>
    /// Like ReadSMBusBlock but with nSubCmd in place of nSmbCmd and its own DispId; the block and
    /// length are by reference.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadI2CBlockOnSMB(short nSubCmd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen, short nTargetID);
    
    /// <summary>
    /// Block and length go by value, so nothing returns through the arguments; only the short comes
    /// back.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteI2CBlockOnSMB(short nSubCmd, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock, short nLen, short nTargetID);
    
    /// <summary>
    /// Has no command argument, unlike the other SMB block calls here; the block and length are by
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadI2CBlockNcmdOnSMB([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen, short nTargetID);
    
    /// <summary>
    /// Filename is a by-reference BSTR, so a string literal cannot be passed directly; assign it to
    /// a variable first.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ProgramFromSrec([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename);
    
    /// <summary>
    /// The three file names are separate by-reference BSTRs in a fixed order, so swapping
    /// BCfgFilename and PCfgFilename changes what the control receives with no type error.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ProgramFromSrecWithCfg([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string BCfgFilename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PCfgFilename);
    
    /// <summary>
    /// Same three by-reference file names in the same order as ProgramFromSrecWithCfg, reached
    /// through a different DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short CompareSrecWithCfg([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string BCfgFilename, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PCfgFilename);
    
    /// <summary>
    /// Returns nothing and nTime is a 32-bit int by value, so there is no result to check after the
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Delay(int nTime);
    
    /// <summary>
    /// nExpectedLen is by reference, so any length the control writes comes back in it, and
    /// DataBlock can be replaced with a new object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short I2CReadBlock(short nWordAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nExpectedLen, short nTargetID);
    
    /// <summary>
    /// Write counterpart to I2CReadBlock: the block and length go by value, and the word address
    /// and target ID are shorts.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short I2CWriteBlock(short nWordAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock, short nLen, short nTargetID);
    
    /// <summary>
    /// Both outputs are by-reference shorts, and C# requires ref arguments to be assigned before
    /// the call, so initialise them first.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GetEV2300Version(ref short nVersion, ref short nRevision);
    
    /// <summary>
    /// Takes only a file name, as a by-reference BSTR; no data buffer crosses from managed code.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short BlastPackets([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename);
    
    /// <summary>
    /// Addresses and sizes are 32-bit ints, unlike the short lengths of the bus calls, so sizes
    /// above 32767 fit here. Both flash blocks are by-reference VARIANTs, and nRsvdDataFlashSz is
    /// one more by-value int between the data and instruction groups.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ProgramFlash(int nDataFlashStartAddr, int nInstrFlashStartAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pDataFlashBlock, int nDataFlashSz, int nRsvdDataFlashSz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pInstrFlashBlock, int nInstrFlashSz, short nTargetID);
    
    /// <summary>
    /// Unlike ProgramFlash, both sizes are by reference and there is no reserved size, so the
    /// control can report back a size for each block.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadFlash(int nDataFlashStartAddr, int nInstrFlashStartAddr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pDataFlashBlock, ref int nDataFlashSz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pInstrFlashBlock, ref int nInstrFlashSz, short nTargetID);
    
    /// <summary>
    /// Mask and data are shorts by value, so a value using bit 15 must be passed as a negative
    /// number: 0x8000 as a short is -32768.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GPIOWrite(short nMask, short nData);
    
    /// <summary>
    /// nMask goes in by value and nData comes back by reference.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GPIORead(short nMask, ref short nData);
    
    /// <summary>
    /// Takes a mask alone, with no data, as a short by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GPIOMask(short nMask);
    
    /// <summary>
    /// nAllow is a short, not a bool, so the caller chooses the exact number sent.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short MassEraseOption(short nAllow);
    
    /// <summary>
    /// Buffer and length are both by reference, so the name arrives in the returned object and its
    /// length in nLen.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GetEV2300Name([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NameDataBlock, ref short nLen);
    
    /// <summary>
    /// Sends the name as a by-value VARIANT with its length beside it; nothing comes back through
    /// the arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SetEV2300Name([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameDataBlock, short nLen);
    
    /// <summary>
    /// Twelve int arguments, all by value and matched by position: six delays, then four row sizes,
    /// then two reserved values. The types cannot catch an argument in the wrong place.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ConfigureTarget(int nPFRowEraseDelay, int nPFMassEraseDelay, int nPFProgRowDelay, int nDFRowEraseDelay, int nDFMassEraseDelay, int nDFProgRowDelay, int nPFEraseRowSize, int nPFProgRowSize, int nDFEraseRowSize, int nDFProgRowSize, int nRsvd1, int nRsvd2);
    
    /// <summary>
    /// Takes one short, nAuthCode, by value and returns a short.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short HCF(short nAuthCode);
    
    /// <summary>
    /// Filename is a by-reference BSTR; nProtocol is a short and nPlatform a 32-bit int, both by
    /// value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ProgramSrec([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename, short nProtocol, int nPlatform);
    
    /// <summary>
    /// Reads into a by-reference block, and nExpectedLen is by reference too, so the call can
    /// change the caller's length.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SDQReadBlock([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nExpectedLen);
    
    /// <summary>
    /// Besides the block and length, takes three shorts by value: type bits, a pulse setup factor
    /// and a pulse hold factor.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(40)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SDQWriteBlock([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock, short nLen, short nTypeBits, short nPulseSetupFactor, short nPulseHoldFactor);
    
    /// <summary>
    /// Same argument pattern as SDQWriteBlock without nTypeBits.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(41)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SDQProgBlockCustom([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock, short nLen, short nPulseSetupFactor, short nPulseHoldFactor);
    
    /// <summary>
    /// Adds nFileFormat to ProgramSrec's protocol and platform arguments; Filename is again a
    /// by-reference BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(42)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadSrec([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Filename, short nFileFormat, short nProtocol, int nPlatform);
    
    /// <summary>
    /// Both arguments are shorts by value, so any value above 32767 has to be cast to fit.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(43)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SetTUSBCharacteristic1(short bytCharacteristic1, short bytMask);
    
    /// <summary>
    /// Takes the same characteristic-and-mask pair as SetTUSBCharacteristic1, but as 32-bit ints,
    /// so the two calls accept different ranges.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SetOcxCharacteristic1(int nCharacteristic1, int nMask);
    
    /// <summary>
    /// BreakControl is a qBR_Ctl and BlkLen a by-value length, while DataBlock and nLen come back
    /// by reference. ReadHDQ8Block and ReadHDQ16Block share this exact signature under the next two
    /// DispIds.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(45)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadDQBlock(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen);
    
    /// <summary>
    /// Identical parameters to ReadDQBlock; only the DispId differs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(46)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadHDQ8Block(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen);
    
    /// <summary>
    /// Identical parameters to ReadDQBlock and ReadHDQ8Block; only the DispId differs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(47)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short ReadHDQ16Block(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataBlock, ref short nLen);
    
    /// <summary>
    /// Write form of ReadDQBlock: DataBlock goes by value and there is no length out parameter, so
    /// BlkLen is the only length.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(48)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteDQBlock(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock);
    
    /// <summary>
    /// Same parameters as WriteDQBlock under its own DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(49)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteHDQ8Block(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock);
    
    /// <summary>
    /// Same parameters as WriteDQBlock and WriteHDQ8Block under its own DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(50)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short WriteHDQ16Block(short nMemAddr, qBR_Ctl BreakControl, short BlkLen, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBlock);
    
    /// <summary>
    /// bSet is a short, not a bool, passed by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(51)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SetSMBPortForI2C(short bSet);
    
    /// <summary>
    /// Four shorts by value, so SpeedKHz cannot go above 32767.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(52)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SPI_Setup(short Mode, short SpeedKHz, short IsMSB, short CS_Attributes);
    
    /// <summary>
    /// The write buffer goes by value, while the read buffer and pnNumRdBytes go by reference, so
    /// the count can carry one value in and bring a different one back.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(53)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short SPI_WriteRead(short nNumWrBytes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object WrDataBlock, ref short pnNumRdBytes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object RdDataBlock);
    
    /// <summary>
    /// -552 is the standard dispatch ID for a control's About box, outside the 1 to 53 range used
    /// above; the call returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-552)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AboutBox();
  }
  
  /// <summary>
  /// Values for I2CReadWrite's nOperation. Each member crosses to the control as its integer, so
  /// renumbering a member changes what the control receives.
  /// </summary>
  public enum I2COperation
  {
    
    vb_I2C_EE_POWER = 0,
    
    vb_I2C_EE_WR_BYTE = 1,
    
    vb_I2C_EE_RD_BYTE = 2,
    
    vb_I2C_EE_WIRE_CONTROL = 3,
  }
  
  /// <summary>
  /// Values for the eType argument of WriteOneWire and ReadOneWire, numbered 0 to 8 in declaration
  /// order; the number, not the name, reaches the control.
  /// </summary>
  public enum OneWireType
  {
    
    vb_DQ = 0,
    
    vb_HDQ8 = 1,
    
    vb_HDQ16 = 2,
    
    vb_DQ_Break = 3,
    
    vb_HDQ_Break = 4,
    
    vb_Lo = 5,
    
    vb_Hi = 6,
    
    vb_HDQ8_WR_ASSERT = 7,
    
    vb_SDQ = 8,
  }
}
