namespace PhotoResizerExpert {
  
  
  // Implements the Fuzzy match result from an object
  public class FuzzyMatchResult {
    
    /// <summary>
    /// Defaults describe a failed match, and the help column stays empty unless a match fills it.
    /// </summary>
    public bool IsFuzzy = false;
    
    public string helpcolumn = "";
    
    public FuzzyMatchResult() {
    }
  }
}
