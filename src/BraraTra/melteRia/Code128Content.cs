/*
 * Turns a string into Code 128 symbol values: a start code chosen from the first two bytes, the
 * values Code128Code gives for each byte, a modulo-103 checksum and a stop code. The current set
 * is passed by reference to every CodesForChar call, so each call starts from the set the previous
 * one left.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace BraraTra.melteRia
{
  public class Code128Content
  {
    private int[] mCodeList;

    public Code128Content(string AsciiData)
    {
      this.mCodeList = this.StringToCode128(AsciiData);
    }

    public int[] Codes => this.mCodeList;

    private int[] StringToCode128(string AsciiData)
    {
      byte[] bytes = Encoding.ASCII.GetBytes(AsciiData);
      // A missing first or second byte counts as CodeC, which casts no vote in GetBestStartSet, so
      // empty input starts in set B.
      Code128Code.CodeSetAllowed csa1 = bytes.Length != 0 ? Code128Code.CodesetAllowedForChar(bytes[0]) : Code128Code.CodeSetAllowed.CodeC;
      Code128Code.CodeSetAllowed csa2 = bytes.Length > 1 ? Code128Code.CodesetAllowedForChar(bytes[1]) : Code128Code.CodeSetAllowed.CodeC;
      CodeSet startSet1 = this.GetBestStartSet(csa1, csa2);
      ArrayList arrayList = new ArrayList(bytes.Length + 3);
      CodeSet startSet2 = startSet1;
      arrayList.Add((object) Code128Code.StartCodeForCodeSet(startSet1));
      for (int index = 0; index < bytes.Length; ++index)
      {
        int charCode = (int) bytes[index];
        int nextCharCode = bytes.Length <= index + 1 ? -1 : (int) bytes[index + 1];
        arrayList.AddRange((ICollection) Code128Code.CodesForChar(charCode, nextCharCode, ref startSet2));
      }
      // The start value has weight 1 and each later value is weighted by its position; e.g. 104
      // then 33 gives 104 + 33 = 137, and 137 % 103 = 34.
      int checksum = (int) arrayList[0];
      for (int index = 1; index < arrayList.Count; ++index)
        checksum += index * (int) arrayList[index];
      arrayList.Add((object) (checksum % 103));
      arrayList.Add((object) Code128Code.StopCode());
      return arrayList.ToArray(typeof (int)) as int[];
    }

    /// <summary>
    /// A favours set A and B favours set B; a tie picks B.
    /// </summary>
    private CodeSet GetBestStartSet(
      Code128Code.CodeSetAllowed csa1,
      Code128Code.CodeSetAllowed csa2)
    {
      int vote = 0;
      vote += csa1 == Code128Code.CodeSetAllowed.CodeA ? 1 : 0;
      vote += csa1 == Code128Code.CodeSetAllowed.CodeB ? -1 : 0;
      vote += csa2 == Code128Code.CodeSetAllowed.CodeA ? 1 : 0;
      vote += csa2 == Code128Code.CodeSetAllowed.CodeB ? -1 : 0;
      return vote > 0 ? CodeSet.CodeA : CodeSet.CodeB;
    }
  }
}
