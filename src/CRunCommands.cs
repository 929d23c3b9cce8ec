/*
 * Sends device commands as packets and follows each device's outstanding command on a worker
 * thread started by the constructor. RunCommand builds a packet and either raises
 * SendCalviTroCommand at once or, for a list of byte arrays, hands the list to the worker to send
 * in 256-byte blocks. Callers and the worker share per-device state through volatile arrays
 * indexed by the 16-bit device ID, and five auto-reset events each wake the worker for one kind of
 * work. Incoming packets and records are passed in through ResponseFromDevice and RecordReceived
 * and handled on the worker, which raises Response, ReceivedRecordEvent and the progress-bar
 * events. When no event arrives, the worker counts idle waits and periodically resends an
 * unacknowledged block or reports a timeout; Dispose signals it to exit.
 */
using System;
using System.Threading;
using General;

using PADeviceClient;

using MelriNix.Properties;

namespace MelriNix
{
	public partial class CRunCommands
	{
		/// <summary>
		/// Block size in bytes, and also the base for the two-byte fields in block headers, where
		/// value % 256 is the low byte and value / 256 the high byte.
		/// </summary>
		private   const int                               nMaximumDataSizeInPacket = 256;
		/// <summary>
		/// Per-device timeout, compared with a counter that the worker raises by 100 on each
		/// timeout pass; RunCommand never stores less than 500.
		/// </summary>
		private volatile        int[]                     nThreadTimeout;
		/// <summary>
		/// Expected number of records or blocks for the device; it sets the progress-bar maximum
		/// and caps progress updates.
		/// </summary>
		private volatile        int[]                     nThreadTotalRecordToReceived;
		/// <summary>
		/// Set by RunCommand and cleared by the worker once it has reset that device's counters;
		/// while set, that device's responses are dropped and no timeout is counted.
		/// </summary>
		private volatile       bool[]                     bThreadCommandCashed;
		private volatile       bool[]                     bThreadCommandInProgress;
		/// <summary>
		/// Transmitter, receiver and command values saved by RunCommand and copied into every block
		/// packet that the worker sends.
		/// </summary>
		private volatile     ushort[]                     usThreadTransmitterID;
		private volatile     ushort[]                     usThreadReceiverID;
		private volatile CCalviTroPacket.CalviTroCommand[] enThreadCommandID;
		/// <summary>
		/// Items to send in blocks; each element is read as a byte array.
		/// </summary>
		private volatile    CARRAYLIST[]                  alThreadData;
		private volatile       bool[]                     bThreadSendNextLargeData;
		/// <summary>
		/// Column 0 holds the current item index and column 1 the next block within that item; -1
		/// in column 1 means the item's header goes next.
		/// </summary>
		private volatile      short[,]                    shThreadDataIndex;
		private volatile System.Threading.EventWaitHandle _dataReceivedEvent;
		private volatile System.Threading.EventWaitHandle _exitThreadEvent;
		private volatile System.Threading.EventWaitHandle _recordReceivedEvent;
		private volatile System.Threading.EventWaitHandle _commandCashedEvent;
		private volatile System.Threading.EventWaitHandle _sendLargeDataEvent;
		/// <summary>
		/// The order matters: WaitAny returns an index into this array, and the worker's switch
		/// cases 0 to 4 depend on it.
		/// </summary>
		private volatile System.Threading.WaitHandle[]    _eventArray;
	 /// <summary>
	 /// Carries one outcome to Response: a timeout flag, a received packet, or the end of a block
	 /// transfer.
	 /// </summary>
	 public class CParameters
	 {
	  public ushort                 usDeviceID;
	  public bool                   bTimeout;
	  public CCalviTroPacket      cCalviTroPacket;
	  public bool                   bSendLargeDataFinished;
	  public CParameters()
	  {
	   usDeviceID             = 0;
	   bTimeout               = false;
	   cCalviTroPacket      = null;
	   bSendLargeDataFinished = false;
	  }
	 }
	 public class CReceivedRecord
	 {
	  public CCalviTroPacket.CalviTroCommand enCommand;
	  public ushort                              usDeviceID;
	  public PADeviceClient.DeviceType           enDeviceType;
	  public string                              sCardID;
	  public string                              sDate;
	  public string                              sTime;
	  public PADeviceClient.ReaderType           enReaderType;
	  public byte[]                              byFingerPrint;
	  public byte                                byNumberOfFingerPrint;
	  public string                              sMixedModeCardID;
	  public PADeviceClient.EntryType            enEntryType;
	  public string                              sChangeValue = "";
	  public string                              sDecimalValue = "";
	  public bool                                bIsIncrement;
   /// <summary>
   /// Copies every field; the fingerprint array is shared by reference, not duplicated.
   /// </summary>
   public CReceivedRecord(CReceivedRecord record)
	  {
		enCommand              = record.enCommand;
		usDeviceID             = record.usDeviceID;
		enDeviceType           = record.enDeviceType;
		sCardID                = record.sCardID;
		sDate                  = record.sDate;
		sTime                  = record.sTime;
		enReaderType           = record.enReaderType;
		byFingerPrint          = record.byFingerPrint;
		byNumberOfFingerPrint  = record.byNumberOfFingerPrint;
		sMixedModeCardID       = record.sMixedModeCardID;
		enEntryType            = record.enEntryType;
		sChangeValue           = record.sChangeValue;
		sDecimalValue          = record.sDecimalValue;
		bIsIncrement           = record.bIsIncrement;
	  }
	  public CReceivedRecord()
	  {
		enCommand    = 0;
		usDeviceID   = 0;
		enDeviceType = 0;
		Reset();
	  }
	  public CReceivedRecord(CCalviTroPacket.CalviTroCommand command)
	  {
		enCommand    = command;
		usDeviceID   = 0;
		enDeviceType = 0;
		Reset();
	  }
	  /// <summary>
	  /// Restores defaults for everything except the command, device ID and device type.
	  /// </summary>
	  public void Reset()
	  {
		sCardID               = "";
		sDate                 = "";
		sTime                 = "";
		enReaderType          = PADeviceClient.ReaderType.MagneticCardReader;
		byFingerPrint         = null;
		byNumberOfFingerPrint = 0;
		sMixedModeCardID      = "";
		enEntryType           = PADeviceClient.EntryType.AllEntryType;
		sChangeValue          = "";
		sDecimalValue         = "";
		bIsIncrement          = false;
	  }
	 }
	 public delegate void DResponse(CParameters                          parameters);
	 protected event    DResponse Response;
	 public delegate void DSendCalviTroCommand(CCalviTroPacket       cCalviTroPacket);
	 public event       DSendCalviTroCommand SendCalviTroCommand;
	 public delegate void DInitializeProgressBar(ushort   usDeviceID, int nMaximum, int nMinimum, int nValue);
	 public event       DInitializeProgressBar InitializeProgressBar;
	 public delegate void DChangeProgressBarValue(ushort  usDeviceID, int nValue);
	 public event       DChangeProgressBarValue ChangeProgressBarValue;
	 public delegate void DReceivedRecord(CReceivedRecord record);
	 public event       DReceivedRecord ReceivedRecordEvent;
	 private            CQUEUE qRecord;
	 private            CQUEUE qResponse;
	 public CRunCommands()
	 {
	  qResponse = new CQUEUE();
	  qRecord   = new CQUEUE();

	  // Each event gets an empty private handler, so raising it works even when no outside code
	  // has subscribed.
	  Response              += new DResponse(CRunCommands_Response);
	  SendCalviTroCommand += new DSendCalviTroCommand(CRunCommands_SendCalviTroCommand);
	  InitializeProgressBar += new DInitializeProgressBar(CRunCommands_InitializeProgressBar);
	  ChangeProgressBarValue+= new DChangeProgressBarValue(CRunCommands_ChangeProgressBarValue);
	  ReceivedRecordEvent   += new DReceivedRecord(CRunCommands_ReceivedRecordEvent);

	  // With 65536 entries, any ushort device ID indexes these arrays directly.
	  nThreadTimeout               = new int[65536];
	  nThreadTotalRecordToReceived = new int[65536];
	  bThreadCommandCashed         = new bool[65536];
	  bThreadCommandInProgress     = new bool[65536];
	  usThreadTransmitterID        = new ushort[65536];
	  usThreadReceiverID           = new ushort[65536];
	  enThreadCommandID            = new CCalviTroPacket.CalviTroCommand[65536];
	  alThreadData                 = new CARRAYLIST[65536];
	  bThreadSendNextLargeData     = new bool[65536];
	  shThreadDataIndex            = new short[65536, 2];
	  for(int i=0; i<65536; ++i)
	  {
	   nThreadTimeout[i]               = 500;
	   nThreadTotalRecordToReceived[i] = 1;
	   bThreadCommandCashed[i]         = false;
	   bThreadCommandInProgress[i]     = false;
	   usThreadTransmitterID[i]        = 0;
	   usThreadReceiverID[i]           = 0;
	   enThreadCommandID[i]            = 0;
	   alThreadData[i]                 = null;
	   bThreadSendNextLargeData[i]     = false;
	   shThreadDataIndex[i,0]          = 0;
	   shThreadDataIndex[i,1]          = 0;
	  }
	  _dataReceivedEvent  = new System.Threading.AutoResetEvent(false);
	  _exitThreadEvent    = new System.Threading.AutoResetEvent(false);
	  _recordReceivedEvent= new System.Threading.AutoResetEvent(false);
	  _commandCashedEvent = new System.Threading.AutoResetEvent(false);
	  _sendLargeDataEvent = new System.Threading.AutoResetEvent(false);
	  _eventArray         = new System.Threading.WaitHandle[] {_dataReceivedEvent, _exitThreadEvent, _recordReceivedEvent, _commandCashedEvent, _sendLargeDataEvent};
	  // The thread is a foreground thread by default, so it keeps running until Dispose signals
	  // the exit event.
	  System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(TraceCommand));
	  thread.Start();
	 }
	 public virtual void Dispose()
	 {
	  _exitThreadEvent.Set();
	 }
	 private void CRunCommands_ReceivedRecordEvent(CReceivedRecord record) {}
	 private void CRunCommands_ChangeProgressBarValue(ushort usDeviceID, int nValue) {}
	 private void CRunCommands_InitializeProgressBar(ushort usDeviceID, int nMaximum, int nMinimum, int nValue) {}
	 private void CRunCommands_SendCalviTroCommand(CCalviTroPacket cCalviTroPacket) {}
	 private void CRunCommands_Response(CParameters parameters) {}
	 /// <summary>
	 /// Options containing "Cash" record the command as pending for usDeviceID; options containing
	 /// "Run" send it. Caching state is always stored under usDeviceID, even when the packet is
	 /// addressed to all devices.
	 /// </summary>
	 protected void RunCommand(bool bAutoDetectClientID, ushort usTransmitterID, bool bApplyToAllDevice, ushort usDeviceID, CCalviTroPacket.CalviTroCommand enCommandID, byte[] byData, CARRAYLIST alData, int nTimeout, int nTotalRecordToReceived, CDeviceCommands.ERunOption enRunOption, bool bOverwriteLastCommand)
	 {
	  if(bOverwriteLastCommand == true)
	  {
	   if(enRunOption == CDeviceCommands.ERunOption.CashAndRunCommand || enRunOption == CDeviceCommands.ERunOption.CashCommandOnly)
	   {
		// When a cached command replaces an older one, the old one is ended first, which resets
		// its progress bar to 0.
		if(bApplyToAllDevice == true) TerminateCommand();
		else                          TerminateCommand(usDeviceID);
	   }
	  }
	  CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
	  // 65535 is placed in the transmitter field when bAutoDetectClientID is set, and 65534 in the
	  // receiver field when bApplyToAllDevice is set.
	  if(bAutoDetectClientID == true) cCalviTroPacket.usTransmitterID = 65535;
	  else                            cCalviTroPacket.usTransmitterID = usTransmitterID;
	  if(bApplyToAllDevice   == true) cCalviTroPacket.usReceiverID    = 65534;
	  else                            cCalviTroPacket.usReceiverID    = usDeviceID;
	  cCalviTroPacket.enCommandID = enCommandID;
	  if(enRunOption == CDeviceCommands.ERunOption.CashAndRunCommand || enRunOption == CDeviceCommands.ERunOption.CashCommandOnly)
	  {
	   // Example: a timeout of 300 is stored as 500, and 2000 is kept as 2000.
	   nThreadTimeout[usDeviceID] = (nTimeout > 500? nTimeout : 500);
	   if(alData == null) nThreadTotalRecordToReceived[usDeviceID] = nTotalRecordToReceived;
	   else               nThreadTotalRecordToReceived[usDeviceID] = CalculateTotalRecordToSend(alData);
	   // Both flags are set before the event, so the worker's case 3 sees the cached flag and
	   // clears it after resetting counters.
	   bThreadCommandInProgress[usDeviceID] = true;
	   bThreadCommandCashed[usDeviceID]     = true;
	   _commandCashedEvent.Set();
	  }
	  if(enRunOption == CDeviceCommands.ERunOption.CashAndRunCommand || enRunOption == CDeviceCommands.ERunOption.RunCommandOnly)
	  {
	   if(alData == null)
	   {
		cCalviTroPacket.byData = byData;
		SendCalviTroCommand(cCalviTroPacket);
	   }
	   else
	   {
		// The worker sends later packets using these saved values. Index -1 makes the first packet
		// sent the header of item 0.
		usThreadTransmitterID[usDeviceID]    = cCalviTroPacket.usTransmitterID;
		usThreadReceiverID[usDeviceID]       = cCalviTroPacket.usReceiverID;
		enThreadCommandID[usDeviceID]        = cCalviTroPacket.enCommandID;
		alThreadData[usDeviceID]             = alData;
		bThreadSendNextLargeData[usDeviceID] = true;
		shThreadDataIndex[usDeviceID,0]      = 0;
		shThreadDataIndex[usDeviceID,1]      = -1;
		_sendLargeDataEvent.Set();
	   }
	  }
	 }
	 /// <summary>
	 /// Counts 256-byte blocks per item, rounding up. Example: items of 600 and 256 bytes give 2+1
	 /// and 1, so 4. Header packets are not counted here, while the worker counts them toward
	 /// progress, so its updates stop at this total. An empty list gives 0.
	 /// </summary>
	 private int CalculateTotalRecordToSend(CARRAYLIST alData)
	 {
	  int nTotalRecordToSendLargeData = 0;
	  for(int i=0; i<alData.Count; ++i)
	  {
	   byte[] byData  = (byte[])alData[i];
	   nTotalRecordToSendLargeData += byData.Length/nMaximumDataSizeInPacket;
	   if((byData.Length % nMaximumDataSizeInPacket) != 0) ++nTotalRecordToSendLargeData;
	  }
	  return nTotalRecordToSendLargeData;
	 }
	 /// <summary>
	 /// Asks the worker to send the device's next block; it is needed after each block because the
	 /// worker clears the request once it has sent one.
	 /// </summary>
	 public virtual void SendNextLargeData(ushort usDeviceID)
	 {
	  bThreadSendNextLargeData[usDeviceID] = true;
	  _sendLargeDataEvent.Set();
	 }
	 /// <summary>
	 /// Moves on to the next item, starting with its header, and leaves the rest of the current
	 /// item unsent.
	 /// </summary>
	 public virtual void SkipCurrentLargeData(ushort usDeviceID)
	 {
	  ++shThreadDataIndex[usDeviceID,0];
	  shThreadDataIndex[usDeviceID,1]      = -1;
	  bThreadSendNextLargeData[usDeviceID] = true;
	  _sendLargeDataEvent.Set();
	 }
	 public virtual short GetCurrentLargeDataIndex(ushort usDeviceID)
	 {
	  return shThreadDataIndex[usDeviceID,0];
	 }
	 /// <summary>
	 /// Sends a response packet at once; unlike RunCommand, it sets the response field and keeps no
	 /// per-device state.
	 /// </summary>
	 public virtual void SendCommandResponse(bool bAutoDetectClientID, ushort usTransmitterID, bool bApplyToAllDevice, ushort usDeviceID, CCalviTroPacket.CalviTroCommand enCommandID, CCalviTroPacket.CalviTroResponse enResponseID, byte[] byData)
	 {
	  CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
	  if(bAutoDetectClientID == true) cCalviTroPacket.usTransmitterID = 65535;
	  else                            cCalviTroPacket.usTransmitterID = usTransmitterID;
	  if(bApplyToAllDevice   == true) cCalviTroPacket.usReceiverID    = 65534;
	  else                            cCalviTroPacket.usReceiverID    = usDeviceID;
	  cCalviTroPacket.enCommandID  = enCommandID;
	  cCalviTroPacket.enResponseID = enResponseID;
	  cCalviTroPacket.byData       = byData;
	  SendCalviTroCommand(cCalviTroPacket);
	 }
	 /// <summary>
	 /// Only IDs 1024 and up are scanned, the same range that every worker loop uses.
	 /// </summary>
	 protected void TerminateCommand()
	 {
	  for(int i=1024; i<65536; ++i)
	  {
	   if(bThreadCommandInProgress[i] == true)
	   {
		bThreadCommandInProgress[i] = false;
		ChangeProgressBarValue((ushort)i, 0);
	   }
	  }
	 }
	 protected void TerminateCommand(ushort usDeviceID)
	 {
	  bThreadCommandInProgress[usDeviceID] = false;
	  ChangeProgressBarValue(usDeviceID, 0);
	 }
	 /// <summary>
	 /// The copy is queued, so the caller may reuse its own instance after this returns.
	 /// </summary>
	 protected void RecordReceived(CReceivedRecord cReceivedRecord)
	 {
	  CReceivedRecord record = new CReceivedRecord(cReceivedRecord);
	  qRecord.Data = record;
	  _recordReceivedEvent.Set();
	 }
	 protected void UpdateTotalRecordToReceived(ushort usDeviceID, int nTotalRecordToReceived)
	 {
	  nThreadTotalRecordToReceived[usDeviceID] = nTotalRecordToReceived;
	  InitializeProgressBar(usDeviceID, nTotalRecordToReceived, 0, 0);
	 }
	 /// <summary>
	 /// Stored through qResponse's Data setter and read later on the worker thread; the caller's
	 /// thread does no processing.
	 /// </summary>
	 public virtual void ResponseFromDevice(CCalviTroPacket cCalviTroPacket)
	 {
	  qResponse.Data = cCalviTroPacket;
	  _dataReceivedEvent.Set();
	 }
	 /// <summary>
	 /// Worker loop. It waits up to 1 ms for any event, handles it, and treats a wait with no event
	 /// as an idle tick.
	 /// </summary>
	 private void TraceCommand()
	 {
	  bool exitThread          = false;
	  int  nTimeoutRepeatCount = 0;
	  // Column 0 is elapsed time in the units of nThreadTimeout. Column 1 is 0, or the index of
	  // the block's item plus one while a block awaits the device.
	  int[,] nTimeoutCounter             = new int[65536, 2];
	  int[]  nTotalSendLargeDataReceived = new int[65536];
	  for(int i=0; i<65536; ++i)
	  {
	   nTimeoutCounter[i,0] = 0;
	   nTimeoutCounter[i,1] = 0;
	   nTotalSendLargeDataReceived[i]   = 0;
	  }
	  do
	  {
	   // Runs after more than 100 idle ticks. Each pass adds 100 to the counter of every active,
	   // non-cached device.
	   if(nTimeoutRepeatCount > 100)
	   {
		nTimeoutRepeatCount = 0;
		for(int i=1024; i<65536; ++i)
		{
		 if(bThreadCommandCashed[i] == false && bThreadCommandInProgress[i] == true)
		 {
		  // For single-record commands the bar shows elapsed time over timeout/100. With timeout
		  // 500 the maximum is 5, and the bar shows 0 through 5 on passes 1 to 6.
		  if(nThreadTotalRecordToReceived[i] <= 1)
		  {
		   ChangeProgressBarValue((ushort)i, (nTimeoutCounter[i,0]/100));
		  }
		  nTimeoutCounter[i,0] += 100;
		  if(nTimeoutCounter[i,1] != 0)
		  {
		   // With a block outstanding, once 70% of the timeout has passed, the item index is set
		   // back to the outstanding block's item and the sub-index is reset to -1 so that item
		   // is sent again from its header.
		   if(nTimeoutCounter[i,0] > (0.7*nThreadTimeout[i]))
		   {
			shThreadDataIndex[i,0]           = (short)(nTimeoutCounter[i,1] - 1);
			nTimeoutCounter[i,1]             = 0;
			shThreadDataIndex[i,1]           = -1;
			bThreadSendNextLargeData[i]      = true;
			_sendLargeDataEvent.Set();
		   }
		  }
		  else if(nTimeoutCounter[i,0] > nThreadTimeout[i])
		  {
		   bThreadCommandInProgress[i] = false;
		   ChangeProgressBarValue((ushort)i, 0);
		   CParameters parameters = new CParameters();
		   parameters.usDeviceID  = (ushort)i;
		   parameters.bTimeout    = true;
		   Response(parameters);
		  }
		 }
		}
	   }
	   // The 1 ms timeout makes WaitAny return WaitTimeout, which reaches the default case and
	   // counts one idle tick.
	   switch(System.Threading.WaitHandle.WaitAny(_eventArray,1,true))
	   {
		case 0:
		 // WaitAny reports the lowest signalled index, so a fast answer could be taken here before
		 // case 3 had cleared its device's cached flag, and be dropped; a pending case 3 runs first.
		 if(_commandCashedEvent.WaitOne(0)) { _dataReceivedEvent.Set(); goto case 3; }
		 {
		 // Takes packets until Count reaches zero. A packet is passed on only if the device
		 // matching its transmitter ID has an uncached command in progress; other packets are
		 // discarded.
		 CCalviTroPacket cCalviTroPacket = null;
		 while(qResponse.Count > 0)
		 {
		  cCalviTroPacket = (CCalviTroPacket)qResponse.Data;
		  if(bThreadCommandCashed[cCalviTroPacket.usTransmitterID] == false && bThreadCommandInProgress[cCalviTroPacket.usTransmitterID] == true)
		  {
		   CParameters parameters         = new CParameters();
		   parameters.usDeviceID        = cCalviTroPacket.usTransmitterID;
		   parameters.cCalviTroPacket = cCalviTroPacket;
		   Response(parameters);
		  }
		 }
		 }
		 break;
		case 1:
		 exitThread = true;
		 break;
		// Every queued record is passed to ReceivedRecordEvent whatever the device's state. Only
		// an active device's timeout counter is restarted.
		case 2:
		 ushort       usReceiverID   = 0;
		 CReceivedRecord record      = null;
		 while(qRecord.Count > 0)
		 {
		  record      = (CReceivedRecord)qRecord.Data;
		  usReceiverID = record.usDeviceID;
		  if(bThreadCommandCashed[usReceiverID] == false && bThreadCommandInProgress[usReceiverID] == true)
		  {
		   nTimeoutCounter[usReceiverID,0] = 0;
		  }
		  // The same counter is also raised for sent blocks in case 4, so it measures progress in
		  // both directions.
		  nTotalSendLargeDataReceived[usReceiverID] += 1;
		  if(nTotalSendLargeDataReceived[usReceiverID] <= nThreadTotalRecordToReceived[usReceiverID])
		  {
		   ChangeProgressBarValue(usReceiverID, nTotalSendLargeDataReceived[usReceiverID]);
		  }
		  ReceivedRecordEvent(record);
		 }
		 break;
		// Starts timing and progress for every device that RunCommand cached. Example: 4 expected
		// records give a bar maximum of 4; a single record with timeout 500 gives a maximum of 5.
		case 3:
		 for(int i=1024; i<65536; ++i)
		 {
		  if(bThreadCommandCashed[i] == true)
		  {
		   if(nThreadTotalRecordToReceived[i] > 1)
		   {
			InitializeProgressBar((ushort)i, nThreadTotalRecordToReceived[i], 0, 0);
		   }
		   else
		   {
			InitializeProgressBar((ushort)i, nThreadTimeout[i]/100, 0, 0);
		   }
		   nTimeoutCounter[i,0]            = 0;
		   nTimeoutCounter[i,1]            = 0;
		   nTotalSendLargeDataReceived[i] = 0;
		   bThreadCommandCashed[i]         = false;
		  }
		 }
		 break;
		// Sends at most one packet per requesting device, then waits for a new request or a
		// timeout resend.
		case 4:
		 for(int i=1024; i<65536; ++i)
		 {
		  if(bThreadCommandCashed[i] == false && bThreadCommandInProgress[i] == true && bThreadSendNextLargeData[i] == true)
		  {
		   byte[] byData = null;
		   // The item index is taken before it can advance, so the resend marker points at the
		   // item this packet belongs to.
		   short shSentItem = shThreadDataIndex[i,0];
		   if(shThreadDataIndex[i,0] < alThreadData[i].Count)
		   {
		    // A header is 9 bytes. Example: a 600-byte item needs 1+2+1 = 4 packets, so byte 3 = 4
		    // and byte 4 = 0; its length gives byte 7 = 88 and byte 8 = 2.
		    if(shThreadDataIndex[i,1] == -1) // Command Header
		    {
		     shThreadDataIndex[i,1] = 0;
		     byte[] byLargeData     = (byte[])alThreadData[i][shThreadDataIndex[i,0]];
		     int nTotalRecordToSend    = 1;
		     nTotalRecordToSend       += byLargeData.Length/nMaximumDataSizeInPacket;
		     if((byLargeData.Length % nMaximumDataSizeInPacket) != 0) ++nTotalRecordToSend;
		     byData    = new byte[9];
		     byData[0] = 1;
		     byData[1] = 0;
		     byData[2] = 0;
		     byData[3] = (byte)(nTotalRecordToSend % nMaximumDataSizeInPacket);
		     byData[4] = (byte)(nTotalRecordToSend / nMaximumDataSizeInPacket);
		     byData[5] = 0;
		     byData[6] = 0;
		     byData[7] = (byte)(byLargeData.Length % nMaximumDataSizeInPacket);
		     byData[8] = (byte)(byLargeData.Length / nMaximumDataSizeInPacket);
		    }
		    else
		    {
		     // Example with 600 bytes: block 0 sends bytes 0-255 and block 1 sends 256-511,
		     // numbered 1 and 2 in bytes 5-6. Block 2 sends the last 88 bytes as number 3. The
		     // next start, 768, is past the end, so the item index advances and the next item
		     // begins with its header.
		     byte[] byLargeData = (byte[])alThreadData[i][shThreadDataIndex[i,0]];
		     int nTotalRecordToSend = 1;
		     nTotalRecordToSend  += byLargeData.Length/nMaximumDataSizeInPacket;
		     if((byLargeData.Length % nMaximumDataSizeInPacket) != 0) ++nTotalRecordToSend;
		     int nStart = shThreadDataIndex[i,1] * nMaximumDataSizeInPacket;
		     int nEnd   = nStart + nMaximumDataSizeInPacket;
		     if(nEnd > byLargeData.Length) nEnd = byLargeData.Length;
		     int nLength = nEnd - nStart;
		     ++shThreadDataIndex[i,1];
		     byData    = new byte[9+nLength];
		     byData[0] = 1;
		     byData[1] = 0;
		     byData[2] = 0;
		     byData[3] = (byte)(nTotalRecordToSend % nMaximumDataSizeInPacket);
		     byData[4] = (byte)(nTotalRecordToSend / nMaximumDataSizeInPacket);
		     byData[5] = (byte)(shThreadDataIndex[i,1] % nMaximumDataSizeInPacket);
		     byData[6] = (byte)(shThreadDataIndex[i,1] / nMaximumDataSizeInPacket);
		     byData[7] = (byte)(nLength % nMaximumDataSizeInPacket);
		     byData[8] = (byte)(nLength / nMaximumDataSizeInPacket);
		     Array.Copy(byLargeData, nStart, byData, 9, nLength);
		     nStart = shThreadDataIndex[i,1] * nMaximumDataSizeInPacket;
		     if(nStart >= byLargeData.Length)
		     {
		      ++shThreadDataIndex[i,0];
		      shThreadDataIndex[i,1] = -1;
		     }
		    }
		   }
		   // byData stays null only when the item index is past the end of the list; Response then
		   // reports the transfer as finished.
		   if(byData != null)
		   {
		    if(bThreadCommandCashed[i] == false && bThreadCommandInProgress[i] == true)
		    {
		     nTimeoutCounter[i,0] = 0;
		     // Setting the second counter flags that a block is waiting for the device and holds
		     // its item index plus one; the timeout check then resends at 70% of the timeout
		     // instead of failing the command.
		     nTimeoutCounter[i,1] = shSentItem + 1;
		    }
		    // Header packets are counted too, so the count can exceed the expected total; the
		    // check keeps the bar from going past its maximum.
		    nTotalSendLargeDataReceived[i] += 1;
		    if(nTotalSendLargeDataReceived[i] <= nThreadTotalRecordToReceived[i])
		    {
		     ChangeProgressBarValue((ushort)i, nTotalSendLargeDataReceived[i]);
		    }
		    CCalviTroPacket cCalviTroPacket = new CCalviTroPacket();
		    cCalviTroPacket.usTransmitterID = usThreadTransmitterID[i];
		    cCalviTroPacket.usReceiverID    = usThreadReceiverID[i];
		    cCalviTroPacket.enCommandID     = enThreadCommandID[i];
		    cCalviTroPacket.byData          = byData;
		    SendCalviTroCommand(cCalviTroPacket);
		   }
		   else
		   {
		    CParameters parameters    = new CParameters();
		    parameters.usDeviceID     = (ushort)i;
				parameters.bSendLargeDataFinished = true;
		    Response(parameters);
		   }
		   // Cleared after both sending and finishing, so each further packet needs
		   // SendNextLargeData, SkipCurrentLargeData or a timeout resend.
		   bThreadSendNextLargeData[i] = false;
		  }
		 }
		 break;
		// WaitAny timed out with no event signalled.
		default:
		 ++nTimeoutRepeatCount;
		 break;
	   }
	  } while(exitThread == false);
	 }
	}
}
