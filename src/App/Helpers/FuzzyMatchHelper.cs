/*
 * Scores how similar two strings are on a 0 to 100 scale using Levenshtein distance. For scores of
 * 90 or more, it keeps the best score seen so far inside a help-column string, between two marker
 * strings taken from StringTable. IsFuzzyMatch only tests the score against a pair of bounds.
 * FuzzyMatch reads the stored score with GetStoredCount, writes a higher one with SetStoredCount
 * and returns the rewritten column.
 */
namespace App.Helpers {
  using System;
  
  internal class FuzzyMatchHelper {
    /// <summary>
    /// Class constructor
    /// </summary>
    public FuzzyMatchHelper() : base() {
    }
    
    /// <summary>
    /// Gets the count stored in the help column
    /// </summary>
    private static int GetStoredCount(string helpColumn) {
      try {
        string text;
        text = helpColumn;
        int start, end;
        // An empty column holds no score; a null one passes this check, throws at IndexOf and also
        // ends as -1 in the catch.
        if ((text == string.Empty)) {
          return -1;
        }
        start = text.IndexOf(StringTable.GetString(53822));
        if ((start < 0)) {
          return -1;
        }
        start = (start + StringTable.GetString(53822).Length);
        // The closing marker is searched only after the opening one, so a closing marker earlier
        // in the text is ignored.
        end = text.IndexOf(StringTable.GetString(12989), start);
        if ((end < 0)) {
          return -1;
        }
        // Text between the markers that is not an integer makes Parse throw, which the catch turns
        // into -1.
        return int.Parse(text.Substring(start, (end - start)));
      }
      catch (System.Exception) {
        return -1;
      }
    }
    
    /// <summary>
    /// Stores the count in the help column
    /// </summary>
    private static string SetStoredCount(int count, string helpColumn) {
      try {
        string text;
        text = helpColumn;
        int start, end;
        if ((text == string.Empty)) {
          return (StringTable.GetString(53822) + (count.ToString() + StringTable.GetString(12989)));
        }
        start = text.IndexOf(StringTable.GetString(53822));
        if ((start < 0)) {
          text = ((text + (StringTable.GetString(53822) + (count.ToString() + StringTable.GetString(12989)))));
          return text;
        }
        start = (start + StringTable.GetString(53822).Length);
        end = text.IndexOf(StringTable.GetString(12989), start);
        if ((end < 0)) {
          text = ((text + (StringTable.GetString(53822) + (count.ToString() + StringTable.GetString(12989)))));
          return text;
        }
        // Only the number between the markers changes: with 85 stored and a count of 92, the text
        // before and after is kept and 92 replaces 85.
        return (text.Substring(0, start) + (count.ToString() + text.Substring(end, (helpColumn.Length - end))));
      }
      catch (System.Exception) {
        return helpColumn;
      }
    }
    
    /// <summary>
    /// Checks if the 2 input strings match
    /// </summary>
    public static bool IsFuzzyMatch(string first, string second, int minSimilarity, int maxSimilarity) {
      // Equal strings have a similarity of 100: they match when 100 lies within the bounds, and
      // also when the lower bound is exactly 100.
      try {
        if ((first == second)) {
          if (((minSimilarity == 100) 
                    || ((100 > minSimilarity) 
                    && (100 <= maxSimilarity)))) {
            return true;
          }
          return false;
        }
        PhotoResizerExpert.Levenshtein levenshtein;
        int similarity;
        levenshtein = new PhotoResizerExpert.Levenshtein();
        // fuzzy match
        similarity = (100 - levenshtein.ComputeDistancePercentRows(first, second));
        // The lower bound is exclusive and the upper inclusive. For example, "kitten" and
        // "sitting" differ by 3 edits over length 7, and 300 / 7 is 42 in integer division, so the
        // similarity of 58 matches bounds 50 to 100 but not 58 to 100.
        if (((similarity > minSimilarity) 
                    && (similarity <= maxSimilarity))) {
          return true;
        }
      }
      catch (System.Exception) {
        return false;
      }
      return false;
    }
    
    /// <summary>
    /// Respectively fuzzy matches of the content of the input cells and modifies the content of the third one accordingly
    /// </summary>
    public static PhotoResizerExpert.FuzzyMatchResult FuzzyMatch(string first, string second, string helpColumn) {
      try {
        PhotoResizerExpert.Levenshtein levenshtein;
        int similarity;
        levenshtein = new PhotoResizerExpert.Levenshtein();
        // fuzzy match
        similarity = (100 - levenshtein.ComputeDistancePercentRows(first, second));
        // A stored score is replaced only by a strictly higher one: with 92 stored, 95 matches and
        // is stored, while 90 to 92 give no match.
        if ((similarity >= 90)) {
          int storedCount;
          string newHelpColumn;
          storedCount = GetStoredCount(helpColumn);
          if ((storedCount == -1)) {
            newHelpColumn = SetStoredCount(similarity, helpColumn);
            PhotoResizerExpert.FuzzyMatchResult result;
            result = new PhotoResizerExpert.FuzzyMatchResult();
            result.IsFuzzy = true;
            result.helpcolumn = newHelpColumn;
            return result;
          }
          if ((storedCount < similarity)) {
            newHelpColumn = SetStoredCount(similarity, helpColumn);
            PhotoResizerExpert.FuzzyMatchResult result;
            result = new PhotoResizerExpert.FuzzyMatchResult();
            result.IsFuzzy = true;
            result.helpcolumn = newHelpColumn;
            return result;
          }
        }
      }
      catch (System.Exception ex) {
        // A failure, such as a null input, is printed and then reported as no match.
        System.Console.WriteLine(ex.ToString());
      }
      PhotoResizerExpert.FuzzyMatchResult noMatch;
      noMatch = new PhotoResizerExpert.FuzzyMatchResult();
      noMatch.IsFuzzy = false;
      return noMatch;
    }
  }
}
