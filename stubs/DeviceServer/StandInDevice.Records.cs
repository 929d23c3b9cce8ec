// Stand-in device of the stand-in device server: the records it keeps (card data, fingerprints,
// exempted cards) and the commands that move them. The card-id length and the mixed-mode setting
// are settings, kept by StandInDevice.cs; the synchronisation status is answered here, from the
// card records not yet fetched.
//
// Wire forms, as the console's decoder (src/CDeviceCommands.Responses.cs) reads them:
// - counts are 4 bytes, high byte first, in a Data reply;
// - a streamed fetch answers the command with Data (the count) and the first Ack packet; each
//   Data (or ErrorOccurred) reply of the console pulls the next Ack; an Ack whose byte 0 is 0
//   ends the stream. Every Ack starts with 1 and the device type (2 bytes, low byte first);
// - card records and exempted cards are packed decimal (two digits a byte);
// - fingerprints and the id list come in chunks: bytes 3-4 the chunk count, 5-6 the chunk index,
//   7-8 the chunk length, then the bytes; chunk 0 holds only the total size (2 bytes);
// - large data the console sends (fingerprints, exempted cards) comes the same way: a 9-byte
//   header, then blocks of at most 256 bytes; each packet is answered with Data, which makes
//   the console send the next one.
using System;
using System.Collections.Generic;

using PADeviceClient;

using Cmd = PADeviceClient.CCalviTroPacket.CalviTroCommand;
using Resp = PADeviceClient.CCalviTroPacket.CalviTroResponse;

namespace DeviceServer
{
    public partial class StandInDevice
    {
        /// <summary>One card record of the device: when a card was shown, and how.</summary>
        private class CardRecord
        {
            public string sCardID;          // ten digits
            public DateTime dtWhen;
            public byte byCardType;         // 1 marked, 2 unmarked, 4 shifted
            public EntryType enEntryType;
            public ReaderType enReaderType;
            public bool bSynchronised;
        }

        private readonly object recordLock = new object();
        private List<CardRecord> lCards;
        private readonly SortedDictionary<ulong, byte[]> dFingerPrints = new SortedDictionary<ulong, byte[]>();
        private readonly List<string> lExemptCards = new List<string>();

        // The stream of Ack packets still to send, and the command it answers.
        private readonly Queue<byte[]> qStream = new Queue<byte[]>();
        private Cmd enStreamCommand;
        private List<CardRecord> lStreamedCards;

        // Large data being received: the item's announced length and the bytes so far.
        private int nIncomingLength = -1;
        private List<byte> lIncoming = new List<byte>();

        /// <summary>The device's own card records, made once from its clock (with its offset).</summary>
        private List<CardRecord> Cards()
        {
            if (lCards == null)
            {
                lCards = new List<CardRecord>();
                DateTime dtNow = DateTime.Now + tsClockOffset;
                dtNow = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, dtNow.Second);
                byte[] types = { 1, 2, 4 };
                for (int i = 0; i < 6; i++)
                {
                    CardRecord r = new CardRecord();
                    r.sCardID = ((ulong)usDeviceID * 100000UL + 1000UL + (ulong)i).ToString().PadLeft(10, '0');
                    // Two records today, the rest one day apart before it.
                    r.dtWhen = i < 2 ? dtNow.AddMinutes(-(i + 1) * 7) : dtNow.AddDays(-(i - 1)).AddHours(-i);
                    r.byCardType = types[i % 3];
                    r.enEntryType = (i % 2 == 0) ? EntryType.Entry : EntryType.Exit;
                    r.enReaderType = (ReaderType)(i % 4);
                    lCards.Add(r);
                }
            }
            return lCards;
        }

        /// <summary>Answers a record command into replies; false when request is not one.</summary>
        private bool HandleRecordCommand(CCalviTroPacket request, List<CCalviTroPacket> replies)
        {
            lock (recordLock)
            {
                byte[] d = request.byData ?? new byte[0];
                Cmd c = request.enCommandID;

                // The console's reply to a streamed packet pulls the next one.
                if (request.enResponseID == Resp.Data || request.enResponseID == Resp.ErrorOccurred)
                {
                    if (c != enStreamCommand || qStream.Count == 0)
                        return IsRecordCommand(c);
                    byte[] next = qStream.Dequeue();
                    if (next.Length == 1 && next[0] == 0 && lStreamedCards != null)
                    {
                        foreach (CardRecord r in lStreamedCards) r.bSynchronised = true;
                        lStreamedCards = null;
                    }
                    replies.Add(Packet(c, Resp.Ack, next));
                    return true;
                }
                if (request.enResponseID != Resp.None)
                    return false;

                if (c == Cmd.PA_GET_TOTAL_CARD_DATA)
                {
                    replies.Add(Packet(c, Resp.Data, Count(Filter(d).Count)));
                }
                // Card records go only in the layouts the console reads (the CalviTro types); a
                // device of another type does not know the command.
                else if (c == Cmd.PA_GET_CARD_DATA && enDeviceType >= DeviceType.CalviTro_CalviTro_RS485_RS232_CF_Version_2001)
                {
                    List<CardRecord> found = Filter(d);
                    List<byte[]> acks = new List<byte[]>();
                    foreach (CardRecord r in found)
                        acks.Add(CardAck(r));
                    StartStream(c, found.Count, acks, replies);
                    lStreamedCards = found;
                }
                else if (c == Cmd.PA_ABORT_CARD || c == Cmd.PA_ABORT_FINGER_PRINT)
                {
                    qStream.Clear();
                    lStreamedCards = null;
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else if (c == Cmd.PA_GET_CARD_SYNC_STATUS)
                {
                    replies.Add(Packet(c, Resp.Data, Count(Cards().FindAll(r => !r.bSynchronised).Count)));
                }
                else if (c == Cmd.PA_GET_TOTAL_FINGER_PRINT_DATA)
                {
                    int nFingers = 0;
                    foreach (byte[] fp in dFingerPrints.Values)
                        nFingers += fp.Length < 56 ? 0 : (fp.Length - 56) / 803;
                    replies.Add(Packet(c, Resp.Data, Count(nFingers)));
                }
                else if (c == Cmd.PA_GET_TOTAL_FINGER_PRINT_ID)
                {
                    replies.Add(Packet(c, Resp.Data, Count(dFingerPrints.Count)));
                }
                else if (c == Cmd.PA_GET_FINGER_PRINT_DATA)
                {
                    List<byte[]> acks = new List<byte[]>();
                    int n = 0;
                    ulong ulID;
                    bool bOne = DigitsID(d, out ulID);
                    foreach (KeyValuePair<ulong, byte[]> kv in dFingerPrints)
                    {
                        if (bOne && kv.Key != ulID) continue;
                        acks.AddRange(Chunks(kv.Value));
                        n++;
                    }
                    StartStream(c, n, acks, replies);
                }
                else if (c == Cmd.CMD_DEVICE_FINGERPRINT_ID_LIST)
                {
                    List<byte> ids = new List<byte>();
                    foreach (ulong id in dFingerPrints.Keys)
                        ids.AddRange(BitConverter.GetBytes((uint)id));
                    StartStream(c, dFingerPrints.Count, dFingerPrints.Count == 0 ? new List<byte[]>() : Chunks(ids.ToArray()), replies);
                }
                else if (c == Cmd.CMD_DEVICE_FINGERPRINT_ID_IS_EXIST)
                {
                    ulong ulID;
                    bool bKnown = DigitsID(d, out ulID) && dFingerPrints.ContainsKey(ulID);
                    // Bit 0 clear means registered.
                    replies.Add(Packet(c, Resp.Data, new byte[] { (byte)(bKnown ? 0 : 1) }));
                }
                else if (c == Cmd.PA_REMOVE_FINGER_PRINT_ID)
                {
                    ulong ulID;
                    if (d.Length == 0) dFingerPrints.Clear();
                    else if (DigitsID(d, out ulID)) dFingerPrints.Remove(ulID);
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else if (c == Cmd.CMD_DEVICE_FINGERPRINT_DATA || c == Cmd.CMD_DEVICE_SET_MIXED_MODE_CARD_IDS)
                {
                    byte[] item = TakeLargeData(d);
                    if (item != null)
                    {
                        if (c == Cmd.CMD_DEVICE_FINGERPRINT_DATA)
                        {
                            if (item.Length >= 4) dFingerPrints[BitConverter.ToUInt32(item, 0)] = item;
                        }
                        else
                            AddExemptCard(DigitString(item));
                    }
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else if (c == Cmd.CMD_DEVICE_GET_MIXED_MODE_CARD_IDS)
                {
                    List<byte[]> acks = new List<byte[]>();
                    foreach (string s in lExemptCards)
                    {
                        byte[] a = Header(8);
                        Array.Copy(Bcd(s), 0, a, 3, 5);
                        acks.Add(a);
                    }
                    StartStream(c, lExemptCards.Count, acks, replies);
                }
                else if (c == Cmd.CMD_DEVICE_ADD_MIXED_MODE_CARD_IDS)
                {
                    AddExemptCard(DigitString(d));
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else if (c == Cmd.CMD_DEVICE_REMOVE_MIXED_MODE_CARD_IDS)
                {
                    lExemptCards.Remove(DigitString(d));
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else if (c == Cmd.CMD_DEVICE_REMOVE_ALL_MIXED_MODE_IDS)
                {
                    lExemptCards.Clear();
                    replies.Add(Packet(c, Resp.Data, new byte[] { 0 }));
                }
                else
                    return false;
                return true;
            }
        }

        private static bool IsRecordCommand(Cmd c)
        {
            return c == Cmd.PA_GET_CARD_DATA || c == Cmd.PA_GET_FINGER_PRINT_DATA
                || c == Cmd.CMD_DEVICE_FINGERPRINT_ID_LIST || c == Cmd.CMD_DEVICE_GET_MIXED_MODE_CARD_IDS;
        }

        private static CCalviTroPacket Packet(Cmd c, Resp r, byte[] d)
        {
            CCalviTroPacket p = new CCalviTroPacket();
            p.enCommandID = c;
            p.enResponseID = r;
            p.byData = d;
            return p;
        }

        private static byte[] Count(int n)
        {
            return new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n };
        }

        /// <summary>An Ack packet of len bytes: 1, then the device type, low byte first.</summary>
        private byte[] Header(int len)
        {
            byte[] a = new byte[len];
            a[0] = 1;
            a[1] = (byte)((ushort)enDeviceType & 0xFF);
            a[2] = (byte)((ushort)enDeviceType >> 8);
            return a;
        }

        /// <summary>Answers with the count and the first packet; the rest wait in the queue.</summary>
        private void StartStream(Cmd c, int nCount, List<byte[]> acks, List<CCalviTroPacket> replies)
        {
            qStream.Clear();
            lStreamedCards = null;
            enStreamCommand = c;
            foreach (byte[] a in acks) qStream.Enqueue(a);
            qStream.Enqueue(new byte[] { 0 });
            replies.Add(Packet(c, Resp.Data, Count(nCount)));
            replies.Add(Packet(c, Resp.Ack, qStream.Dequeue()));
        }

        private static byte ToBcd(int n)
        {
            return (byte)(((n / 10) % 10) * 16 + n % 10);
        }

        /// <summary>Ten digits packed two a byte.</summary>
        private static byte[] Bcd(string sTenDigits)
        {
            string s = sTenDigits.PadLeft(10, '0');
            byte[] b = new byte[5];
            for (int i = 0; i < 5; i++)
                b[i] = (byte)((s[2 * i] - '0') * 16 + (s[2 * i + 1] - '0'));
            return b;
        }

        /// <summary>One card record as the console reads it for this device's type (the 900 skips the entry type).</summary>
        private byte[] CardAck(CardRecord r)
        {
            bool bChangeValue = enDeviceType == DeviceType.CalviTro_SmartCardTrafficControl_RS485_Version_800;
            byte[] a = Header(bChangeValue ? 21 : 16);
            Array.Copy(Bcd(r.sCardID), 0, a, 3, 5);
            a[8] = ToBcd(r.dtWhen.Year % 100); a[9] = ToBcd(r.dtWhen.Month); a[10] = ToBcd(r.dtWhen.Day);
            a[11] = ToBcd(r.dtWhen.Hour); a[12] = ToBcd(r.dtWhen.Minute); a[13] = ToBcd(r.dtWhen.Second);
            if (bChangeValue)
            {
                // Change value 12 * 10000 + 34 with decimal 5, an increment.
                a[14] = 0; a[15] = 12; a[16] = 0; a[17] = 34; a[18] = 5; a[19] = 1;
                a[20] = (byte)r.enReaderType;
            }
            else
            {
                a[14] = (byte)r.enEntryType;
                a[15] = (byte)r.enReaderType;
            }
            return a;
        }

        /// <summary>
        /// The records the 14-byte filter picks: byte 0 the modes (date: 1 any, 2 one day,
        /// 4 a range; time: 16 any, 32 one time, 64 a range), byte 1 the card types, then the from
        /// and to dates and the from and to times, each packed decimal.
        /// </summary>
        private List<CardRecord> Filter(byte[] d)
        {
            List<CardRecord> found = new List<CardRecord>();
            if (d.Length < 14)
            {
                found.AddRange(Cards());
                return found;
            }
            Func<byte, int> un = b => (b >> 4) * 10 + (b & 15);
            int nDateFrom = un(d[2]) * 10000 + un(d[3]) * 100 + un(d[4]);
            int nDateTo = un(d[5]) * 10000 + un(d[6]) * 100 + un(d[7]);
            int nTimeFrom = un(d[8]) * 10000 + un(d[9]) * 100 + un(d[10]);
            int nTimeTo = un(d[11]) * 10000 + un(d[12]) * 100 + un(d[13]);
            foreach (CardRecord r in Cards())
            {
                int nDate = (r.dtWhen.Year % 100) * 10000 + r.dtWhen.Month * 100 + r.dtWhen.Day;
                int nTime = r.dtWhen.Hour * 10000 + r.dtWhen.Minute * 100 + r.dtWhen.Second;
                if ((d[0] & 1) == 0 && (nDate < nDateFrom || nDate > nDateTo)) continue;
                if ((d[0] & 16) == 0 && (nTime < nTimeFrom || nTime > nTimeTo)) continue;
                if ((d[1] & r.byCardType) == 0) continue;
                found.Add(r);
            }
            return found;
        }

        /// <summary>The chunks of one item: chunk 0 holds its size, then blocks of 256 bytes.</summary>
        private List<byte[]> Chunks(byte[] item)
        {
            List<byte[]> chunks = new List<byte[]>();
            int nBlocks = (item.Length + 255) / 256;
            int nTotal = nBlocks + 1;
            for (int k = 0; k <= nBlocks; k++)
            {
                int nStart = (k - 1) * 256;
                int nLength = k == 0 ? 2 : Math.Min(256, item.Length - nStart);
                byte[] a = Header(9 + nLength);
                a[3] = (byte)nTotal; a[4] = (byte)(nTotal >> 8);
                a[5] = (byte)k; a[6] = (byte)(k >> 8);
                a[7] = (byte)nLength; a[8] = (byte)(nLength >> 8);
                if (k == 0) { a[9] = (byte)item.Length; a[10] = (byte)(item.Length >> 8); }
                else Array.Copy(item, nStart, a, 9, nLength);
                chunks.Add(a);
            }
            return chunks;
        }

        /// <summary>
        /// Takes one packet of large data: a 9-byte header starts an item of the length in bytes
        /// 7-8, each block adds its bytes. Gives the item once all of it has come, else null.
        /// </summary>
        private byte[] TakeLargeData(byte[] d)
        {
            if (d.Length < 9) return null;
            int nIndex = d[5] + d[6] * 256;
            int nLength = d[7] + d[8] * 256;
            if (nIndex == 0)
            {
                nIncomingLength = nLength;
                lIncoming = new List<byte>();
                return null;
            }
            if (nIncomingLength < 0) return null;
            // A block sent again after a resend of the header starts the item over.
            if (nIndex == 1) lIncoming.Clear();
            for (int i = 9; i < d.Length && i < 9 + nLength; i++) lIncoming.Add(d[i]);
            if (lIncoming.Count < nIncomingLength) return null;
            nIncomingLength = -1;
            return lIncoming.ToArray();
        }

        /// <summary>A card id sent as a length byte and one byte a digit ({3, 0, 4, 2} is 42).</summary>
        private static bool DigitsID(byte[] d, out ulong ulID)
        {
            ulID = 0;
            if (d.Length < 2 || d[0] != d.Length - 1) return false;
            for (int i = 1; i < d.Length; i++) ulID = ulID * 10 + d[i];
            return true;
        }

        /// <summary>Digits sent one a byte, as the ten-digit card id.</summary>
        private static string DigitString(byte[] d)
        {
            char[] s = new char[d.Length];
            for (int i = 0; i < d.Length; i++) s[i] = (char)('0' + d[i] % 10);
            return new string(s).PadLeft(10, '0');
        }

        private void AddExemptCard(string s)
        {
            if (!lExemptCards.Contains(s)) lExemptCards.Add(s);
        }
    }
}
