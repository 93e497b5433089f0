/*
 * Hosts a registered ActiveX control as a Windows Forms control and forwards calls to it. The
 * AxHost base creates the control from the class id passed to its constructor. It then calls
 * AttachInterfaces, which stores the control's COM interface in ocx. Each public method throws
 * InvalidActiveXStateException while ocx is null; otherwise it passes its arguments straight to
 * ocx, and any ref results reach the caller. CreateSink and DetachSink connect and release an
 * event sink, and their failures are swallowed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxBQ80XRWLib
{
    /// <summary>
    /// The class id here must match the string passed to the base constructor, because AxHost uses
    /// it to locate and create the COM control. DesignTimeVisible lets the wrapper appear as a
    /// control in the designer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{1b7ef35a-e675-4f2a-884a-bf935171ea02}")]
    [DesignTimeVisible(true)]
    public class AxBq80xRW : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The control's dispatch interface. It stays null until AttachInterfaces casts GetOcx
        /// successfully, and every forwarding method checks it before use.
        /// </summary>
        private BQ80XRWLib._DBq80xRW ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is kept in a field so it
        /// lives as long as the connection does.
        /// </summary>
        private AxBq80xRWEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle used by DetachSink to disconnect. It stays null if CreateSink never
        /// ran or threw before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The base constructor takes the class id without braces. Constructing the wrapper does
        /// not create the control itself, so ocx is still null after this returns.
        /// </summary>
        public AxBq80xRW()
            : base("1b7ef35a-e675-4f2a-884a-bf935171ea02")
        {
            // Registering the delegate routes AxHost's About box request to AboutBox below. That
            // call also throws until the control is attached.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
				
		/// <summary>
		/// Same pattern as every method below: guard on ocx, then forward. The Int16 result is the
		/// control's own value, returned without any check or translation.
		/// </summary>
		public virtual System.Int16 WriteSMBusWord(System.Int16 nSmbCmd, System.Int16 nWord, System.Int16 nTargetID)
		{
			// Without this guard, a call before attachment would fail with a bare
			// NullReferenceException. The typed exception names the member and marks the call as a
			// method invoke.
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteSMBusWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteSMBusWord(nSmbCmd, nWord, nTargetID);
		}
		
		/// <summary>
		/// nWord is by ref, so whatever the control writes into it overwrites the caller's
		/// variable. The return value is separate from that output.
		/// </summary>
		public virtual System.Int16 ReadSMBusWord(System.Int16 nSmbCmd, ref System.Int16 nWord, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadSMBusWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadSMBusWord(nSmbCmd, ref nWord, nTargetID);
		}
		
		/// <summary>
		/// dataBlock goes through as a plain object, and len is not compared with the block's
		/// actual size here. Keeping the two consistent is the caller's job.
		/// </summary>
		public virtual System.Int16 WriteSMBusBlock(System.Int16 nSmbCmd, object dataBlock, System.Int16 len, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteSMBusBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteSMBusBlock(nSmbCmd, dataBlock, len, nTargetID);
		}
		
		/// <summary>
		/// Both the block and its length are by ref, so the control can replace the caller's object
		/// and report a new length. Read both back after the call.
		/// </summary>
		public virtual System.Int16 ReadSMBusBlock(System.Int16 nSmbCmd, ref object dataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadSMBusBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadSMBusBlock(nSmbCmd, ref dataBlock, ref nLen, nTargetID);
		}
		
		/// <summary>
		/// The device name is passed by ref, so any change the control makes to the string shows up
		/// in the caller's variable.
		/// </summary>
		public virtual System.Int16 OpenDevice(ref string devName)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OpenDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.OpenDevice(ref devName);
		}
		
		public virtual System.Int16 CloseDevice()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CloseDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CloseDevice();
		}
		
		/// <summary>
		/// Returns nothing. Results come back only through nNumBrds and listBrdNames, and there is
		/// no status code to check.
		/// </summary>
		public virtual void GetFreeBoards(int nNumBrdsToGet, ref int nNumBrds, ref string listBrdNames)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetFreeBoards", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetFreeBoards(nNumBrdsToGet, ref nNumBrds, ref listBrdNames);
		}
		
		/// <summary>
		/// Same shape and result handling as GetFreeBoards, forwarded to a different control
		/// method.
		/// </summary>
		public virtual void GetAllBoards(int nNumBrdsToGet, ref int nNumBrds, ref string listBrdNames)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetAllBoards", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetAllBoards(nNumBrdsToGet, ref nNumBrds, ref listBrdNames);
		}
		
		/// <summary>
		/// nLen is by value while the packet object and the count are by ref. GetPacket below has
		/// the identical signature, including the count parameter's name.
		/// </summary>
		public virtual System.Int16 PutPacket(System.Int32 nLen, ref object vPkt, ref System.Int32 nBytesPut)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("PutPacket", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PutPacket(nLen, ref vPkt, ref nBytesPut);
		}
		
		public virtual System.Int16 GetPacket(System.Int32 nLen, ref object vPkt, ref System.Int32 nBytesPut)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetPacket", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetPacket(nLen, ref vPkt, ref nBytesPut);
		}
		
		public virtual System.Int16 WriteSMBusCmd(System.Int16 nSmbCmd, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteSMBusCmd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteSMBusCmd(nSmbCmd, nTargetID);
		}
		
		/// <summary>
		/// The enum operation is passed as is. nData is by ref, so it carries a value in and may
		/// carry a different one out.
		/// </summary>
		public virtual System.Int16 I2CReadWrite(BQ80XRWLib.I2COperation nOperation, System.Int16 nTargetAddrOrData, System.Int16 nWordAddr, ref System.Int16 nData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("I2CReadWrite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.I2CReadWrite(nOperation, nTargetAddrOrData, nWordAddr, ref nData);
		}
		
		/// <summary>
		/// Takes no arguments and only relays the control's returned code.
		/// </summary>
		public virtual System.Int16 CheckForError()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CheckForError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CheckForError();
		}
		
		/// <summary>
		/// Write half of a pair with ReadOneWire; the type enum and command are forwarded
		/// unchanged.
		/// </summary>
		public virtual System.Int16 WriteOneWire(BQ80XRWLib.OneWireType eType, System.Int16 nOneWireCmd, System.Int16 nWord)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteOneWire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteOneWire(eType, nOneWireCmd, nWord);
		}
		
		/// <summary>
		/// Differs from WriteOneWire only in that the word is by ref and is filled by the control.
		/// </summary>
		public virtual System.Int16 ReadOneWire(BQ80XRWLib.OneWireType eType, System.Int16 nOneWireCmd, ref System.Int16 nWord)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadOneWire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadOneWire(eType, nOneWireCmd, ref nWord);
		}
		
		/// <summary>
		/// Write and read sizes are separate by-value arguments, while the shared block and its
		/// length are by ref. One buffer therefore serves both directions.
		/// </summary>
		public virtual System.Int16 WriteReadI2CBlockOnSMB(System.Int16 nSubCmd, System.Int16 nWR_size, System.Int16 nRD_size, ref object dataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteReadI2CBlockOnSMB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteReadI2CBlockOnSMB(nSubCmd, nWR_size, nRD_size, ref dataBlock, ref nLen, nTargetID);
		}
		
		public virtual System.Int16 ReadI2CBlockOnSMB(System.Int16 nSubCmd, ref object dataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadI2CBlockOnSMB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadI2CBlockOnSMB(nSubCmd, ref dataBlock, ref nLen, nTargetID);
		}
		
		public virtual System.Int16 WriteI2CBlockOnSMB(System.Int16 nSubCmd, object dataBlock, System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteI2CBlockOnSMB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteI2CBlockOnSMB(nSubCmd, dataBlock, nLen, nTargetID);
		}
		
		/// <summary>
		/// Unlike ReadI2CBlockOnSMB, there is no sub-command argument; only the block, length and
		/// target are forwarded.
		/// </summary>
		public virtual System.Int16 ReadI2CBlockNcmdOnSMB(ref object dataBlock, ref System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadI2CBlockNcmdOnSMB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadI2CBlockNcmdOnSMB(ref dataBlock, ref nLen, nTargetID);
		}
		
		/// <summary>
		/// The file name is by ref, so the control may rewrite the caller's string.
		/// </summary>
		public virtual System.Int16 ProgramFromSrec(ref string filename)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ProgramFromSrec", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ProgramFromSrec(ref filename);
		}
		
		/// <summary>
		/// All three file names are by ref and are forwarded in the same positional order.
		/// </summary>
		public virtual System.Int16 ProgramFromSrecWithCfg(ref string filename, ref string bCfgFilename, ref string pCfgFilename)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ProgramFromSrecWithCfg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ProgramFromSrecWithCfg(ref filename, ref bCfgFilename, ref pCfgFilename);
		}
		
		/// <summary>
		/// Signature and argument order are identical to ProgramFromSrecWithCfg, but the call goes
		/// to the control's compare method.
		/// </summary>
		public virtual System.Int16 CompareSrecWithCfg(ref string filename, ref string bCfgFilename, ref string pCfgFilename)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CompareSrecWithCfg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CompareSrecWithCfg(ref filename, ref bCfgFilename, ref pCfgFilename);
		}
		
		/// <summary>
		/// nTime is forwarded without validation. The wrapper adds no waiting of its own beyond the
		/// forwarded call.
		/// </summary>
		public virtual void Delay(int nTime)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Delay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Delay(nTime);
		}
		
		/// <summary>
		/// nExpectedLen is by ref: the caller supplies a length and reads back whatever the control
		/// leaves in it.
		/// </summary>
		public virtual System.Int16 I2CReadBlock(System.Int16 nWordAddr, ref object dataBlock, ref System.Int16 nExpectedLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("I2CReadBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.I2CReadBlock(nWordAddr, ref dataBlock, ref nExpectedLen, nTargetID);
		}
		
		public virtual System.Int16 I2CWriteBlock(System.Int16 nWordAddr, object dataBlock, System.Int16 nLen, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("I2CWriteBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.I2CWriteBlock(nWordAddr, dataBlock, nLen, nTargetID);
		}
		
		/// <summary>
		/// Both outputs come back through ref arguments, separate from the returned code.
		/// </summary>
		public virtual System.Int16 GetEV2300Version(ref System.Int16 nVersion, ref System.Int16 nRevision)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetEV2300Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetEV2300Version(ref nVersion, ref nRevision);
		}
		
		public virtual System.Int16 BlastPackets(ref string filename)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("BlastPackets", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.BlastPackets(ref filename);
		}
		
		/// <summary>
		/// Eight arguments are forwarded positionally. The two block objects are by ref while their
		/// sizes and start addresses are by value.
		/// </summary>
		public virtual System.Int16 ProgramFlash(System.Int32 nDataFlashStartAddr, System.Int32 nInstrFlashStartAddr, ref object pDataFlashBlock, System.Int32 nDataFlashSz, System.Int32 nRsvdDataFlashSz, ref object pInstrFlashBlock, System.Int32 nInstrFlashSz, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ProgramFlash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ProgramFlash(nDataFlashStartAddr, nInstrFlashStartAddr, ref pDataFlashBlock, nDataFlashSz, nRsvdDataFlashSz, ref pInstrFlashBlock, nInstrFlashSz, nTargetID);
		}
		
		/// <summary>
		/// Unlike ProgramFlash, the data and instruction sizes are by ref, so the control can
		/// report how much it filled.
		/// </summary>
		public virtual System.Int16 ReadFlash(System.Int32 nDataFlashStartAddr, System.Int32 nInstrFlashStartAddr, ref object pDataFlashBlock, ref System.Int32 nDataFlashSz, ref object pInstrFlashBlock, ref System.Int32 nInstrFlashSz, System.Int16 nTargetID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadFlash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadFlash(nDataFlashStartAddr, nInstrFlashStartAddr, ref pDataFlashBlock, ref nDataFlashSz, ref pInstrFlashBlock, ref nInstrFlashSz, nTargetID);
		}
		
		/// <summary>
		/// Mask and data are both by value; the wrapper does not combine or check them.
		/// </summary>
		public virtual System.Int16 GPIOWrite(System.Int16 nMask, System.Int16 nData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GPIOWrite", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GPIOWrite(nMask, nData);
		}
		
		/// <summary>
		/// The mask is by value and the result arrives in nData by ref.
		/// </summary>
		public virtual System.Int16 GPIORead(System.Int16 nMask, ref System.Int16 nData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GPIORead", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GPIORead(nMask, ref nData);
		}
		
		/// <summary>
		/// Only the mask is forwarded; the method has no data argument.
		/// </summary>
		public virtual System.Int16 GPIOMask(System.Int16 nMask)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GPIOMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GPIOMask(nMask);
		}
		
		/// <summary>
		/// The single Int16 flag is forwarded unchanged.
		/// </summary>
		public virtual System.Int16 MassEraseOption(System.Int16 nAllow)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("MassEraseOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.MassEraseOption(nAllow);
		}
		
		/// <summary>
		/// The name block object and its length are both by ref and filled by the control.
		/// SetEV2300Name takes the same pair by value.
		/// </summary>
		public virtual System.Int16 GetEV2300Name(ref object nameDataBlock, ref System.Int16 nLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetEV2300Name", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetEV2300Name(ref nameDataBlock, ref nLen);
		}
		
		/// <summary>
		/// The block is forwarded as a by-value object with its length. They are not checked
		/// against each other.
		/// </summary>
		public virtual System.Int16 SetEV2300Name(object nameDataBlock, System.Int16 nLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetEV2300Name", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetEV2300Name(nameDataBlock, nLen);
		}
		
		/// <summary>
		/// Twelve Int32 values are forwarded strictly by position. Swapping two of them still
		/// compiles but sends the wrong delays or row sizes, so keep the order aligned with the
		/// control's interface.
		/// </summary>
		public virtual System.Int16 ConfigureTarget(System.Int32 nPFRowEraseDelay, System.Int32 nPFMassEraseDelay, System.Int32 nPFProgRowDelay, System.Int32 nDFRowEraseDelay, System.Int32 nDFMassEraseDelay, System.Int32 nDFProgRowDelay, System.Int32 nPFEraseRowSize, System.Int32 nPFProgRowSize, System.Int32 nDFEraseRowSize, System.Int32 nDFProgRowSize, System.Int32 nRsvd1, System.Int32 nRsvd2)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ConfigureTarget", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ConfigureTarget(nPFRowEraseDelay, nPFMassEraseDelay, nPFProgRowDelay, nDFRowEraseDelay, nDFMassEraseDelay, nDFProgRowDelay, nPFEraseRowSize, nPFProgRowSize, nDFEraseRowSize, nDFProgRowSize, nRsvd1, nRsvd2);
		}
		
		/// <summary>
		/// The single code is forwarded as an Int16 and the control's result returned.
		/// </summary>
		public virtual System.Int16 HCF(System.Int16 nAuthCode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("HCF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HCF(nAuthCode);
		}
		
		/// <summary>
		/// The protocol is Int16 while the platform is Int32, matching the interface. The file name
		/// is by ref.
		/// </summary>
		public virtual System.Int16 ProgramSrec(ref string filename, System.Int16 nProtocol, System.Int32 nPlatform)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ProgramSrec", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ProgramSrec(ref filename, nProtocol, nPlatform);
		}
		
		/// <summary>
		/// The block and the expected length are both by ref; the control may replace either.
		/// </summary>
		public virtual System.Int16 SDQReadBlock(ref object dataBlock, ref System.Int16 nExpectedLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SDQReadBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SDQReadBlock(ref dataBlock, ref nExpectedLen);
		}
		
		/// <summary>
		/// Five arguments go through in order. The two timing factors are Int16 values the wrapper
		/// does not range-check.
		/// </summary>
		public virtual System.Int16 SDQWriteBlock(object dataBlock, System.Int16 nLen, System.Int16 nTypeBits, System.Int16 nPulseSetupFactor, System.Int16 nPulseHoldFactor)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SDQWriteBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SDQWriteBlock(dataBlock, nLen, nTypeBits, nPulseSetupFactor, nPulseHoldFactor);
		}
		
		/// <summary>
		/// Same as SDQWriteBlock without the type bits argument.
		/// </summary>
		public virtual System.Int16 SDQProgBlockCustom(object dataBlock, System.Int16 nLen, System.Int16 nPulseSetupFactor, System.Int16 nPulseHoldFactor)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SDQProgBlockCustom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SDQProgBlockCustom(dataBlock, nLen, nPulseSetupFactor, nPulseHoldFactor);
		}
		
		/// <summary>
		/// Extends ProgramSrec's arguments with a file format code placed before the protocol.
		/// </summary>
		public virtual System.Int16 ReadSrec(ref string filename, System.Int16 nFileFormat, System.Int16 nProtocol, System.Int32 nPlatform)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadSrec", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadSrec(ref filename, nFileFormat, nProtocol, nPlatform);
		}
		
		/// <summary>
		/// Value and mask are Int16 here but Int32 in SetOcxCharacteristic1. Callers must pick the
		/// right width for each.
		/// </summary>
		public virtual System.Int16 SetTUSBCharacteristic1(System.Int16 bytCharacteristic1, System.Int16 bytMask)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetTUSBCharacteristic1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetTUSBCharacteristic1(bytCharacteristic1, bytMask);
		}
		
		/// <summary>
		/// The Int32 value and mask are forwarded unchanged.
		/// </summary>
		public virtual System.Int16 SetOcxCharacteristic1(System.Int32 nCharacteristic1, System.Int32 nMask)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetOcxCharacteristic1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetOcxCharacteristic1(nCharacteristic1, nMask);
		}

        /// <summary>
        /// All three DQ/HDQ read variants share this signature. The break-control enum is passed
        /// through, and the block and length are filled by ref.
        /// </summary>
        public virtual System.Int16 ReadDQBlock(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, ref object dataBlock, ref System.Int16 nLen)
        {
            if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadDQBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadDQBlock(nMemAddr, breakControl, blkLen, ref dataBlock, ref nLen);
        }
		
		/// <summary>
		/// Same arguments as ReadDQBlock, forwarded to the 8-bit HDQ read.
		/// </summary>
		public virtual System.Int16 ReadHDQ8Block(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, ref object dataBlock, ref System.Int16 nLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadHDQ8Block", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadHDQ8Block(nMemAddr, breakControl, blkLen, ref dataBlock, ref nLen);
		}
		
		/// <summary>
		/// Same arguments as ReadDQBlock, forwarded to the 16-bit HDQ read.
		/// </summary>
		public virtual System.Int16 ReadHDQ16Block(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, ref object dataBlock, ref System.Int16 nLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadHDQ16Block", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ReadHDQ16Block(nMemAddr, breakControl, blkLen, ref dataBlock, ref nLen);
		}
		
		/// <summary>
		/// Write counterpart of ReadDQBlock. The block is by value, and no length comes back apart
		/// from the returned code.
		/// </summary>
		public virtual System.Int16 WriteDQBlock(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, object dataBlock)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteDQBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteDQBlock(nMemAddr, breakControl, blkLen, dataBlock);
		}
		
		/// <summary>
		/// Same shape as WriteDQBlock, forwarded to the 8-bit HDQ write.
		/// </summary>
		public virtual System.Int16 WriteHDQ8Block(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, object dataBlock)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteHDQ8Block", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteHDQ8Block(nMemAddr, breakControl, blkLen, dataBlock);
		}
		
		/// <summary>
		/// Same shape as WriteDQBlock, forwarded to the 16-bit HDQ write.
		/// </summary>
		public virtual System.Int16 WriteHDQ16Block(System.Int16 nMemAddr, BQ80XRWLib.qBR_Ctl breakControl, System.Int16 blkLen, object dataBlock)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WriteHDQ16Block", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.WriteHDQ16Block(nMemAddr, breakControl, blkLen, dataBlock);
		}
		
		/// <summary>
		/// The flag is an Int16 rather than a bool and goes through unchanged.
		/// </summary>
		public virtual System.Int16 SetSMBPortForI2C(System.Int16 bSet)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetSMBPortForI2C", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetSMBPortForI2C(bSet);
		}
		
		/// <summary>
		/// Mode, speed, bit order and chip-select attributes are all Int16 values forwarded
		/// positionally.
		/// </summary>
		public virtual System.Int16 SPI_Setup(System.Int16 mode, System.Int16 speedKHz, System.Int16 isMSB, System.Int16 cS_Attributes)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SPI_Setup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SPI_Setup(mode, speedKHz, isMSB, cS_Attributes);
		}
		
		/// <summary>
		/// The write count and block are by value, while the read count and read block are by ref
		/// for the control to fill.
		/// </summary>
		public virtual System.Int16 SPI_WriteRead(System.Int16 nNumWrBytes, object wrDataBlock, ref System.Int16 pnNumRdBytes, ref object rdDataBlock)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SPI_WriteRead", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SPI_WriteRead(nNumWrBytes, wrDataBlock, ref pnNumRdBytes, ref rdDataBlock);
		}
		
		/// <summary>
		/// Called directly or through the delegate set in the constructor, and guarded like every
		/// other member.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}
		
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is created first because it is the
        /// sink handed to the connection point for _DBq80xRWEvents. Any exception is swallowed, so
        /// a failed hookup leaves cookie null while method calls keep working.
        /// </summary>
        protected override void CreateSink()
        {
            try {
            	this.eventMulticaster = new AxBq80xRWEventMulticaster(this);
            	this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BQ80XRWLib._DBq80xRWEvents));
            } catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// If CreateSink failed, cookie is null here, and the resulting NullReferenceException is
        /// caught and discarded like any other failure.
        /// </summary>
        protected override void DetachSink()
        {
            try {
            	this.cookie.Disconnect();
            } catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// If GetOcx does not return an object of the expected interface, the cast throws and is
        /// swallowed. ocx then stays null and every public method throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
            	this.ocx = ((BQ80XRWLib._DBq80xRW)(this.GetOcx()));
            } catch (System.Exception) {
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means no automatic class interface is generated, so COM sees only
    /// the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBq80xRWEventMulticaster : BQ80XRWLib._DBq80xRWEvents
    {
        /// <summary>
        /// Back-reference to the hosting wrapper, set once in the constructor.
        /// </summary>
        private AxBq80xRW parent;
        
        public AxBq80xRWEventMulticaster(AxBq80xRW parent)
        {
            this.parent = parent;
        }
    }
}
