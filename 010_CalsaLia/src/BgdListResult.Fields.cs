  /*
   * Pairs a result text with a list of BgdMaster entries, both null until assigned.
   */
  using System.Collections.Generic;
  
  namespace CalsaLia
  {
      public partial class BgdListResult
      {
          string resultText;
          List<BgdMaster> masterList;
      }
  }
