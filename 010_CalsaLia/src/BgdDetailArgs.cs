  /*
   * Carries an info string and a BgdData instance with an event, deriving from EventArgs.
   */
  using System;
  
  namespace CalsaLia
  {
      public partial class BgdDetailArgs : EventArgs
      {
          private string info;
          private BgdData bgdData;
      }
  }
