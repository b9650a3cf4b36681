using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
	public partial class RensaRelBinaryDecoding
	{
		/// <summary>
		/// 96-bit GS1-SGLN+.99 Binary Encoding and Decoding.
		/// GS1-SGLN+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GTIN-14 or a decimal 14-bit 
		/// oxytropis maximum GTIN-14 and The second is a hexadecimal 38-bit 
		/// hexadecimal 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable
		/// length URNCode40,6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">96 bit EPC Data</param>
		/// <returns>GS1 Digital Link URI</returns>
		public string DeCodingSGLNPlus(byte[] EpcData)
		{
			// Every later bit index assumes bit 0 is the first bit of the tag memory, so the bytes
			// are turned into bits and then reordered before any field is read.
			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && allInformation.Get(3) 
					&& !allInformation.Get(4) && !allInformation.Get(5) 
					&& allInformation.Get(6) && !allInformation.Get(7))
						{
							break;
						}
				else
						{
							allInformation = RensaRelCommon.LeftShift(1, allInformation);
							leftShiftNum++;
						}
			}

			// Field layout after alignment: header at bits 0-7, data toggle at bit 8, filter at
			// bits 9-11, a 52-bit prefix at bits 12-63, encoding indicator at bits 64-66, serial
			// length at bits 67-71, and the serial from bit 72 onward.
			BitArray DataToggle = new BitArray(1);
			BitArray DataPrafix = new BitArray(52);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));

			// SGLN Filter
			byte sGLNFilter = 0;

			// The three filter bits are read most significant first. For example, bits 9, 10 and
			// 11 set to 1, 0, 1 give 4 + 1 = 5.
			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					sGLNFilter = (byte)(sGLNFilter | (1 << (2 - i)));
				}
			}

			// GTIN  Encoding Indicator
			byte SerialComponentEncodingIndicator = 0;

			// GTIN Length
			byte Length = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(64 + i))
				{
					SerialComponentEncodingIndicator = (byte)(SerialComponentEncodingIndicator | (1 << (2 - i)));
				}
			}

			// The serial length has 5 bits, so it is always between 0 and 31 characters.
			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(67 + i))
				{
					Length = (byte)(Length | (1 << (4 - i)));
				}
			}

			// GTIN arrary
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)SerialComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * Length);
					break;
				// Decimal serials need ceil(Length × log2 10) bits. A length of 5 gives
				// ceil(16.61) = 17 bits.
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				// Three characters are packed into each 16-bit unit, so a length of 7 takes ceil(7
				// / 3) × 16 = 48 bits.
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length / 3m) * 16);
					break;
				// For this indicator the array keeps its starting size of one bit, so exactly one
				// bit is read as the serial.
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
			}

			// The serial bits start right after the 5 length bits, so this count decides where any
			// later field begins.
			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 72));
			} // SGLN array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)SerialComponentEncodingIndicator, Length);

			// The 52-bit prefix goes into the 414 path segment and the decoded serial into the 254
			// segment.
			return "https://id.gs1.org/414/" + GTIN14 + "/"
					+ "254/" + SerialString;
		}

		/// <summary>
		/// 96-bit GS1-SGLN+.99 Binary Encoding and Decoding struct return.	
		/// GS1-SGLN+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GTIN-14 or a decimal 14-bit 
		/// oxytropis maximum GTIN-14 and The second is a hexadecimal 38-bit 
		/// hexadecimal 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable
		/// length URNCode40,6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">96 bit EPC Data.</param>
		/// <returns>SGLNPlus done struct</returns>
		public SGLNPlus DeCodingSGLNPlusStruct(byte[] EpcData)
		{
			// Create return struct
			SGLNPlus _SGLN = new SGLNPlus();

			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && allInformation.Get(3)
					&& !allInformation.Get(4) && !allInformation.Get(5)
					&& allInformation.Get(6) && !allInformation.Get(7))
				{
					break;
				}
				else
				{
					allInformation = RensaRelCommon.LeftShift(1, allInformation);
					leftShiftNum++;
				}
			}

			// setting gs1 eso sgln header
			_SGLN.EPCHeader = 242;

			BitArray DataToggle = new BitArray(1);
			BitArray DataPrafix = new BitArray(52);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));
			_SGLN.DataToggle = DataToggle.Get(0);

			// SGLN Filter
			byte sGLNFilter = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					sGLNFilter = (byte)(sGLNFilter | (1 << (2 - i)));
				}
			}

			// change sgln filter return from byte to SGLNFilterValue Type.
			_SGLN.sGLNFilter = (SGLNFilterValue)sGLNFilter;

			// GTIN  Encoding Indicator and GTIN Length
			byte SerialComponentEncodingIndicator = 0;

			// GTIN Length
			byte Length = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(64 + i))
				{
					SerialComponentEncodingIndicator = (byte)(SerialComponentEncodingIndicator | (1 << (2 - i)));
				}
			}

			// change return from byte to EncodingIndicator Type.
			_SGLN.encodingIndicator = (EncodingIndicator)SerialComponentEncodingIndicator;

			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(67 + i))
				{
					Length = (byte)(Length | (1 << (4 - i)));
				}
			}

			// setting serial number length on return struct.
			_SGLN.Length = Length;

			// GTIN arrary
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)SerialComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * Length);
					break;
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length / 3m) * 16);
					break;
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
			}

			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 72));
			} // SGLN array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)SerialComponentEncodingIndicator, Length);

			// --Setting GTIN14 prefix on return struct.
			_SGLN.Prefx = GTIN14.Substring(0, 9);

			// --Setting GTIN14 Item on return struct.
			_SGLN.Item = GTIN14.Substring(9, 3);

			// --Setting GTIN14 Check num on return struct.
			_SGLN.CheckNum = GTIN14.Substring(12, 1);

			// --Setting GTIN14 exension on return struct.
			_SGLN.GLNExension = SerialString;

			// Setting the final GS1Url about SGLNPlus 
			string GS1_URI_Method = "https://id.gs1.org/414/";
            GS1_URI_Method += GTIN14 + "/";
            GS1_URI_Method += "254" + "/";
            GS1_URI_Method += SerialString;

			// --setting GS1_url on return struct.
			_SGLN.Gs1DigitalLink = GS1_URI_Method;

			return _SGLN;
		}

		/// <summary>
		/// 96-bit GS1-SGLN+.99 Binary Encoding and Decoding.
		/// GS1-SGLN+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GTIN-14 or a decimal 14-bit 
		/// oxytropis maximum GTIN-14 and The second is a hexadecimal 38-bit 
		/// hexadecimal 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable
		/// length URNCode40,6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">96 bit EPC Data</param>
		/// <returns>GS1_Url</returns>
		public string DeCodingSGLNPlusPlus(byte[] EpcData)
		{
			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && !allInformation.Get(3)
					&& allInformation.Get(4) && !allInformation.Get(5)
					&& !allInformation.Get(6) && allInformation.Get(7))
						{
							break;
						}
				else
						{
							allInformation = RensaRelCommon.LeftShift(1, allInformation);
							leftShiftNum++;
						}
			}

			BitArray DataToggle = new BitArray(1);
			BitArray DataPrafix = new BitArray(52);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));

			// SGLN Filter
			byte sGLNFilter = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					sGLNFilter = (byte)(sGLNFilter | (1 << (2 - i)));
				}
			}

			// GTIN  Encoding Indicator
			byte SerialComponentEncodingIndicator = 0;

			// GTIN Length
			byte SerialNumberLength = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(64 + i))
				{
					SerialComponentEncodingIndicator = (byte)(SerialComponentEncodingIndicator | (1 << (2 - i)));
				}
			}

			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(67 + i))
				{
					SerialNumberLength = (byte)(SerialNumberLength | (1 << (4 - i)));
				}
			}

			// GTIN arrary
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)SerialComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength / 3m) * 16);
					break;
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
			}

			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 72));
			} // SGLN array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)SerialComponentEncodingIndicator, SerialNumberLength);

			// SGLN++ extension characters
			BitArray hostNameEncodeToggle = new BitArray(1);
			// A 6-bit length allows host names of 0 to 63 characters.
			BitArray hostNameLengthBinary = new BitArray(6);

			string hostName = "";

			hostNameEncodeToggle.Set(0, allInformation.Get(12
														+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count));

			for (int i = 0; i < hostNameLengthBinary.Count; i++)
			{
				hostNameLengthBinary.Set(i, allInformation.Get(12 
															+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count + hostNameEncodeToggle.Count + i));
			}

			int hostNameLength = RensaRelCommon.BitArray2Int(hostNameLengthBinary);

			BitArray hostNameBits;

			// When the toggle is clear, the name uses the 3-characters-per-16-bits packing, so 10
			// characters take 64 bits. When it is set, each character takes 7 bits.
			if (!hostNameEncodeToggle.Get(0))
			{
				hostNameBits = new BitArray((int)Math.Ceiling(hostNameLength / 3m) * 16);
			}
			else
			{
				hostNameBits = new BitArray(hostNameLength * 7);
			}

			for (int i = 0; i < hostNameBits.Count; i++)
			{
				hostNameBits.Set(i, allInformation.Get(i + 12
												+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count
												+ hostNameEncodeToggle.Count + hostNameLengthBinary.Count));
			}

			if (!hostNameEncodeToggle.Get(0)) { hostName = RensaRelCommon.BitArray2URNCode40(hostNameBits); }
			else { hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBits, EncodingIndicator.VariableLength7bitASCII, hostNameLength); }

			// This fixed path segment is placed between the host name and the prefix in the URL.
			string bitmapIdentifierBits = "414";

			// Builds the URL on the host name decoded from the tag instead of id.gs1.org.
			string GS1_Url = "https://" + hostName + "/" + bitmapIdentifierBits + "/";
			GS1_Url += GTIN14 + "/";
			GS1_Url += "254" + "/";
			GS1_Url += SerialString;

			return GS1_Url;
		}

		/// <summary>
		/// 96-bit GS1-SGLN+.99 Binary Encoding and Decoding struct return.	
		/// GS1-SGLN+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GTIN-14 or a decimal 14-bit 
		/// oxytropis maximum GTIN-14 and The second is a hexadecimal 38-bit 
		/// hexadecimal 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable
		/// length URNCode40,6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">96 bit EPC Data.</param>
		/// <returns>SGLNPlusPlus done and GS1DigitalLink struct.</returns>
		public SGLNPlusPlus DeCodingSGLNPlusPlusStruct(byte[] EpcData)
		{
			// Create return struct
			SGLNPlusPlus _SGLNPP = new SGLNPlusPlus();

			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && !allInformation.Get(3)
					&& allInformation.Get(4) && !allInformation.Get(5)
					&& !allInformation.Get(6) && allInformation.Get(7))
				{
					break;
				}
				else
				{
					allInformation = RensaRelCommon.LeftShift(1, allInformation);
					leftShiftNum++;
				}
			}

			// setting gs1 eso sgln header
			_SGLNPP.EPCHeader = 233;

			BitArray DataToggle = new BitArray(1);
			BitArray DataPrafix = new BitArray(52);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));
			_SGLNPP.DataToggle = DataToggle.Get(0);

			// SGLN Filter
			byte sGLNFilter = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					sGLNFilter = (byte)(sGLNFilter | (1 << (2 - i)));
				}
			}

			// change sgln filter return from byte to SGLNFilterValue Type.
			_SGLNPP.sGLNFilter = (SGLNFilterValue)sGLNFilter;

			// GTIN  Encoding Indicator and GTIN Length
			byte SerialComponentEncodingIndicator = 0;

			// GTIN Length
			byte Length = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(64 + i))
				{
					SerialComponentEncodingIndicator = (byte)(SerialComponentEncodingIndicator | (1 << (2 - i)));
				}
			}

			// change return from byte to EncodingIndicator Type.
			_SGLNPP.encodingIndicator = (EncodingIndicator)SerialComponentEncodingIndicator;

			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(67 + i))
				{
					Length = (byte)(Length | (1 << (4 - i)));
				}
			}

			// setting serial number length on return struct.
			_SGLNPP.Length = Length;

			// GTIN arrary
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)SerialComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * Length);
					break;
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * Length);
					break;
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(Length / 3m) * 16);
					break;
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * Length);
					break;
			}

			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 72));
			} // SGLN array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)SerialComponentEncodingIndicator, Length);

			// --Setting GTIN14 prefix on return struct.
			_SGLNPP.Prefx = GTIN14.Substring(0, 9);

			// --Setting GTIN14 Item on return struct.
			_SGLNPP.Item = GTIN14.Substring(9, 3);

			// --Setting GTIN14 Check num on return struct.
			_SGLNPP.CheckNum = GTIN14.Substring(12, 1);

			// --Setting GTIN14 exension on return struct.
			_SGLNPP.GLNExension = SerialString;

			// SGLN++ extension characters
			BitArray hostNameEncodeToggle = new BitArray(1);
			BitArray hostNameLengthBinary = new BitArray(6);

			string hostName = "";

			// The same offset rule holds here: the host name fields depend on the serial bit count
			// worked out above.
			hostNameEncodeToggle.Set(0, allInformation.Get(12
														+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count));

			// A set toggle means 7-bit ASCII and a clear toggle means the 16-bit packed form; the
			// bit count below follows the same choice.
			if (hostNameEncodeToggle.Get(0)) { _SGLNPP.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT; }
			else { _SGLNPP.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40; }

			for (int i = 0; i < hostNameLengthBinary.Count; i++)
			{
				hostNameLengthBinary.Set(i, allInformation.Get(12 
															+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count 
															+ hostNameEncodeToggle.Count + i));
			}

			int hostNameLength = RensaRelCommon.BitArray2Int(hostNameLengthBinary);

			BitArray hostNameBits;

			_SGLNPP.hostNameLength = hostNameLength;

			if (!hostNameEncodeToggle.Get(0))
			{
				hostNameBits = new BitArray((int)Math.Ceiling(hostNameLength / 3m) * 16);
			}
			else
			{
				hostNameBits = new BitArray(hostNameLength * 7);
			}

			for (int i = 0; i < hostNameBits.Count; i++)
			{
				hostNameBits.Set(i, allInformation.Get(i + 12
												+ DataPrafix.Count + 8 + VariableLengthCharacterString.Count
												+ hostNameEncodeToggle.Count + hostNameLengthBinary.Count));
			}

			if (!hostNameEncodeToggle.Get(0)) { hostName = RensaRelCommon.BitArray2URNCode40(hostNameBits); }
			else { hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBits, EncodingIndicator.VariableLength7bitASCII, hostNameLength); }

			_SGLNPP.hostName = hostName;

			string bitmapIdentifierBits = "414";

			// Setting the final GS1 Url about SGLNPlusPlus
			string GS1_Url = "https://" + hostName + "/" + bitmapIdentifierBits + "/";
            GS1_Url += GTIN14 + "/";
            GS1_Url += "254" + "/";
            GS1_Url += SerialString;

			_SGLNPP.Gs1DigitalLink = GS1_Url;

			return _SGLNPP;
		}

		/// <summary>
		/// Return 96 bit EPC -- GRAI-96 URI.
		/// GRAI-96 includes four values.
		/// 1--Filter Header value(3 bit).
		/// 2--Company prefix value(40 to 24 bit).
		/// 3--Asset type value(4 to 20).
		/// 4--Bassets serial number value(38).
		/// </summary>
		/// <param name="EpcData">96 bit EPC Data Create from GRAI-96.</param>
		/// <returns>EPC-URI.</returns>
		public  string DeCodingGRAI96(byte[] EpcData)
		{
			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			// The partition is read straight from byte 1 (mask 28 keeps bits 2-4), giving 0 to 7.
			// Partition 7 falls through to the same split as 6.
			byte partitionValue = (byte)((EpcData[1] & 28) >> 2);
			BitArray CompanyPrefix;
			BitArray Assettype;
			BitArray BassetSerialNumber = new BitArray(38);

			// Each partition splits 44 bits between the company prefix and the asset type. For
			// example, partition 5 gives a 24-bit prefix and a 20-bit asset type.
			switch (partitionValue)
			{
				case 0:
					CompanyPrefix = new BitArray(40);
					Assettype = new BitArray(4);
					break;
				case 1:
					CompanyPrefix = new BitArray(37);
					Assettype = new BitArray(7);
					break;
				case 2:
					CompanyPrefix = new BitArray(34);
					Assettype = new BitArray(10);
					break;
				case 3:
					CompanyPrefix = new BitArray(30);
					Assettype = new BitArray(14);
					break;
				case 4:
					CompanyPrefix = new BitArray(27);
					Assettype = new BitArray(17);
					break;
				case 5:
					CompanyPrefix = new BitArray(24);
					Assettype = new BitArray(20);
					break;
				case 6:
					CompanyPrefix = new BitArray(20);
					Assettype = new BitArray(24);
					break;
				default:
					CompanyPrefix = new BitArray(20);
					Assettype = new BitArray(24);
					break;
			}

			for (int i = 0; i < CompanyPrefix.Count; i++)
			{
				CompanyPrefix.Set(i, allInformation.Get(i + 14));
			}

			// Widens the field to a ulong: the bytes are right-aligned big-endian in an 8-byte
			// buffer and then reversed for BitConverter, which reads in host byte order
			// (little-endian on Windows).
			byte[] partCompanyPrefix = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
			byte[] temp = new byte[8];

			int index = temp.Length - 1;
			if (temp.Length >= partCompanyPrefix.Length)
			{
				for (int i = partCompanyPrefix.Length - 1; i >= 0; i--)
				{
					temp[index--] = partCompanyPrefix[i];
				}
			}
			else
			{
				// If the field converts to more than 8 bytes, only the last 8 bytes are kept.
				for (int i = partCompanyPrefix.Length - 1; i >= partCompanyPrefix.Length - temp.Length; i--)
				{
					temp[index--] = partCompanyPrefix[i];
				}
			}

			Array.Reverse(temp);
			ulong companyPrefixValue = BitConverter.ToUInt64(temp, 0);

			for (int i = 0; i < Assettype.Count; i++)
			{
				Assettype.Set(i, allInformation.Get(i + 14 + CompanyPrefix.Count));
			}
			byte[] AssettypeValueBytes = RensaRelCommon.BitArray2Bytes(Assettype);

			temp = new byte[8];
			index = temp.Length - 1;
			if (temp.Length >= AssettypeValueBytes.Length)
			{
				for (int i = AssettypeValueBytes.Length - 1; i >= 0; i--)
				{
					temp[index--] = AssettypeValueBytes[i];
				}
			}
			else
			{
				for (int i = AssettypeValueBytes.Length - 1; i >= AssettypeValueBytes.Length - temp.Length; i--)
				{
					temp[index--] = AssettypeValueBytes[i];
				}
			}

			Array.Reverse(temp);
			ulong AssettypeNumberValue = BitConverter.ToUInt64(temp, 0);

			// The 38-bit serial follows the prefix and the asset type, so it always ends at bit 14
			// + 44 + 38 = 96.
			for (int i = 0; i < BassetSerialNumber.Count; i++)
			{
				BassetSerialNumber.Set(i, allInformation.Get(i + 14 + CompanyPrefix.Count + Assettype.Count));
			}

			byte[] BassetSerialNumbBytes = RensaRelCommon.BitArray2Bytes(BassetSerialNumber);

			temp = new byte[8];
			index = temp.Length - 1;
			if (temp.Length >= BassetSerialNumbBytes.Length)
			{
				for (int i = BassetSerialNumbBytes.Length - 1; i >= 0; i--)
				{
					temp[index--] = BassetSerialNumbBytes[i];
				}
			}
			else
			{
				for (int i = BassetSerialNumbBytes.Length - 1; i >= BassetSerialNumbBytes.Length - temp.Length; i--)
				{
					temp[index--] = BassetSerialNumbBytes[i];
				}
			}

			Array.Reverse(temp);
			ulong BassetSerialNumbValue = BitConverter.ToUInt64(temp, 0);

			// The asset type is zero-padded to as many digits as the partition number, so
			// partition 3 with asset type 42 gives "042".
			return "urn:epc:id:grai:" + companyPrefixValue.ToString().PadLeft(12 - partitionValue, '0')
				+ "." + AssettypeNumberValue.ToString().PadLeft(partitionValue, '0')
				+ "." + BassetSerialNumbValue.ToString();
		}

		/// <summary>
		/// Return URI -- GRAI-170 URI.
		/// GRAI-170 includes three values.
		/// 1-Filter Header value(3 bit).
		/// 2-Company prefix value(40 to 24 bit).
		/// 3-Asset type value(4 to 20).
		/// </summary>
		/// <param name="EpcData">EPC GRAI-170 Data Array.</param>
		/// <returns>EPC-URI.</returns>
		public  string DeCodingGRAI170(byte[] EpcData)
		{
			// Uses the Full byte-to-bit conversion, unlike the 96-bit decoders.
			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

			int leftShiftNum = 0;

			for (int i = 0; i < 8; i++)
			{
				if (!allInformation.Get(0) && !allInformation.Get(1)
					&& allInformation.Get(2) && allInformation.Get(3)
					&& !allInformation.Get(4) && allInformation.Get(5)
					&& allInformation.Get(6) && allInformation.Get(7))
				{
					break;
				}
				else
				{
					allInformation = RensaRelCommon.LeftShift(1, allInformation);
					leftShiftNum++;
				}
			}

			int gRAI170FilterValue = 0;
			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(8 + i))
				{
					gRAI170FilterValue = (byte)(gRAI170FilterValue | (1 << (2 - i)));
				}
			}

			int partitionGRAI170Value = 0;
			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(11 + i))
				{
					partitionGRAI170Value = (byte)(partitionGRAI170Value | (1 << (2 - i)));
				}
			}

			BitArray CompanyPrefix;
			BitArray Assettype;
			// The alphanumeric serial is a fixed 112 bits, which is 16 characters of 7 bits each,
			// whatever its real length.
			BitArray AlphanumSerialNumber = new BitArray(112);

			switch (partitionGRAI170Value)
			{
				case 0:
					CompanyPrefix = new BitArray(40);
					Assettype = new BitArray(4);
					break;
				case 1:
					CompanyPrefix = new BitArray(37);
					Assettype = new BitArray(7);
					break;
				case 2:
					CompanyPrefix = new BitArray(34);
					Assettype = new BitArray(10);
					break;
				case 3:
					CompanyPrefix = new BitArray(30);
					Assettype = new BitArray(14);
					break;
				case 4:
					CompanyPrefix = new BitArray(27);
					Assettype = new BitArray(17);
					break;
				case 5:
					CompanyPrefix = new BitArray(24);
					Assettype = new BitArray(20);
					break;
				case 6:
					CompanyPrefix = new BitArray(20);
					Assettype = new BitArray(24);
					break;
				default:
					CompanyPrefix = new BitArray(20);
					Assettype = new BitArray(24);
					break;
			}

			for (int i = 0; i < CompanyPrefix.Count; i++)
			{
				CompanyPrefix.Set(i, allInformation.Get(i + 14));
			}
			byte[] companyPrefix = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
			byte[] temp = new byte[8];

			int index = temp.Length - 1;
			if (temp.Length >= companyPrefix.Length)
			{
				for (int i = companyPrefix.Length - 1; i >= 0; i--)
				{
					temp[index--] = companyPrefix[i];
				}
			}
			else
			{
				for (int i = companyPrefix.Length - 1; i >= companyPrefix.Length - temp.Length; i--)
				{
					temp[index--] = companyPrefix[i];
				}
			}

			Array.Reverse(temp);
			ulong companyPrefixValue = BitConverter.ToUInt64(temp, 0);

			for (int i = 0; i < Assettype.Count; i++)
			{
				Assettype.Set(i, allInformation.Get(i + 14 + CompanyPrefix.Count));
			}
			byte[] AssettypeValueBytes = RensaRelCommon.BitArray2Bytes(Assettype);

			temp = new byte[8];
			index = temp.Length - 1;
			if (temp.Length >= AssettypeValueBytes.Length)
			{
				for (int i = AssettypeValueBytes.Length - 1; i >= 0; i--)
				{
					temp[index--] = AssettypeValueBytes[i];
				}
			}
			else
			{
				for (int i = AssettypeValueBytes.Length - 1; i >= AssettypeValueBytes.Length - temp.Length; i--)
				{
					temp[index--] = AssettypeValueBytes[i];
				}
			}

			Array.Reverse(temp);
			ulong AssettypeNumberValue = BitConverter.ToUInt64(temp, 0);

			for (int i = 0; i < AlphanumSerialNumber.Count; i++)
			{
				AlphanumSerialNumber.Set(i, allInformation.Get(i + 14 + CompanyPrefix.Count + Assettype.Count));
			}
			string alphanumSerialNumber = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(AlphanumSerialNumber));

			// The asset type is padded by partition number in the same way as in GRAI-96.
			return "urn:epc:id:grai:" + companyPrefixValue.ToString().PadLeft(12 - partitionGRAI170Value, '0')
				+ "." + AssettypeNumberValue.ToString().PadLeft(partitionGRAI170Value, '0')
				+ "." + alphanumSerialNumber.ToString();
		}

		/// <summary>
		/// 128- bit GS1-GRAI+.99 Binary Encoding and Decoding.
		/// GS1-GRAI+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GRAI-14 or GRAI-13 and 
		/// The second is a hexadecimal 38-bit hexadecimal grai identify
		/// 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable length URNCode40,
		/// 6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">128bit EPC Data.</param>
		/// <returns>GRAI_Plus_Url.</returns>
		public  string DeCodingGRAIPlus(byte[] EpcData)
		{
			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && allInformation.Get(3)
					&& !allInformation.Get(4) && !allInformation.Get(5)
					&& !allInformation.Get(6) && allInformation.Get(7))
				{
					break;
				}
				else
				{
					allInformation = RensaRelCommon.LeftShift(1, allInformation);
					leftShiftNum++;
				}
			}

			BitArray DataToggle = new BitArray(1);
			// The prefix is 4 bits wider than in SGLN+, which moves the indicator, length and
			// serial 4 bits later.
			BitArray DataPrafix = new BitArray(56);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));

			// GRAI Filter
			byte gRAIFilter = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					gRAIFilter = (byte)(gRAIFilter | (1 << (2 - i)));
				}
			}

			// GTIN  Encoding Indicator
			byte GRAIComponentEncodingIndicator = 0;

			// GTIN Length
			byte SerialNumberLength = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(68 + i))
				{
					GRAIComponentEncodingIndicator = (byte)(GRAIComponentEncodingIndicator | (1 << (2 - i)));
				}
			}

			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(71 + i))
				{
					SerialNumberLength = (byte)(SerialNumberLength | (1 << (4 - i)));
				}
			}

			// GRAI-13 Or GRAI-14
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)GRAIComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength / 3m) * 16);
					break;
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
			}

			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 76));
			} // GRAI array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)GRAIComponentEncodingIndicator, SerialNumberLength);

			// Under 8003 the prefix and the serial are joined with no separator between them.
			return "https://id.gs1.org/8003/" + GTIN14 + SerialString;
		}

		/// <summary>
		/// 128- bit GS1-GRAI+.99 Binary Encoding and Decoding for return struct.	
		/// GS1-GRAI+.99 includes two different sets of identification.
		/// The first is a hexadecimal 14-bit GRAI-14 or GRAI-13 and 
		/// The second is a hexadecimal 38-bit hexadecimal grai identify
		/// 14bits GTIN-14 , 7-bit ASCII,DNS, URI, Variable length URNCode40,
		/// 6-bit URI code, 16-bit binary integer
		/// Variable length UpperHexadecimal is identify serial number.
		/// </summary>
		/// <param name="EpcData">128bit EPC Data.</param>
		/// <returns>GSIGRAIPlus done structs.</returns>
		public  GRAIPlus DeCodingGRAIPlusStruct(byte[] EpcData)
		{
			// Create return struct
			GRAIPlus _GRAI = new GRAIPlus();

			BitArray allInformation = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

			int leftShiftNum = 0;

			// delete front pure 1 bit
			for (int i = 0; i < 8; i++)
			{
				if ((allInformation.Get(0) && allInformation.Get(1))
					&& allInformation.Get(2) && allInformation.Get(3)
					&& !allInformation.Get(4) && !allInformation.Get(5)
					&& !allInformation.Get(6) && allInformation.Get(7))
				{
					break;
				}
				else
				{
					allInformation = RensaRelCommon.LeftShift(1, allInformation);
					leftShiftNum++;
				}
			}

			// setting gs1 eso grai header
			_GRAI.EPCHeader = 241;

			BitArray DataToggle = new BitArray(1);
			BitArray DataPrafix = new BitArray(56);
			BitArray VariableLengthCharacterString = new BitArray(1);

			// Dta Toggle
			DataToggle.Set(0, allInformation.Get(8));
			_GRAI.DataToggle = DataToggle.Get(0);

			// GRAI Filter
			byte gRAIFilter = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(9 + i))
				{
					gRAIFilter = (byte)(gRAIFilter | (1 << (2 - i)));
				}
			}
			_GRAI.gRAIFilter = (GRAIFilterValue)gRAIFilter;

			// GTIN  Encoding Indicator
			byte GRAIComponentEncodingIndicator = 0;

			// GTIN Length
			byte SerialNumberLength = 0;

			for (int i = 0; i < 3; i++)
			{
				if (allInformation.Get(68 + i))
				{
					GRAIComponentEncodingIndicator = (byte)(GRAIComponentEncodingIndicator | (1 << (2 - i)));
				}
			}
			_GRAI.encodingIndicator = (EncodingIndicator)GRAIComponentEncodingIndicator;

			for (int i = 0; i < 5; i++)
			{
				if (allInformation.Get(71 + i))
				{
					SerialNumberLength = (byte)(SerialNumberLength | (1 << (4 - i)));
				}
			}
			_GRAI.Length = SerialNumberLength;

			// GRAI-13 Or GRAI-14
			for (int i = 0; i < DataPrafix.Count; i++)
			{
				DataPrafix.Set(i, allInformation.Get(i + 12));
			}

			// Serial number
			switch ((EncodingIndicator)GRAIComponentEncodingIndicator)
			{
				case EncodingIndicator.VariableLength7bitASCII:
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthFileSafeURISafe:
					VariableLengthCharacterString = new BitArray(6 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthInteger:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength * Math.Log(10) / Math.Log(2)));
					break;
				case EncodingIndicator.VariableLengthLowerHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthUpperHexadecimal:
					VariableLengthCharacterString = new BitArray(4 * SerialNumberLength);
					break;
				case EncodingIndicator.VariableLengthURNCode:
					VariableLengthCharacterString = new BitArray((int)Math.Ceiling(SerialNumberLength / 3m) * 16);
					break;
				case EncodingIndicator.ReservedForFutureUse:
					break;
				default:
					// for error input, try error return.
					VariableLengthCharacterString = new BitArray(7 * SerialNumberLength);
					break;
			}

			for (int i = 0; i < VariableLengthCharacterString.Count; i++)
			{
				VariableLengthCharacterString.Set(i, allInformation.Get(i + 76));
			} // GRAI array

			string GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(DataPrafix);
			string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthCharacterString,
														(EncodingIndicator)GRAIComponentEncodingIndicator, SerialNumberLength);

			// Setting GTIN14, GTIN13 prefix on return struct.
			_GRAI.Prefx = GTIN14.Substring(1, 9);

			// Setting GTIN14, GTIN13 Item on return struct.
			_GRAI.Item = GTIN14.Substring(10, 3);

			// Setting GTIN14, GTIN13 Check num on return struct.
			_GRAI.CheckNum = GTIN14.Substring(13, 1);

			// Setting GTIN14, GTIN13 exension on return struct.
			_GRAI.SerialComponent = SerialString;

			// Setting the final GS1Url about GRAIPlus 
			string GS1_URI_Method = "https://id.gs1.org/8003/";
			GS1_URI_Method += GTIN14;
			GS1_URI_Method += SerialString;

			// setting GS1_url on return struct.
			_GRAI.Gs1DigitalLink = GS1_URI_Method;

			return _GRAI;
		}
	}
}
