namespace PhotoResizerExpert {
  using System;
  
  
  // Implementation of the levenshtein algorithm for fuzzy matching of strings
  public class Levenshtein {
    
    public Levenshtein() {
    }
    
    // Calculates the mathematical Levenshtein Distance(LD) between two strings, 
    // the number of deletions, insertions or substitutions required to transform 
    // one string to the other, as a percentage of the longer string's length. 
    // This is a mathematical value which does not 
    // necessarily reflect the similarity of the strings as a human would percieve it.
    public int ComputeDistancePercentRows(string sRow, string sCol) {
      // Keeps only two columns of the distance table and swaps them after each character of sCol,
      // so memory grows with sRow's length alone.
      int RowLen = sRow.Length;
      int ColLen = sCol.Length;
      float DistancePercent;
      
      // check for the allowable string lengths it must be less than 2^31 because
      // we need to store the substring lengths in a 32bit interger.
      // By using multiple loops this could be increased if relalistically long
      // strings are used
      if ((Math.Max(sRow.Length, sCol.Length) > Math.Pow(2, 31))) {
        throw new System.Exception(("Maximum string length in Levenshtein.iLD is " + (Math.Pow(2, 31) + (", length of sRow is " + (Math.Max(sRow.Length, sCol.Length) + ".")))));
      }
      // When one string is empty the raw length of the other is returned rather than a percentage,
      // so "" against "abc" gives 3, not 100.
      if ((RowLen == 0)) {
        return ColLen;
      }
      if ((ColLen == 0)) {
        return RowLen;
      }
      int[] CurCol = new int[sRow.Length + 1];
      int[] LastCol = new int[(sRow.Length + 1)];
      // Seeds the first column with the cost of deleting i characters; index 0 stays 0 from array
      // creation.
      for (int i = 1; i <= RowLen; i++) {
        CurCol[i] = i;
      }
      for (int j = 1; j <= ColLen; j++) {
        LastCol[0] = j;
        char colJ = sCol[(j - 1)];
        for (int i = 1; i <= RowLen; i++) {
          char rowI = sRow[(i - 1)];
          int colSubs;
          if ((rowI == colJ)) {
            colSubs = 0;
          }
          else {
            colSubs = 1;
          }
          int colIns = (CurCol[i] + 1);
          int lastColDel = (LastCol[(i - 1)] + 1);
          int colSubsDel = (CurCol[(i - 1)] + colSubs);
          if ((lastColDel < colIns)) {
            colIns = lastColDel;
          }
          if ((colSubsDel < colIns)) {
            colIns = colSubsDel;
          }
          LastCol[i] = colIns;
        }
        // After the swap CurCol holds the column just computed, which is why the final result is
        // read from CurCol.
        int[] tmp = LastCol;
        LastCol = CurCol;
        CurCol = tmp;
          }
      int maxLen = Math.Max(RowLen, ColLen);
      // Integer division truncates before the float assignment; distance 1 over a maximum length
      // of 3 gives 33, not 33.3.
      DistancePercent = (((100 * CurCol[RowLen]) 
                  / maxLen));
      return ((int)(DistancePercent));
    }
    
    // Calculates the mathematical Levenshtein Distance(LD) between two strings, 
    // the number of deletions, insertions or substitutions required to transform 
    // one string to the other, as a percentage of the longer string's length. 
    // This is a mathematical value which does not 
    // necessarily reflect the similarity of the strings as a human would percieve it.
    public int ComputeDistancePercentMatrix(string sNew, string sOld) {
      // Gives the same percentage as ComputeDistancePercentRows but keeps the full table, using
      // memory proportional to the product of both lengths.
      int i;
      int j;
      int cost;
      int[,] d;
      int maxLen;
      int sizeNew = sNew.Length;
      int sizeOld = sOld.Length;
      
      // check for the allowable string lengths it must be less than 2^31 because
      // we need to store the substring lengths in a 32bit interger.
      // By using multiple loops this could be increased if relalistically long
      // strings are used
      if ((Math.Max(sNew.Length, sOld.Length) > Math.Pow(2, 31))) {
        throw new System.Exception(("Maximum string length in Levenshtein.LD is " + (Math.Pow(2, 31) + (", length of sRow is " + (Math.Max(sNew.Length, sOld.Length) + ".")))));
      }
      // As in the row version, an empty input returns the other string's raw length, not a
      // percentage.
      if ((sizeNew == 0)) {
        return sizeOld;
      }
      if ((sizeOld == 0)) {
        return sizeNew;
      }
      d = new int[(sizeNew + 1), (sizeOld + 1)];
      for (i = 0; (i <= sizeNew); i++) {
        d[i, 0] = i;
      }
      for (j = 0; (j <= sizeOld); j++) {
        d[0, j] = j;
      }
      for (i = 1; (i <= sizeNew); i++) {
        char sNew_i = sNew[(i - 1)];
        for (j = 1; (j <= sizeOld); j++) {
          char sOld_j = sOld[(j - 1)];
          if ((sNew_i == sOld_j)) {
            cost = 0;
          }
          else {
            cost = 1;
          }
          // Deletion, insertion and substitution costs; the smallest of the three extends the
          // cheapest edit path.
          d[i, j] = this.MinOfThree((d[(i - 1), j] + 1), (d[i, (j - 1)] + 1), (d[(i - 1), (j - 1)] + cost));
        }
      }
      Console.WriteLine(("Distance value: " + d[sizeNew, sizeOld]));
      maxLen = Math.Max(sizeNew, sizeOld);
      return ((int)((((100 * d[sizeNew, sizeOld]) 
                  / maxLen))));
    }
    
    // gets minimum of three values
    private int MinOfThree(int a, int b, int c) {
      int min;
      min = a;
      if ((b < min)) {
        min = b;
      }
      if ((c < min)) {
        min = c;
      }
      return min;
    }
  }
}
