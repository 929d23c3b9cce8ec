/*
 * Holds a user name, a password, a last-modified date and time, and a set of six-byte card keys,
 * each stored as text, and turns any key's text into bytes on request. Each key has a public
 * string field that callers write and a matching read-only byte[] property that parses that field
 * again on every read, so the bytes follow the field's current text. Parsing reads the first
 * twelve characters as six pairs of hexadecimal digits, high digit first. Any exception while
 * parsing, for example from a short, empty, null or non-hex string, makes the property return six
 * 0xFF bytes instead of throwing.
 */
using System;

namespace MelriNix
{
    /// <summary>
    /// Plain data holder: every field is public and mutable and nothing validates what is written
    /// into them, so a badly formed key only shows up, as six 0xFF bytes, when its byte[] property
    /// is read.
    /// </summary>
    public class CSmartCard
    {
        /// <summary>
        /// Set to false by the constructor; the key properties below parse their strings without
        /// consulting it.
        /// </summary>
        public bool bKeysAreValid;
        public string sUserName;
        public string sPassword;		    
        /// <summary>
        /// Date and time are kept as free-form strings; no format is checked or parsed anywhere in
        /// this class.
        /// </summary>
        public string sLastModifyDate;
        public string sLastModifyTime;
        /// <summary>
        /// Key text fields hold twelve hex digits, such as "A0A1A2A3A4A5"; each is read by the
        /// property of the same name without the leading s, and upper- and lower-case letters parse
        /// alike.
        /// </summary>
        public string sKeyBDirectoryInformation;

        public string sKeyACardHolderInformation;
        public string sKeyBCardHolderInformation;
        public string sKeyACardPublisherInformation;
        public string sKeyBCardPublisherInformation;
        public string sKeyAReservedSectors;
        public string sKeyBReservedSectors;
        public string sKeyAFreeSectors;
        public string sKeyBFreeSectors;
        public string sKeyAElectronicPurse;
        public string sKeyBElectronicPurse;
        public string sKeyAFingerTouch;
        public string sKeyBFingerTouch;
        public string sKeyACarParking;
        public string sKeyBCarParking;
        public string sKeyAAccessControlAndSecurity;
        public string sKeyBAccessControlAndSecurity;
        public string sKeyARestaurant;
        public string sKeyBRestaurant;
        public string sKeyAFuelAndGasoline;
        public string sKeyBFuelAndGasoline;

        /// <summary>
        /// These two flags are only initialised here and play no part in key parsing.
        /// </summary>
        public bool bReadPublicCardHolderInformation;
        public bool bReadPublicCardPublisherInformation;		

		/// <summary>
		/// Every key string starts empty rather than null, so until a string is assigned its
		/// property returns six 0xFF bytes: indexing position 0 of an empty string throws and the
		/// catch fills the array.
		/// </summary>
		public CSmartCard()
		{
			bKeysAreValid									= false;
			sUserName										= "";
			sPassword										= "";			
            sLastModifyDate									= "";
            sLastModifyTime									= "";
			sKeyBDirectoryInformation											= "";
			
			sKeyACardHolderInformation					    = "";
			sKeyBCardHolderInformation				        = "";
			sKeyACardPublisherInformation					= "";
			sKeyBCardPublisherInformation					= "";
            sKeyAReservedSectors                            = "";
            sKeyBReservedSectors                            = "";
            sKeyAFreeSectors                                = "";
            sKeyBFreeSectors                                = "";
			sKeyAElectronicPurse							= "";
			sKeyBElectronicPurse							= "";
			sKeyAFingerTouch								= "";
			sKeyBFingerTouch								= "";
			sKeyACarParking								    = "";
			sKeyBCarParking								    = "";
			sKeyAAccessControlAndSecurity					= "";
			sKeyBAccessControlAndSecurity					= "";
			sKeyARestaurant								    = "";
			sKeyBRestaurant								    = "";
			sKeyAFuelAndGasoline							= "";
			sKeyBFuelAndGasoline							= "";

			// Card-holder information reading starts enabled and publisher information reading
			// starts disabled.
			bReadPublicCardHolderInformation				= true;
			bReadPublicCardPublisherInformation				= false;						
		}

		/// <summary>
		/// Builds the six-byte key from sKeyBDirectoryInformation. A new array is made on each
		/// read, so a caller can change the returned bytes without touching the stored text or what
		/// later reads return.
		/// </summary>
		public byte[] KeyBDirectoryInformation
		{
            get
            {
                // Created before the try so that the catch can overwrite it and both paths return
                // the same array.
                byte[] pbyKey = new byte[6];
                string sKeyBDirectData;
                int i;
                try
                {
                    sKeyBDirectData = this.sKeyBDirectoryInformation;

                    // i walks character positions 0, 2, 4, 6, 8 and 10, and i / 2 gives byte index
                    // 0 to 5; characters after the twelfth are never read, so extra text is
                    // ignored.
                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        // Each character is parsed on its own with AllowHexSpecifier, which
                        // accepts 0-9, a-f and A-F but no sign, whitespace or "0x" prefix;
                        // anything else throws FormatException.
                        pbyKey[i / 2] = Byte.Parse(sKeyBDirectData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        // Multiplying by 0x10 moves the first digit into the high nibble; the
                        // largest case, 0xF * 0x10 = 0xF0, still fits in a byte, so the cast never
                        // wraps.
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        // OR-ing the second digit fills the low nibble, which is empty after the
                        // shift: for the pair "7B", 0x70 | 0xB = 0x7B.
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBDirectData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    // Every position is overwritten, so bytes parsed before the failure are
                    // discarded; the result is either a full parse or FF FF FF FF FF FF, never a
                    // mix.
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
		}

        /// <summary>
        /// Same pair-by-pair conversion applied to sKeyACardHolderInformation; for example
        /// "FFEEDDCCBBAA" gives FF EE DD CC BB AA.
        /// </summary>
        public byte[] KeyACardHolderInformation
		{
            get
            {			
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyACardHolderInformation;

                    // A ten-character string parses pairs 0 to 4, then throws at index 10, so the
                    // catch replaces the whole result with 0xFF bytes.
                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
		}

        /// <summary>
        /// Parses sKeyBCardHolderInformation; lower-case text such as "a1b2c3d4e5f6" gives the same
        /// bytes as upper case, A1 B2 C3 D4 E5 F6.
        /// </summary>
        public byte[] KeyBCardHolderInformation
		{
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    // The field is copied into a local once; if it is null, the first index throws
                    // NullReferenceException, which the untyped catch handles like any other
                    // failure.
                    sKeyBData = this.sKeyBCardHolderInformation;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
		}

        /// <summary>
        /// Parses sKeyACardPublisherInformation. Only twelve characters are needed:
        /// "0011223344556677" gives 00 11 22 33 44 55 and its last four characters are never looked
        /// at.
        /// </summary>
        public byte[] KeyACardPublisherInformation
		{
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyACardPublisherInformation;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        // Separators between pairs are not skipped: in "00 11 22 33 44 55",
                        // position 2 is a space, which throws here and produces the 0xFF fallback.
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
		}

        /// <summary>
        /// Parses sKeyBCardPublisherInformation with the same pair loop and all-0xFF fallback as
        /// the other key properties.
        /// </summary>
        public byte[] KeyBCardPublisherInformation
		{
            get
            {
                string sKeyBData;
                int i;                

                // The array exists before the try so that both the success path and the catch
                // return it.
                byte[] pbyKey = new byte[6];
                try
                {                    
                    sKeyBData = this.sKeyBCardPublisherInformation;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
		}

        /// <summary>
        /// Parses sKeyAReservedSectors. A failed parse and a stored "FFFFFFFFFFFF" both give six
        /// 0xFF bytes, so the result alone does not tell a caller which one happened.
        /// </summary>
        public byte[] KeyAReservedSectors
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAReservedSectors;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        // Worked pair "3C": '3' parses to 3, times 0x10 gives 0x30, then OR 0xC on
                        // the next line gives 0x3C.
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBReservedSectors into six bytes, or six 0xFF bytes if any step throws.
        /// </summary>
        public byte[] KeyBReservedSectors
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBReservedSectors;

                    // The bound 2 * 6 is twelve characters: two hex digits for each of the six key
                    // bytes.
                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyAFreeSectors. The parse style allows no whitespace, so text with a leading
        /// space, such as " A0A1A2A3A4A5", fails at index 0 and gives the fallback.
        /// </summary>
        public byte[] KeyAFreeSectors
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAFreeSectors;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBFreeSectors. The string is walked again on each call, so two reads return
        /// two separate arrays with equal contents.
        /// </summary>
        public byte[] KeyBFreeSectors
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBFreeSectors;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        // The value here is just the high digit before shifting; the next two
                        // lines finish the byte.
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyAElectronicPurse. Trace for "0123456789AB": i = 0 gives 0x01, i = 2 gives
        /// 0x23, i = 4 gives 0x45, and so on until i = 10 gives 0xAB.
        /// </summary>
        public byte[] KeyAElectronicPurse
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAElectronicPurse;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    // Fallback covers every index, including those already parsed before the
                    // exception.
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBElectronicPurse into a new six-byte array, falling back to 0xFF bytes when
        /// parsing throws.
        /// </summary>
        public byte[] KeyBElectronicPurse
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBElectronicPurse;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyAFingerTouch. A letter outside a-f, such as 'G', makes Byte.Parse throw
        /// FormatException and gives the all-0xFF key.
        /// </summary>
        public byte[] KeyAFingerTouch
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAFingerTouch;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBFingerTouch. The catch has no exception type, so index, null and format
        /// errors all lead to the same result.
        /// </summary>
        public byte[] KeyBFingerTouch
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBFingerTouch;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyACarParking; for "1A2B3C4D5E6F" the bytes are 1A 2B 3C 4D 5E 6F.
        /// </summary>
        public byte[] KeyACarParking
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyACarParking;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBCarParking. Changing the string field after a read does not alter an array
        /// already returned, but the next read reflects the new text.
        /// </summary>
        public byte[] KeyBCarParking
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBCarParking;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyAAccessControlAndSecurity into six bytes, high digit of each pair first, so
        /// "F0" gives 0xF0 and not 0x0F.
        /// </summary>
        public byte[] KeyAAccessControlAndSecurity
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAAccessControlAndSecurity;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBAccessControlAndSecurity; an empty string throws at the first index and
        /// returns six 0xFF bytes.
        /// </summary>
        public byte[] KeyBAccessControlAndSecurity
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBAccessControlAndSecurity;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyARestaurant using the same two-digits-per-byte loop, reading only characters
        /// 0 to 11.
        /// </summary>
        public byte[] KeyARestaurant
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyARestaurant;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBRestaurant; a string such as "0x1234567890" fails on the 'x' at index 1
        /// because the hex style accepts no prefix.
        /// </summary>
        public byte[] KeyBRestaurant
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBRestaurant;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyAFuelAndGasoline; for "000000000000" the bytes are six zeros, a valid result
        /// that is distinct from the 0xFF fallback.
        /// </summary>
        public byte[] KeyAFuelAndGasoline
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyAData;
                int i;
                try
                {
                    sKeyAData = this.sKeyAFuelAndGasoline;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyAData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyAData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }

        /// <summary>
        /// Parses sKeyBFuelAndGasoline into a new six-byte array; like every key property here it
        /// never throws, returning six 0xFF bytes on any parsing failure.
        /// </summary>
        public byte[] KeyBFuelAndGasoline
        {
            get
            {
                byte[] pbyKey = new byte[6];
                string sKeyBData;
                int i;
                try
                {
                    sKeyBData = this.sKeyBFuelAndGasoline;

                    for (i = 0; i < (2 * 6); i += 2)
                    {
                        pbyKey[i / 2] = Byte.Parse(sKeyBData[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] * 0x10);
                        pbyKey[i / 2] = (byte)(pbyKey[i / 2] | Byte.Parse(sKeyBData[i + 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                    for (i = 0; i < 6; i++)
                    {
                        pbyKey[i] = 0xff;
                    }
                }
                return pbyKey;
            }
        }
	}
}
